/*
 * Checks the ledger statement screens against two postings that the static constructor makes once
 * to ledger 104 in November. Both the accounts report and the detailed bill view, loaded for that
 * ledger and month, must show the same running balance and totals, also under a day-first culture.
 * The last test checks the totals row of the generic report viewer.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Brameto.Tests
{
    public class ReportTests : IDisposable
    {
        static readonly DateTime From = new DateTime(2026, 11, 1), To = new DateTime(2026, 11, 30);

        /// <summary>
        /// Posts, as a credit checkout does, 200 to the debit of Priya Nair's ledger (104) on
        /// 5-Nov and 500 to its credit on 10-Nov, so the balance turns from Dr to Cr.
        /// </summary>
        static ReportTests()
        {
            clsAccounts accounts = new clsAccounts();
            accounts.AccountsPosting(9001, "L1", new DateTime(2026, 11, 5), "Checkout", 104, 25, 0, "To Checkout", 200, "", "By Priya Nair", 0);
            accounts.AccountsPosting(9002, "L2", new DateTime(2026, 11, 10), "Checkout", 25, 104, 0, "To Discount", 500, "", "By Priya Nair", 0);
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        static void AssertStatement(Form report)
        {
            DataGridView grid = Ui.Get<DataGridView>(report, "dgv");
            // The balance is 200 Dr after L1, then 200 − 500 = −300, shown as 300.00 Cr. The
            // totals row has an empty number and the sums 200 and 500.
            Assert.Equal(new[] { "L1|200.00|0.00|200.00 Dr", "L2|0.00|500.00|300.00 Cr", "|200.00|500.00|300.00 Cr" },
                grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", new[] { "TrNo", "Debit", "Credit", "Balance" }.Select(c => Convert.ToString(r.Cells[c].Value)))));
        }

        [Fact]
        public void LedgerReportShowsRunningDrCrBalanceAndTotals()
        {
            frmAccountsReport report = new frmAccountsReport();
            // The ledger, its id and the period are set before the form is opened.
            report.LoadWindow("Ledger", 104, From, To);
            AssertStatement(Ui.Open(report));
        }

        [Fact]
        public void DetailedBillViewShowsTheSameStatement()
        {
            frmDetailedBillView report = new frmDetailedBillView();
            report.LoadWindow("Ledger", 104, From, To);
            AssertStatement(Ui.Open(report));
        }

        [Fact]
        public void LedgerStatementsReadTheirDatesWhereTheCultureIsDayFirst()
        {
            // Keeps the decimal point, so only the day-first date order differs from the other
            // runs.
            Ui.InCulture("en-GB", ".", delegate
            {
                frmAccountsReport ledger = new frmAccountsReport();
                ledger.LoadWindow("Ledger", 104, From, To);
                AssertStatement(Ui.Open(ledger));
                frmDetailedBillView bill = new frmDetailedBillView();
                bill.LoadWindow("Ledger", 104, From, To);
                AssertStatement(Ui.Open(bill));
            });
        }

        [Fact]
        public void ReportViewerTotalsItsDecimalColumns()
        {
            frmReports report = new frmReports();
            report.LoadWindow("SELECT [RoomCategory],[RoomRentNormal],[ExtraBedRate] FROM [tblRoomCategory]", "Room Categories");
            Ui.Open(report);
            DataGridView grid = Ui.Get<DataGridView>(report, "dgv");
            Assert.Equal("Room Categories", report.Text);
            // Three categories plus a totals row; its text column is empty and each decimal column
            // is summed to two places.
            Assert.Equal(4, grid.Rows.Count);
            Assert.Equal(new object[] { null, "5800.00", "800.00" }, grid.Rows[3].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
        }
    }
}
