/*
 * Tests the group checkout screen, where one check-in holds several rooms, each listed in a grid
 * with its own tariff and tax rates. The checkout date is left as the screen sets it. Each test
 * therefore reads the night count from lblDays before saving and writes expected money as a
 * per-night figure times that count.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Brameto.Tests
{
    public class GroupCheckoutTests : IDisposable
    {
        public void Dispose()
        {
            Ui.CloseAll();
        }

        static frmGroupCheckout Prepare(string checkin)
        {
            frmGroupCheckout frm = Ui.Open(new frmGroupCheckout());
            Ui.Pick(frm, "cmbCheckinNo", checkin);
            return frm;
        }

        /// <summary>
        /// Accepts numeric columns of any type as well as numeric label text, which is read in the
        /// current culture.
        /// </summary>
        static double Number(object value)
        {
            return Convert.ToDouble(value);
        }

        [Fact]
        public void GroupCheckoutSavesEachRoomClosesTheCheckinAndOpensTheBill()
        {
            object last = Ui.Rows("SELECT MAX([AutoNumber]) FROM [tblCheckout]").Rows[0][0];
            frmGroupCheckout frm = Prepare("CI-2");
            int days = int.Parse(Ui.Text(frm, "lblDays"));
            DataRow checkout = Ui.SaveCheckout(frm, 2);
            // The number is one past the previous highest. In the next check, service tax is 37.5
            // + 37.5 + 20 = 95. The balance is 3800 + 340 + 95 = 4235 a night, less the 200
            // discount and the 1000 advance.
            Assert.Equal(last is DBNull ? 1 : Convert.ToInt32(last) + 1, checkout["AutoNumber"]);

            // 201 and 202 at 1500 (LT 10%, ST 5% of half), 103 at 800 (LT 5%, ST 5% of half).
            Assert.Equal(new[] { 2, 3800.0 * days, 340.0 * days, 95.0 * days, 200, 1000, 4235.0 * days - 1200 },
                new[] { Number(checkout["CheckoutType"]), Number(checkout["RoomRent"]), Number(checkout["LuxuryTax"]), Number(checkout["ServiceTax"]), Number(checkout["Discount"]), Number(checkout["Advance"]), Number(checkout["BalanceAmount"]) });
            DataTable rooms = Ui.Rows("SELECT [RoomNo],[RoomRent] FROM [tblCheckoutDetail] WHERE [CheckoutId]=" + checkout["CheckoutId"] + " ORDER BY [RoomNo]");
            Assert.Equal(new[] { "103", "201", "202" }, rooms.Rows.Cast<DataRow>().Select(r => r["RoomNo"].ToString()));
            // Rooms are ordered by RoomNo, so row 0 is 103 at 800 a night.
            Assert.Equal(800.0 * days, Number(rooms.Rows[0]["RoomRent"]));
            Assert.True((bool)Ui.Rows("SELECT [Checkout] FROM [tblCheckin] WHERE [CheckinId]=2").Rows[0][0]);
            Assert.Equal(3, Ui.Rows("SELECT [RoomId] FROM [tblRoom] WHERE [Vaccant]='True' AND [RoomId] IN (3,7,8)").Rows.Count);
            // Rent, luxury tax, service tax and discount, two rows each; the rent less the advance
            // only, as the discount is posted back on its own.
            DataTable postings = Ui.Rows("SELECT [AmountC] FROM [tblAccount] WHERE [TrType]='Checkout' AND [TrId]=" + checkout["CheckoutId"] + " ORDER BY [AccountId]");
            Assert.Equal(8, postings.Rows.Count);
            Assert.Equal(3800.0 * days - 1000, Number(postings.Rows[0][0]));
            // The bill opened by the save shows the advance with two decimals.
            Assert.Equal("1000.00", Ui.Text(Ui.Child<frmGroupCheckoutBill>(), "lblAdvance"));
        }

        [Fact]
        public void GroupCheckoutBillListsEachRoomWithTheGuestAddressAndPrints()
        {
            frmGroupCheckout frm = Prepare("CI-5");
            int days = int.Parse(Ui.Text(frm, "lblDays"));
            Ui.SaveCheckout(frm, 5);
            frmGroupCheckoutBill bill = Ui.Child<frmGroupCheckoutBill>();
            DataGridView grid = Ui.Get<DataGridView>(bill, "dgv");
            // The bill's grid lists one row per room of CI-5.
            Assert.Equal(new[] { "203", "204" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["RoomNo"].Value.ToString()));
            Assert.Equal(new[] { "Lakeview Hotel", "Arun Kumar", "14 MG Road, Bangalore", "100.00", "0.00" },
                new[] { "lblCompanyName", "lblGuest", "txtGuestAddress", "lblDiscount", "lblAdvance" }.Select(x => Ui.Text(bill, x)));
            // Two rooms at 1500: rent 3000, LT 300 and ST 75 a night; less the discount of 100.
            Assert.Equal(3375.0 * days - 100, Number(Ui.Text(bill, "lblBalanceAmount")));
            string pdf = Ui.Print(bill);
            Assert.Contains("Lakeview Hotel", pdf);
            Assert.Contains("14 MG Road, Bangalore", pdf);
        }

        [Fact]
        public void EachRoomIsTaxedAtItsOwnRates()
        {
            frmGroupCheckout frm = Prepare("CI-6");
            int days = int.Parse(Ui.Text(frm, "lblDays"));
            DataGridView grid = Ui.Get<DataGridView>(frm, "dgv");
            // 104 at 800: LT 5%, ST 5% of half. 302 at 3500: LT 15%, ST 10% of half.
            double[][] expected = { new[] { 5, 5, 800.0 * days, 40.0 * days, 20.0 * days, 860.0 * days }, new[] { 15, 10, 3500.0 * days, 525.0 * days, 175.0 * days, 4200.0 * days } };
            // Each grid row carries its own rates: 104 gets 20 a night as 5% of 400, and 302 gets
            // 175 as 10% of 1750. Values are rounded to two places before comparing.
            for (int i = 0; i < 2; i++)
                Assert.Equal(expected[i], new[] { "LuxuryTaxPer", "ServiceTaxPer", "RoomRent", "LuxuryTax", "ServiceTax", "Amount" }.Select(c => Math.Round(Number(grid.Rows[i].Cells[c].Value), 2)));
            Ui.Click(frm, "btnCalculate");
            // The totals are sums of the rows: 800 + 3500 = 4300, 40 + 525 = 565, 20 + 175 = 195.
            // The balance is 5060 a night less a fixed 300.
            Assert.Equal(new[] { 4300.0 * days, 565.0 * days, 195.0 * days, 5060.0 * days - 300 },
                new[] { "txtRoomRent", "lblLuxuryTax", "lblServiceTax", "lblBalanceAmount" }.Select(x => Math.Round(Number(Ui.Text(frm, x)), 2)));
        }
    }
}
