/*
 * Shows the result of a select query as a read-only grid, with a bold totals row for the decimal
 * columns. LoadWindow stores the query and title, and the Load handler reads them, so LoadWindow
 * must be called before the form is shown. The Load handler copies the columns and values from the
 * first result table into the grid and then adds the totals row. The Resize handler recenters the
 * form within its MdiParent.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Brameto
{
    public partial class frmReports : Form
    {
        public frmReports()
        {
            InitializeComponent();
        }

        private void frmReports_Load(object sender, EventArgs e)
        {
            try
            {
                clsMain objxen = new clsMain();
                DataSet ds = new DataSet();
                ds = objxen.ExecuteSelectQuery(strQuery);
                for (int iCol = 0; iCol < ds.Tables[0].Columns.Count; iCol++)
                {
                    // Grid columns take their name and header text from the result columns, which
                    // lets the totals step find cells by column name.
                    dgv.Columns.Add(ds.Tables[0].Columns[iCol].ColumnName, ds.Tables[0].Columns[iCol].ColumnName);
                    dgv.Columns[iCol].ReadOnly = true;
                }
                for (int iRow = 0; iRow < ds.Tables[0].Rows.Count; iRow++)
                {
                    dgv.Rows.Add();
                    for (int iCol = 0; iCol < ds.Tables[0].Columns.Count; iCol++)
                    {
                        // Every value is stored as text, so the grid does not keep the source data
                        // types.
                        dgv.Rows[iRow].Cells[iCol].Value = ds.Tables[0].Rows[iRow][iCol].ToString();
                    }
                }
                this.Text = Title;
                // The totals row is added only when there is data, and a 1-pixel divider marks it
                // off.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dgv.Rows[dgv.Rows.Count - 1].DividerHeight = 1;
                    dgv.Rows.Add();
                    for (int iCol = 0; iCol < ds.Tables[0].Columns.Count; iCol++)
                    {
                        if (ds.Tables[0].Columns[iCol].DataType.ToString() == "System.Decimal")
                        {
                            string strCol = ds.Tables[0].Columns[iCol].ColumnName;
                            double TotAmt = 0;
                            for (int iRow = 0; iRow < ds.Tables[0].Rows.Count; iRow++)
                            {
                                TotAmt = Convert.ToDouble(dgv.Rows[dgv.Rows.Count - 1].Cells[strCol].Value) + Convert.ToDouble(ds.Tables[0].Rows[iRow][strCol]);
                                dgv.Rows[dgv.Rows.Count - 1].Cells[strCol].Value = TotAmt.ToString("0.00");
                                dgv.Rows[dgv.Rows.Count - 1].Cells[strCol].Style.Font = new Font("Microsoft Sans serif", 9, FontStyle.Bold);
                                dgv.Rows[dgv.Rows.Count - 1].Cells[strCol].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // On any error, the message is shown and the grid keeps whatever was filled before
                // the failure.
                MessageBox.Show(ex.Message);
            }
        }

        public void LoadWindow(string _strQuery,string _Title)
        {
            strQuery = _strQuery;
            Title = _Title;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmReports_Resize(object sender, EventArgs e)
        {
            // Centers the form on its MDI parent. For a parent width of 1000 and a form width of
            // 986, x is 500 - 493 = 7.
            this.Location = new Point((this.MdiParent.Width / 2) - (this.Width / 2), (this.MdiParent.Height / 2) - (this.Height / 2));
        }
    }
}
