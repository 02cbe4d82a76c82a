/*
 * Builds its layout in code: a pick-only drop-down filled from the query's first two columns,
 * optional From and To pickers, and OK and Cancel buttons. Callers show it modally and, on OK,
 * read SelectedId and, if built with dates, FromDate and ToDate.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Brameto
{
    /// <summary>
    /// A small dialog that lists the rows of a query (id, name) and, for the ledger reports, takes
    /// From and To dates.
    /// </summary>
    public class frmSelect : Form
    {
        ComboBox cmbItem = new ComboBox();
        DateTimePicker dtpFrom = new DateTimePicker();
        DateTimePicker dtpTo = new DateTimePicker();

        public frmSelect(string Title, string Caption, string Query, bool Dates)
        {
            Text = Title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            // Buttons sit 35 px above the bottom: at y 95 below the To picker with dates, at y 45
            // below the drop-down without.
            ClientSize = new Size(330, Dates ? 130 : 80);
            // DropDownList allows only listed entries, so any selected item is an Item.
            cmbItem.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbItem.SetBounds(100, 12, 215, 21);
            Controls.Add(new Label { Text = Caption, Location = new Point(12, 15), AutoSize = true });
            Controls.Add(cmbItem);
            if (Dates)
            {
                dtpFrom.Format = DateTimePickerFormat.Custom;
                dtpFrom.CustomFormat = "dd-MMM-yyyy";
                // The default range runs from the same day one month back up to today.
                dtpFrom.Value = DateTime.Today.AddMonths(-1);
                dtpFrom.SetBounds(100, 40, 120, 20);
                dtpTo.Format = DateTimePickerFormat.Custom;
                dtpTo.CustomFormat = "dd-MMM-yyyy";
                dtpTo.Value = DateTime.Today;
                dtpTo.SetBounds(100, 67, 120, 20);
                Controls.Add(new Label { Text = "From", Location = new Point(12, 43), AutoSize = true });
                Controls.Add(new Label { Text = "To", Location = new Point(12, 70), AutoSize = true });
                Controls.Add(dtpFrom);
                Controls.Add(dtpTo);
            }
            // Buttons with a DialogResult close a modal dialog with that result without a click
            // handler; AcceptButton and CancelButton bind Enter and Esc.
            Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            btnOk.SetBounds(160, ClientSize.Height - 35, 75, 25);
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            btnCancel.SetBounds(240, ClientSize.Height - 35, 75, 25);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;

            clsMain Main = new clsMain();
            // The query runs in the constructor: column 0 is converted to the id, so a NULL there
            // throws, and column 1 becomes the shown name.
            foreach (DataRow DR in Main.ExecuteSelectQuery(Query).Tables[0].Rows)
                cmbItem.Items.Add(new Item(Convert.ToInt32(DR[0]), DR[1].ToString()));
            if (cmbItem.Items.Count > 0)
                cmbItem.SelectedIndex = 0;
        }

        public int SelectedId
        {
            get { return ((Item)cmbItem.SelectedItem).Id; }
        }

        public DateTime FromDate
        {
            // Date drops the time of day, so both ends of the range are whole days.
            get { return dtpFrom.Value.Date; }
        }

        public DateTime ToDate
        {
            get { return dtpTo.Value.Date; }
        }

        public struct Item
        {
            public int Id;
            public string Name;
            public Item(int _Id, string _Name)
            {
                Id = _Id;
                Name = _Name;
            }
            public override string ToString()
            {
                return Name;
            }
        }
    }
}
