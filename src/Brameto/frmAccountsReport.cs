/*
 * Shows one ledger's transactions over a date range in a grid. LoadWindow stores the report kind,
 * ledger id and dates. The Load handler reads them, so LoadWindow must be called before the form
 * is shown. Load builds the grid only when the kind is "Ledger": it fetches grouped account rows,
 * lists each one with a running Dr/Cr balance and ends with a totals row. Any error during Load
 * shows in a message box. Resize keeps the form centred in its MDI parent.
 */
using System;
using System.Data;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace Brameto
{
    public partial class frmAccountsReport : Form
    {
        /// <summary>
        /// Until LoadWindow assigns them, these hold 0 and DateTime.MinValue.
        /// </summary>
        int LId; DateTime From; DateTime To;
        /// <summary>
        /// Starts empty, so Load adds nothing unless LoadWindow passes exactly "Ledger". The
        /// comparison is case-sensitive.
        /// </summary>
        private string Report = "";
        public frmAccountsReport()
        {
            InitializeComponent();
        }

        private void frmAccountsReport_Load(object sender, EventArgs e)
        {
            if(Report == "Ledger")
            {
                try
                {

                DataSet ds = new DataSet(); clsAccounts objAccount = new clsAccounts();
                objAccount.Flag = 40; objAccount.DrLId = LId; objAccount.FromDate = From; objAccount.ToDate = To;
                // The "s" format gives yyyy-MM-ddTHH:mm:ss text, which SQL Server reads the same
                // under any language setting. BETWEEN keeps rows on both end dates. Lines that
                // share date, number, type and particulars merge into one, and MIN(AccountId)
                // keeps the merged lines in posting order within a day.
                String sql = "SELECT [TrDate],[TrNo],[TrType],[Particulars],SUM([AmountD]) AS Debit,SUM([AmountC])AS Credit,(SUM([AmountD])-SUM([AmountC])) AS Balance FROM [tblAccount] WHERE [DrLId]=" + LId + " AND [TrDate] BETWEEN '" + From.ToString("s") + "' AND '" + To.ToString("s") + "' GROUP BY [TrDate],[TrNo],[TrType],[Particulars] ORDER BY [TrDate],MIN([AccountId])";
                ds = objAccount.ExecuteSelectQuery(sql);
                double creditTotal = 0, debitTotal = 0, balance = 0, sDebitTot = 0, sCreditTot = 0, sbalance = 0; Boolean sbool = false;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgv.Rows.Add();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["TrDate"].Value = ds.Tables[0].Rows[i]["TrDate"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["Particulars"].Value = ds.Tables[0].Rows[i]["Particulars"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["TrType"].Value = ds.Tables[0].Rows[i]["TrType"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["TrNo"].Value = ds.Tables[0].Rows[i]["TrNo"].ToString();
                    debitTotal += Convert.ToDouble(ds.Tables[0].Rows[i]["Debit"]);
                    dgv.Rows[dgv.Rows.Count - 1].Cells["Debit"].Value = Convert.ToDouble(ds.Tables[0].Rows[i]["Debit"]).ToString("0.00");
                    creditTotal += Convert.ToDouble(ds.Tables[0].Rows[i]["Credit"]);
                    dgv.Rows[dgv.Rows.Count - 1].Cells["Credit"].Value = Convert.ToDouble(ds.Tables[0].Rows[i]["Credit"]).ToString("0.00");
                    // The balance covers all rows so far, not this row alone. For example, Debit
                    // 100 then Credit 150 shows 100.00 Dr, then 50.00 Cr. Exactly zero prints as
                    // 0.00 with no suffix.
                    balance = debitTotal - creditTotal;
                    if (balance > 0)
                    {
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = Math.Abs(balance).ToString("0.00") + " Dr";
                    }
                    else if (balance < 0)
                    {
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = Math.Abs(balance).ToString("0.00") + " Cr";
                    }
                    else
                    {
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = balance.ToString("0.00");
                    }
                    // After the loop these hold the grand totals, the same as debitTotal and
                    // creditTotal.
                    sDebitTot = debitTotal;
                    sCreditTot = creditTotal;
                    sbool = true;
                }
                // sbool is set only inside the loop, so an empty result adds no totals row. The
                // totals row leaves date, particulars, type and number blank.
                if (sbool == true)
                {
                    dgv.Rows.Add();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["Debit"].Value = sDebitTot.ToString("0.00");
                    dgv.Rows[dgv.Rows.Count - 1].Cells["Credit"].Value = sCreditTot.ToString("0.00");
                    sbalance = sDebitTot - sCreditTot;
                    if (sbalance > 0)
                    {
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = Math.Abs(sbalance).ToString("0.00") + " Dr";
                    }
                    else if (sbalance < 0)
                    {
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = Math.Abs(sbalance).ToString("0.00") + " Cr";
                    }
                    else
                    {
                        dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = sbalance.ToString("0.00");
                    }
                }
                }catch(Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

        }

        public void LoadWindow(string _Report, int _LId, DateTime _From, DateTime _To)
        {
            Report = _Report;
            LId = _LId;
            From = _From;
            To = _To;
        }

        private void frmAccountsReport_Resize(object sender, EventArgs e)
        {
            // The form must be an MDI child, because MdiParent is read here. Example: a parent
            // 1200 wide and a form 1009 wide give x = 600 - 504 = 96.
            Location = new System.Drawing.Point(MdiParent.Width / 2 - this.Width / 2, MdiParent.Height / 2 - this.Height / 2);
        }

    }
}
