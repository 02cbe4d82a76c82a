/*
 * Builds the main window and its two menus in code and sends each menu choice to a screen shown
 * through Open. The edit and ledger entries first ask for a record in a modal frmSelect. They
 * create their screen only when the dialog returns OK, handing the chosen id, and for ledgers the
 * date range, to the screen's LoadWindow before it is shown; cancelling opens nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Brameto
{
    /// <summary>
    /// The main MDI window. Its menu opens every screen as an MDI child; the screens centre
    /// themselves on it.
    /// </summary>
    public class frmMain : Form
    {
        public frmMain()
        {
            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem frontOffice = new ToolStripMenuItem("Front Office");
            // Each click builds a new form, so choosing an entry twice opens two separate copies.
            frontOffice.DropDownItems.Add("Group Reservation", null, delegate { Open(new frmGroupReservation()); });
            frontOffice.DropDownItems.Add("Edit Reservation...", null, mnuEditReservation_Click);
            frontOffice.DropDownItems.Add("Checkout", null, delegate { Open(new frmCheckout()); });
            frontOffice.DropDownItems.Add("Group Checkout", null, delegate { Open(new frmGroupCheckout()); });
            ToolStripMenuItem reports = new ToolStripMenuItem("Reports");
            reports.DropDownItems.Add("Ledger Report...", null, mnuLedgerReport_Click);
            reports.DropDownItems.Add("Detailed Bill View...", null, mnuDetailedBillView_Click);
            reports.DropDownItems.Add("Checkout Register", null, mnuCheckoutRegister_Click);
            menu.Items.Add(frontOffice);
            menu.Items.Add(reports);
            Controls.Add(menu);
            MainMenuStrip = menu;
            IsMdiContainer = true;
            Text = "Hotel Front Office";
            Size = new Size(1100, 800);
        }

        public void Open(Form frm)
        {
            // Setting MdiParent works only because the constructor made this form an MDI
            // container; WinForms throws otherwise.
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuEditReservation_Click(object sender, EventArgs e)
        {
            // False leaves out the date pickers; reservation numbers are listed in id order.
            frmSelect dlg = new frmSelect("Edit Reservation", "Reservation No", "SELECT [ReservationId],[ReservationNo] FROM [tblReservation] ORDER BY [ReservationId]", false);
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                frmGroupReservation frm = new frmGroupReservation();
                // LoadWindow runs before Open, so the screen is filled with the chosen reservation
                // before it first appears.
                frm.LoadWindow(dlg.SelectedId, true);
                Open(frm);
            }
        }

        private void mnuLedgerReport_Click(object sender, EventArgs e)
        {
            frmSelect dlg = LedgerDialog("Ledger Report");
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                frmAccountsReport frm = new frmAccountsReport();
                // Both ledger screens get "Ledger" with the same id and date range from the shared
                // dialog.
                frm.LoadWindow("Ledger", dlg.SelectedId, dlg.FromDate, dlg.ToDate);
                Open(frm);
            }
        }

        private void mnuDetailedBillView_Click(object sender, EventArgs e)
        {
            frmSelect dlg = LedgerDialog("Detailed Bill View");
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                frmDetailedBillView frm = new frmDetailedBillView();
                frm.LoadWindow("Ledger", dlg.SelectedId, dlg.FromDate, dlg.ToDate);
                Open(frm);
            }
        }

        private static frmSelect LedgerDialog(string title)
        {
            // True adds the From and To pickers, which FromDate and ToDate read; ledgers are
            // listed by name.
            return new frmSelect(title, "Ledger", "SELECT [LedgerId],[LedgerName] FROM [tblLedger] ORDER BY [LedgerName]", true);
        }

        private void mnuCheckoutRegister_Click(object sender, EventArgs e)
        {
            frmReports frm = new frmReports();
            // Needs no selection: the screen gets the whole checkout table in CheckoutId order
            // with its title.
            frm.LoadWindow("SELECT [CheckoutNo],[CheckinNo],[CheckinDate],[CheckoutDate],[GuestName],[RoomRent],[LuxuryTax],[ServiceTax],[OtherExpense],[Discount],[BillAmount],[Advance],[BalanceAmount] FROM [tblCheckout] ORDER BY [CheckoutId]", "Checkout Register");
            Open(frm);
        }
    }
}
