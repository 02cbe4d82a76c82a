/*
 * Drives the group reservation screen: a booking picks a guest and agent, adds rooms by category
 * with extra beds, and saves. The tests then read tblReservation and tblReservationDetail back.
 * Saved bookings are reopened by id to check that edits rewrite the room rows. A guest added from
 * the screen's child form must become selectable after refresh, and amounts and dates must survive
 * a day-first culture with a decimal comma.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Brameto.Tests
{
    public class ReservationTests : IDisposable
    {
        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>
        /// The category is picked first; Pick then fails unless the room is offered in the room
        /// list.
        /// </summary>
        static void AddRoom(frmGroupReservation frm, string category, string room, string extraBeds)
        {
            Ui.Pick(frm, "cmbRoomCategory", category);
            Ui.Pick(frm, "cmbRoomNo", room);
            Ui.Pick(frm, "cmbExtraBed", extraBeds);
            Ui.Click(frm, "btnAdd");
        }

        /// <summary>
        /// Books a Deluxe room with one extra bed and a Suite for Maria Fernandes; returns its id.
        /// </summary>
        static int Book(frmGroupReservation frm, string deluxe, string suite)
        {
            Ui.Pick(frm, "cmbGuest", "Maria Fernandes");
            Ui.Pick(frm, "cmbAgent", "Travel Desk Tours");
            Ui.Pick(frm, "cmbNOP", "3");
            Ui.Type(frm, "txtContactPerson", "Maria");
            AddRoom(frm, "Deluxe", deluxe, "1");
            AddRoom(frm, "Suite", suite, "0");
            // Saving must show no message box. The highest ReservationId is taken as the new
            // booking, which holds because tests run one at a time.
            Assert.Null(Ui.Message(delegate { Ui.Click(frm, "btnSave"); }));
            return Convert.ToInt32(Ui.Rows("SELECT MAX([ReservationId]) FROM [tblReservation]").Rows[0][0]);
        }

        [Fact]
        public void ReservationSavesItsRoomsAndResetsWithTheNextNumber()
        {
            frmGroupReservation frm = Ui.Open(new frmGroupReservation());
            string number = Ui.Text(frm, "lblReservationNo");
            int id = Book(frm, "205", "303");

            DataRow header = Ui.Rows("SELECT * FROM [tblReservation] WHERE [ReservationId]=" + id).Rows[0];
            // Header totals: rent 1500 + 3500 = 5000, one extra bed 250, tariff 5250.
            Assert.Equal(new object[] { number, "G002", "A001", 3, 5000m, 250m, 5250m, false },
                new[] { "ReservationNo", "GuestCode", "AgentCode", "NOP", "RoomRent", "ExtraBedCharge", "RoomTariff", "Cancelled" }.Select(c => header[c]));
            DataTable rooms = Ui.Rows("SELECT [RoomNo],[RoomRent],[ExtraBed],[ExtraBedCharge],[RoomTariff] FROM [tblReservationDetail] WHERE [ReservationId]=" + id + " ORDER BY [RoomNo]");
            // Detail rows by room: 205 at 1500 with one bed at 250 gives 1750; 303 has no extra
            // bed.
            Assert.Equal(new object[] { "205", 1500m, 1, 250m, 1750m }, rooms.Rows[0].ItemArray);
            Assert.Equal(new object[] { "303", 3500m, 0, 0m, 3500m }, rooms.Rows[1].ItemArray);
            // After saving, the screen resets: the next number is one higher and the grid is
            // empty.
            Assert.Equal((int.Parse(number) + 1).ToString(), Ui.Text(frm, "lblReservationNo"));
            Assert.Empty(Ui.Get<DataGridView>(frm, "dgv").Rows.Cast<DataGridViewRow>());
        }

        [Fact]
        public void EditedReservationRewritesItsRoomsAndReadsBack()
        {
            int id = Book(Ui.Open(new frmGroupReservation()), "206", "303");
            frmGroupReservation frm = new frmGroupReservation();
            // Loaded by id before opening, the screen must show the saved guest, contact and party
            // size with both rooms.
            frm.LoadWindow(id, true);
            Ui.Open(frm);
            DataGridView grid = Ui.Get<DataGridView>(frm, "dgv");
            Assert.Equal(new[] { "Maria Fernandes", "Maria", "3" }, new[] { "cmbGuest", "txtContactPerson", "cmbNOP" }.Select(x => Ui.Text(frm, x)));
            Assert.Equal(2, grid.Rows.Count);

            Ui.Type(frm, "txtContactPerson", "Front Desk");
            // Removing the second grid row (303, added last) and saving must close the form.
            // Reopening then shows the new contact and only 206.
            grid.Rows.RemoveAt(1);
            Assert.Null(Ui.Message(delegate { Ui.Click(frm, "btnSave"); }));
            Assert.True(frm.IsDisposed);

            frm = new frmGroupReservation();
            frm.LoadWindow(id, true);
            Ui.Open(frm);
            Assert.Equal("Front Desk", Ui.Text(frm, "txtContactPerson"));
            Assert.Equal(new[] { "206" }, Ui.Get<DataGridView>(frm, "dgv").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["RoomNo"].Value.ToString()));
        }

        [Fact]
        public void AddedGuestIsStoredAndListedAfterRefresh()
        {
            frmGroupReservation frm = Ui.Open(new frmGroupReservation());
            Ui.Click(frm, "btnAddGuest");
            frmGuest guest = Ui.Child<frmGuest>();
            Ui.Type(guest, "txtGuestCode", "G005");
            // The apostrophe in the name checks that it is stored as typed.
            Ui.Type(guest, "txtGuestName", "Ravi O'Neil");
            Ui.Type(guest, "txtHomeAddress", "3 Hill Road, Munnar");
            Assert.Null(Ui.Message(delegate { Ui.Click(guest, "btnSave"); }));

            Assert.Equal(new object[] { "Ravi O'Neil", "3 Hill Road, Munnar", true }, Ui.Rows("SELECT [GuestName],[HomeAddress],[Active] FROM [tblGuest] WHERE [GuestCode]='G005'").Rows[0].ItemArray);
            // After Refresh the new guest must be offered; Pick fails otherwise.
            Ui.Click(frm, "btnRefresh");
            Ui.Pick(frm, "cmbGuest", "Ravi O'Neil");
        }

        [Fact]
        public void ReservationSavesFractionsAndTheDateWhereTheCultureIsDayFirstWithADecimalComma()
        {
            Ui.InCulture("en-GB", ",", delegate
            {
                frmGroupReservation frm = Ui.Open(new frmGroupReservation());
                // Typed before booking: with a decimal comma it must be stored as 100.5, and the
                // date as today.
                Ui.Type(frm, "txtReservationCharge", "100,5");
                int id = Book(frm, "205", "303");
                DataRow header = Ui.Rows("SELECT [ReservationCharge],[ReservationDate] FROM [tblReservation] WHERE [ReservationId]=" + id).Rows[0];
                Assert.Equal(100.5m, header["ReservationCharge"]);
                Assert.Equal(DateTime.Today, ((DateTime)header["ReservationDate"]).Date);
            });
        }

        [Fact]
        public void ReservationRefusesWithoutGuest()
        {
            frmGroupReservation frm = Ui.Open(new frmGroupReservation());
            // Saving with no guest picked is refused with this message.
            Assert.Equal("Please Select Guest", Ui.Message(delegate { Ui.Click(frm, "btnSave"); }));
        }
    }
}
