/*
 * Drives the single-room and group checkout screens through Ui. Each test opens a screen as a
 * child of the main window, fills the check-in, date, time and grace controls, and presses
 * Calculate and Save. It then reads back the stored tblCheckout row, its detail rows, the check-in
 * and room flags, and the tblAccount postings. Dispose closes every child after each test, so
 * Ui.Child finds only the bill opened by the current test.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Brameto.Tests
{
    public class CheckoutTests : IDisposable
    {
        /// <summary>
        /// xUnit calls this after every test; without it, a bill left open by one test would be the
        /// one Ui.Child returns in the next.
        /// </summary>
        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>
        /// The check-in is picked first, as the guest and advance the screen then shows come from
        /// it. Pick fails the test at once if a value is not offered.
        /// </summary>
        static frmCheckout Prepare(string checkin, DateTime checkout, string hour, string minute, string half, string grace)
        {
            frmCheckout frm = Ui.Open(new frmCheckout());
            Ui.Pick(frm, "cmbCheckinNo", checkin);
            Ui.Get<DateTimePicker>(frm, "dtpCheckoutDate").Value = checkout;
            Ui.Pick(frm, "cmbHH1", hour);
            Ui.Pick(frm, "cmbMM1", minute);
            Ui.Pick(frm, "cmbTT1", half);
            Ui.Pick(frm, "cmbGraceHour", grace);
            return frm;
        }

        /// <summary>
        /// Ordering by AccountId keeps the rows in the order they were posted, which the row
        /// indexes in the assertions rely on.
        /// </summary>
        static DataTable Postings(object checkoutId)
        {
            return Ui.Rows("SELECT [DrLId],[CrLId],[CrDr],[Particulars],[AmountD],[AmountC] FROM [tblAccount] WHERE [TrType]='Checkout' AND [TrId]=" + checkoutId + " ORDER BY [AccountId]");
        }

        static void AssertPosting(DataRow row, int dr, int cr, double debit, double credit)
        {
            Assert.Equal(new object[] { dr, cr, debit, credit }, new object[] { row["DrLId"], row["CrLId"], Convert.ToDouble(row["AmountD"]), Convert.ToDouble(row["AmountC"]) });
        }

        [Fact]
        public void CheckoutClosesTheCheckinFreesTheRoomPostsCashAndOpensTheBill()
        {
            object last = Ui.Rows("SELECT MAX([AutoNumber]) FROM [tblCheckout]").Rows[0][0];
            // An empty table gives DBNull, so the first checkout number is 1; otherwise it is one
            // past the highest, e.g. 7 after 6.
            int number = last is DBNull ? 1 : Convert.ToInt32(last) + 1;
            // In 10-Dec 10:00 AM, out 13-Dec 11:30 AM less 1 grace hour: 3 days 30 minutes, 4 nights.
            frmCheckout frm = Prepare("CI-1", new DateTime(2026, 12, 13), "11", "30", "AM", "1");
            Assert.Equal("Arun Kumar", Ui.Text(frm, "cmbGuest"));
            Assert.Equal("500.00", Ui.Text(frm, "txtAdvance"));
            Assert.Equal(number.ToString(), Ui.Text(frm, "lblCheckoutNo"));
            DataRow checkout = Ui.SaveCheckout(frm, 1);

            // Four nights at 800 give rent 3200. Luxury tax at 5% is 160 and service tax at 5% of
            // half the rent is 80, so the bill is 3200 + 160 + 80 = 3440; less the 500 advance,
            // 2940.
            Assert.Equal(new object[] { number.ToString(), number, 4, "Cash", 3200m, 160m, 80m, 3440m, 500m, 2940m },
                new object[] { checkout["CheckoutNo"], checkout["AutoNumber"], checkout["Days"], checkout["MOP"], checkout["RoomRent"], checkout["LuxuryTax"], checkout["ServiceTax"], checkout["BillAmount"], checkout["Advance"], checkout["BalanceAmount"] });
            Assert.Equal("101", Ui.Rows("SELECT [RoomNo] FROM [tblCheckoutDetail] WHERE [CheckoutId]=" + checkout["CheckoutId"]).Rows[0][0]);
            // After saving, the check-in is marked out, its room (id 1) is vacant again, and the
            // check-in drops out of the list.
            Assert.True((bool)Ui.Rows("SELECT [Checkout] FROM [tblCheckin] WHERE [CheckinId]=1").Rows[0][0]);
            Assert.True((bool)Ui.Rows("SELECT [Vaccant] FROM [tblRoom] WHERE [RoomId]=1").Rows[0][0]);
            Assert.DoesNotContain("CI-1", Ui.Get<ComboBox>(frm, "cmbCheckinNo").Items.Cast<object>().Select(x => x.ToString()));

            // Cash: rent less advance, then each tax, each with ledger 1 on the other side.
            DataTable postings = Postings(checkout["CheckoutId"]);
            // Three pairs, for rent and the two taxes; the first credit is 3200 − 500 = 2700. Rows
            // 3 and 5 are not checked.
            Assert.Equal(6, postings.Rows.Count);
            AssertPosting(postings.Rows[0], 1, 25, 0, 2700);
            AssertPosting(postings.Rows[1], 25, 1, 2700, 0);
            AssertPosting(postings.Rows[2], 1, 62, 0, 160);
            AssertPosting(postings.Rows[4], 1, 14, 0, 80);
            Assert.NotNull(Ui.Child<frmCheckoutBill>());
        }

        [Fact]
        public void CheckoutBillShowsHotelGuestAddressAndAmountsAndPrints()
        {
            // In 12-Dec 06:00 PM, out 14-Dec 05:00 PM: 1 day 23 hours, 2 nights of the suite.
            Ui.SaveCheckout(Prepare("CI-4", new DateTime(2026, 12, 14), "05", "00", "PM", "1"), 4);
            frmCheckoutBill bill = Ui.Child<frmCheckoutBill>();
            // The suite tariff of 3500 falls in the 15% luxury and 10% service slabs: rent 2 ×
            // 3500 = 7000, LT 1050, ST 10% of 3500 = 350, bill 8400, less the 2000 advance = 6400.
            Assert.Equal(new[] { "Lakeview Hotel", "12 Harbour Road, Kochi", "Priya Nair", "5 Lake View, Kottayam", "301,", "2", "15.00", "7000.00", "1050.00", "350.00", "8400.00", "2000.00", "6400.00" },
                new[] { "lblCompanyName", "lblAddress", "lblGuest", "txtGuestAddress", "lblRoom", "lblDays", "lblLuxuryTaxPer", "lblRoomRent", "lblLuxuryTax", "lblServiceTax", "lblBillAmount", "lblAdvance", "lblBalanceAmount" }.Select(x => Ui.Text(bill, x)));
            // Print returns the text of the new PDF, or null if none appears within about 30
            // seconds, in which case Contains fails.
            string pdf = Ui.Print(bill);
            Assert.Contains("Lakeview Hotel", pdf);
            Assert.Contains("5 Lake View, Kottayam", pdf);
        }

        [Fact]
        public void CreditCheckoutPostsToTheGuestLedgerAndTheDiscountTheOtherWayRound()
        {
            // In 12-Dec 09:15 AM, out 14-Dec 09:00 AM: under 2 days, 2 nights.
            frmCheckout frm = Prepare("CI-3", new DateTime(2026, 12, 14), "09", "00", "AM", "1");
            // Credit moves the guest side of each posting from ledger 1 to the guest's ledger 103,
            // as the postings below show.
            Ui.Pick(frm, "cmbMOP", "Credit");
            Ui.Type(frm, "txtDiscount", "100");
            Ui.Type(frm, "txtOtherExpense", "50");
            // Totals: 1600 + 120 tax = 1720, plus the 50 expense = 1770, less the 100 discount
            // with no advance = 1670.
            Ui.Click(frm, "btnCalculate");
            // Rent 800 x 2 = 1600, LT 5% = 80, ST 5% of half = 40; bill adds other expense 50.
            Assert.Equal(new[] { "1600", "80", "40", "120", "1720", "1770", "1670" },
                new[] { "txtRoomRent", "lblLuxuryTax", "lblServiceTax", "txtTaxAmount", "txtAmount", "txtBillAmount", "lblBalanceAmount" }.Select(x => Ui.Text(frm, x)));
            DataRow checkout = Ui.SaveCheckout(frm, 3);

            DataTable postings = Postings(checkout["CheckoutId"]);
            // Ten rows, in pairs. The other expense is debited to the guest against ledger 23. The
            // discount comes last, with ledger 25 debited and the guest credited, the reverse of
            // the rent pair.
            Assert.Equal(10, postings.Rows.Count);
            // Rent less advance (none); the discount is posted back once, below.
            AssertPosting(postings.Rows[0], 103, 25, 1600, 0);
            AssertPosting(postings.Rows[1], 25, 103, 0, 1600);
            AssertPosting(postings.Rows[6], 103, 23, 50, 0);
            AssertPosting(postings.Rows[8], 25, 103, 100, 0);
            AssertPosting(postings.Rows[9], 103, 25, 0, 100);
            Assert.Equal("By John Mathew", postings.Rows[9]["Particulars"]);
        }

        /// <summary>
        /// CI-6 came in on 13-Dec at 08:00 PM with 1 grace hour. 15-Dec 10:30 PM is 2d 2h30 less 1h
        /// = 2d 1h30, which counts as 3 nights. 16-Dec 09:00 PM is exactly 3d. 14-Dec 06:00 AM is
        /// 9h, so 1. 13-Dec 07:00 PM is before check-in and still gives 1.
        /// </summary>
        [Theory]
        [InlineData(15, "10", "30", "PM", "3")] // 2 days 1 hour 30 minutes after grace: a part day counts
        [InlineData(16, "09", "00", "PM", "3")] // exactly 3 days after grace: no part day
        [InlineData(14, "06", "00", "AM", "1")] // under a day
        [InlineData(13, "07", "00", "PM", "1")] // before check-in
        public void NightsCountAPartDayAfterGraceHoursAndAtLeastOne(int day, string hour, string minute, string half, string nights)
        {
            // CI-6 came in on 13-Dec 08:00 PM; 1 grace hour.
            frmCheckout frm = Prepare("CI-6", new DateTime(2026, 12, day), hour, minute, half, "1");
            Ui.Click(frm, "btnCalculate");
            Assert.Equal(nights, Ui.Text(frm, "lblDays"));
        }

        /// <summary>
        /// Calculating first at 999, whose slabs are 5% and 5%, and then at the bound checks that
        /// the rates are recomputed and not kept. The cases put the start of the 10% luxury slab at
        /// 1000 and of the 10% service slab at 2000.
        /// </summary>
        [Theory]
        [InlineData("999", "999", "5", "5")]
        [InlineData("999", "3500", "15", "10")]
        [InlineData("999", "1000", "10", "5")] // on the LT bound: the higher slab, not the rate shown before
        [InlineData("999", "2000", "10", "10")] // on the ST bound
        public void TaxSlabsIncludeTheirLowerBound(string before, string tariff, string luxury, string service)
        {
            frmCheckout frm = Prepare("CI-6", new DateTime(2026, 12, 15), "10", "00", "AM", "1");
            Ui.Type(frm, "txtRoomTariff", before);
            Ui.Click(frm, "btnCalculate");
            Ui.Type(frm, "txtRoomTariff", tariff);
            Ui.Click(frm, "btnCalculate");
            Assert.Equal(new[] { luxury, service }, new[] { Ui.Text(frm, "lblLuxuryTaxPer"), Ui.Text(frm, "lblServiceTaxPer") });
        }

        /// <summary>
        /// Both checkout screens share these guards. The two messages differ only in case, and each
        /// must match exactly.
        /// </summary>
        [Theory]
        [InlineData(typeof(frmCheckout))]
        [InlineData(typeof(frmGroupCheckout))]
        public void CheckoutRefusesWithoutCheckinOrCalculation(Type screen)
        {
            Form frm = Ui.Open((Form)Activator.CreateInstance(screen));
            Assert.Equal("Please Select Checkin No", Ui.Message(delegate { Ui.Click(frm, "btnSave"); }));
            Assert.Equal("Please select checkin No", Ui.Message(delegate { Ui.Click(frm, "btnCalculate"); }));
            Ui.Pick(frm, "cmbCheckinNo", "CI-6");
            Assert.Equal("Please calculate amount", Ui.Message(delegate { Ui.Click(frm, "btnSave"); }));
            // Hours are 12-hour, beside AM/PM: no hour the time parser refuses.
            Assert.Equal("12", Ui.Get<ComboBox>(frm, "cmbHH1").Items.Cast<object>().Last());
        }

        /// <summary>
        /// en-GB reads dates day first. With a decimal comma, "100,5" must be stored as 100.5 and
        /// taken off the balance, and the saved date must still be today.
        /// </summary>
        [Theory]
        [InlineData(typeof(frmCheckout), "CI-8", 8)]
        [InlineData(typeof(frmGroupCheckout), "CI-7", 7)]
        public void CheckoutSavesFractionsAndTheDateWhereTheCultureIsDayFirstWithADecimalComma(Type screen, string checkin, int checkinId)
        {
            Ui.InCulture("en-GB", ",", delegate
            {
                Form frm = Ui.Open((Form)Activator.CreateInstance(screen));
                Ui.Pick(frm, "cmbCheckinNo", checkin);
                Ui.Type(frm, "txtDiscount", "100,5");
                DataRow checkout = Ui.SaveCheckout(frm, checkinId);
                Assert.Equal(100.5m, checkout["Discount"]);
                Assert.Equal((decimal)checkout["BillAmount"] - (decimal)checkout["Advance"] - 100.5m, checkout["BalanceAmount"]);
                Assert.Equal(DateTime.Today, ((DateTime)checkout["Date"]).Date);
            });
        }
    }
}
