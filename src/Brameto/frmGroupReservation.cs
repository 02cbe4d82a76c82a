/*
 * Creates or edits a group reservation, stored as one header row in tblReservation and one
 * tblReservationDetail row per room. LoadWindow sets Id and EditMode before the form loads. The
 * Load handler then fills the guest, agent, category, room and time pickers, calls Reset, and in
 * edit mode copies the saved header and detail rows into the controls and grid. Rooms are picked
 * by category and number, priced from tblRoomCategory and appended with btnAdd, after which
 * Summation totals the grid. Save writes the header with an UPDATE or INSERT, then writes the
 * detail rows again from the grid.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Brameto
{
    public partial class frmGroupReservation : Form
    {
        public frmGroupReservation()
        {
            InitializeComponent();
        }
        /// <summary>
        /// ReservationId of the record being edited; it is used in the edit-mode SELECT, UPDATE and
        /// DELETE statements.
        /// </summary>
        private int Id = 0;
        /// <summary>
        /// Chooses between reading back and updating an existing reservation and inserting a new
        /// one, in both Load and Save.
        /// </summary>
        private bool EditMode = false;
        /// <summary>
        /// Set to true by btnCalculate_Click once a real room category is selected.
        /// </summary>
        bool Iscal = false;
        /// <summary>
        /// Call this before the form is shown, because the Load handler reads EditMode and Id when
        /// it runs.
        /// </summary>
        public void LoadWindow(int _Id, bool _EditMode)
        {
            Id = _Id;
            EditMode = _EditMode;
        }
        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each apostrophe, so 5'A
        /// becomes 5''A; null gives an empty string.
        /// </summary>
        private static string SqlText(object Value)
        {
            return Value == null ? "" : Value.ToString().Replace("'", "''");
        }
        /// <summary>
        /// The lists must be filled before Reset runs, because Reset sets SelectedIndex 0 on each
        /// combo, and that throws on an empty list. In edit mode the saved values then overwrite
        /// Reset's defaults.
        /// </summary>
        private void frmGroupReservation_Load(object sender, EventArgs e)
        {
            DataSet DS = new DataSet();
            clsMain Main = new clsMain();
            string Query = "";

            DS = Main.ExecuteSelectQuery("SELECT [GuestId],[GuestCode],[GuestName] FROM [tblGuest] WHERE [Active]='True'");
            // The placeholder sits at index 0 with GuestId 0, and btnSave_Click refuses to save
            // while it is selected.
            cmbGuest.Items.Add(new Guest(0, "0", "-- SELECT --"));
            foreach (DataRow DR in DS.Tables[0].Rows)
                cmbGuest.Items.Add(new Guest(Convert.ToInt32(DR["GuestId"]), DR["GuestCode"].ToString(), DR["GuestName"].ToString()));
            DS = Main.ExecuteSelectQuery("SELECT [AgentId],[AgentCode],[AgentName] FROM [tblAgent] WHERE [Active]='True'");
            // If the agent placeholder stays selected, Save writes its code "0" and its text as
            // the agent.
            cmbAgent.Items.Add(new Agent(0, "0", "-- SELECT --"));
            foreach (DataRow DR in DS.Tables[0].Rows)
                cmbAgent.Items.Add(new Agent(Convert.ToInt32(DR["AgentId"]), DR["AgentCode"].ToString(), DR["AgentName"].ToString()));
            DS = Main.ExecuteSelectQuery("SELECT [RoomCategoryId],[RoomCategory] FROM [tblRoomCategory] WHERE [Active]='True'");
            cmbRoomCategory.Items.Clear();
            cmbRoomCategory.Items.Add(new RoomCategory(0, "-- Select --"));
            foreach (DataRow DR in DS.Tables[0].Rows)
                cmbRoomCategory.Items.Add(new RoomCategory(Convert.ToInt32(DR["RoomCategoryId"]), DR["RoomCategory"].ToString()));
            cmbRoomNo.Items.Clear();
            // This list holds every vacant active room, but it does not last long. Reset selects
            // the category placeholder, and that category's change handler rebuilds this list for
            // category id 0.
            DS = Main.ExecuteSelectQuery("SELECT [RoomId],[RoomNo] FROM [tblRoom] WHERE [Vaccant]='True' AND [Active]='True'");
            cmbRoomNo.Items.Add(new Room(0, "-- Select --"));
            foreach (DataRow DR in DS.Tables[0].Rows)
                cmbRoomNo.Items.Add(new Room(Convert.ToInt32(DR["RoomId"]), DR["RoomNo"].ToString()));


            // Hours run 01–12 and pair with the AM/PM combos; minutes run 00–59. The "{0:00}"
            // padding matches the "hh" and "mm" DateTime formats, so the times set by Reset and by
            // edit mode line up with these items.
            int HH = 12;
            for (int i = 1; i <= HH; i++)
            {
                cmbHH0.Items.Add(string.Format("{0:00}", i));
                cmbHH1.Items.Add(string.Format("{0:00}", i));
            }
            for (int i = 0; i <= 59; i++)
            {
                cmbMM0.Items.Add(string.Format("{0:00}", i));
                cmbMM1.Items.Add(string.Format("{0:00}", i));
            }
            // Reset runs first in both modes. In new mode it shows the next reservation number; in
            // edit mode the saved values below replace its defaults.
            Reset();
            if (EditMode)
            {
                Query = "SELECT [ReservationNo],[AutoNumber],[ReservationDate],[CheckinDate],[CheckinTime],[CheckoutDate],[CheckoutTime],[GuestCode],[GuestName],[AgentCode],[AgentName],[Purpose],[ContactPerson],[ContactNo],[ReservationMode],[NOP],[ReservationCharge],[RoomCategoryId],[RoomCategory],[TariffType],[RoomRent],[ExtraBedCharge],[RoomTariff],[Cancelled],[Checkin],[UserId],[Date]  FROM [tblReservation] WHERE [ReservationId]=" + Id;
                DS = Main.ExecuteSelectQuery(Query);
                // Only the row for Id is expected. If more rows came back, the last one would set
                // the controls.
                foreach (DataRow DR in DS.Tables[0].Rows)
                {
                    lblReservationNo.Text = DR["ReservationNo"].ToString();
                    dtpReservationDate.Value = Convert.ToDateTime(DR["ReservationDate"]);
                    // Date and time are stored in separate columns, so they are joined with a
                    // space and parsed. A time of "09:30 PM" gives "09", "30" and "PM" for the
                    // three combos, given a culture whose AM/PM designators are AM and PM.
                    DateTime dtCheckin = Convert.ToDateTime(DR["CheckinDate"] + " " + DR["CheckinTime"]);
                    dtpCheckinDate.Value = dtCheckin;
                    cmbHH0.Text = dtCheckin.ToString("hh");
                    cmbMM0.Text = dtCheckin.ToString("mm");
                    cmbTT0.Text = dtCheckin.ToString("tt");
                    DateTime dtCheckout = Convert.ToDateTime(DR["CheckoutDate"] + " " + DR["CheckoutTime"]);
                    dtpCheckoutDate.Value = dtCheckout;
                    cmbMM1.Text = dtCheckout.ToString("mm");
                    cmbTT1.Text = dtCheckout.ToString("tt");
                    cmbHH1.Text = dtCheckout.ToString("hh");
                    // Guest and Agent items show their names through ToString, so the saved names
                    // are put back as combo text.
                    cmbGuest.Text = DR["GuestName"].ToString();
                    cmbAgent.Text = DR["AgentName"].ToString();
                    txtRoomRent.Text = DR["RoomRent"].ToString();
                    txtExtraBedCharge.Text = DR["ExtraBedCharge"].ToString();
                    cmbTariffType.Text = DR["TariffType"].ToString();
                    cmbPurpose.Text = DR["Purpose"].ToString();
                    txtContactPerson.Text = DR["ContactPerson"].ToString();
                    txtContactNo.Text = DR["ContactNo"].ToString();
                    cmbReservationMode.Text = DR["ReservationMode"].ToString();
                    cmbNOP.Text = DR["NOP"].ToString();
                    txtReservationCharge.Text = DR["ReservationCharge"].ToString();
                    // The saved grand total is shown as stored; Summation is not run over the
                    // rebuilt grid.
                    lblRoomTariff.Text = DR["RoomTariff"].ToString();

                }
                // The detail rows are rebuilt into the grid, with the ExtraBedCharge column going
                // into the grid column named ExtraBedRateCharge. Ids go in as text here but as
                // ints from btnAdd; Save converts both with Convert.ToInt32.
                Query = "SELECT [RoomCategory],[RoomCategoryId],[RoomId],[RoomNo],[RoomRent],[ExtraBed],[ExtraBedRate],[ExtraBedCharge],[RoomTariff],[Cancelled],[Checkin]  FROM [tblReservationDetail] WHERE [ReservationId]=" + Id;
                DS = Main.ExecuteSelectQuery(Query);
                dgv.Rows.Clear();
                foreach (DataRow DR in DS.Tables[0].Rows)
                {
                    dgv.Rows.Add();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["RoomCategoryId"].Value = DR["RoomCategoryId"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["RoomCategoryName"].Value = DR["RoomCategory"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["RoomId"].Value = DR["RoomId"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["RoomNo"].Value = DR["RoomNo"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["RoomRent"].Value = DR["RoomRent"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["ExtraBed"].Value = DR["ExtraBed"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["ExtraBedRate"].Value = DR["ExtraBedRate"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["ExtraBedRateCharge"].Value = DR["ExtraBedCharge"].ToString();
                    dgv.Rows[dgv.Rows.Count - 1].Cells["RoomTariff"].Value = DR["RoomTariff"].ToString();

                }


            }
        }

        /// <summary>
        /// Writes the header, then the detail rows. Any conversion or database error goes to the
        /// catch block and is shown as a message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {


                if (txtReservationCharge.Text.Trim() == "")
                {
                    txtReservationCharge.Text = "0.00";
                }
                // A guest is required; GuestId 0 is the placeholder added in Load and selected by
                // Reset.
                if (((Guest)cmbGuest.SelectedItem).GuestId == 0)
                {
                    MessageBox.Show("Please Select Guest");
                    return;
                }
                // In edit mode ID stays as Id. In new mode it is replaced after the insert by the
                // id read from GetMaxID.
                int ID = Id;
                string Query = "";
                clsMain Main = new clsMain();

                if (EditMode)
                {

                    // Numbers are formatted with the invariant culture so the SQL always has "."
                    // as the decimal point; a rent typed as 1250,5 in a comma locale is written as
                    // 1250.5. ReservationDate uses the sortable "s" format, check-in and check-out
                    // dates use "dd-MMM-yyyy", and each time is stored as text such as "09:30 PM".
                    Query = "UPDATE [tblReservation]  SET [ReservationNo] = '" + SqlText(lblReservationNo.Text) + "',[ReservationDate] = '" + dtpReservationDate.Value.ToString("s") + "',[CheckinDate] = '" + dtpCheckinDate.Value.ToString("dd-MMM-yyyy") + "',[CheckinTime] = '" + SqlText(cmbHH0.Text) + ":" + SqlText(cmbMM0.Text) + " " + SqlText(cmbTT0.Text) + "',[CheckoutDate] = '" + dtpCheckoutDate.Value.ToString("dd-MMM-yyyy") + "',[CheckoutTime] = '" + SqlText(cmbHH1.Text) + ":" + SqlText(cmbMM1.Text) + " " + SqlText(cmbTT1.Text) + "',[GuestCode] = '" + SqlText(((Guest)cmbGuest.SelectedItem).GuestCode) + "',[GuestName] = '" + SqlText(cmbGuest.Text) + "',[AgentCode] = '" + SqlText(((Agent)cmbAgent.SelectedItem).AgentCode) + "',[AgentName] = '" + SqlText(cmbAgent.Text) + "',[Purpose] = '" + SqlText(cmbPurpose.Text) + "',[ContactPerson] = '" + SqlText(txtContactPerson.Text) + "',[ContactNo] = '" + SqlText(txtContactNo.Text) + "',[ReservationMode] = '" + SqlText(cmbReservationMode.Text) + "',[NOP] = '" + SqlText(cmbNOP.Text) + "',[ReservationCharge] = " + Convert.ToDouble(txtReservationCharge.Text).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",[RoomCategoryId] = " + ((RoomCategory)cmbRoomCategory.SelectedItem).RoomCategoryId + ",[RoomCategory] = '" + SqlText(cmbRoomCategory.Text) + "',[TariffType] = '" + SqlText(cmbTariffType.Text) + "',[RoomRent] = " + Convert.ToDouble(txtRoomRent.Text).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",[ExtraBedCharge] =" + Convert.ToDouble(txtExtraBedCharge.Text).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",[RoomTariff] = " + Convert.ToDouble(lblRoomTariff.Text).ToString(System.Globalization.CultureInfo.InvariantCulture) + " WHERE [ReservationId]=" + ID;
                }
                else
                {
                    // AutoNumber gets a fresh GetNewID value here. ReservationNo comes from the
                    // label, which Reset filled from the same call. The new row starts with
                    // Cancelled and Checkin set to 'False', UserId 1, and Date set to the current
                    // moment.
                    int NewId = Main.GetNewID("tblReservation", "AutoNumber");
                    Query = "INSERT INTO [tblReservation]([ReservationNo],[AutoNumber],[ReservationDate],[CheckinDate],[CheckinTime],[CheckoutDate],[CheckoutTime],[GuestCode],[GuestName],[AgentCode],[AgentName],[Purpose],[ContactPerson],[ContactNo],[ReservationMode],[NOP],[ReservationCharge],[RoomCategoryId],[RoomCategory],[TariffType],[RoomRent],[ExtraBedCharge],[RoomTariff],[Cancelled],[Checkin],[UserId],[Date])  VALUES ('" + SqlText(lblReservationNo.Text) + "'," + NewId + ",'" + dtpReservationDate.Value.ToString("s") + "','" + dtpCheckinDate.Value.ToString("dd-MMM-yyyy") + "','" + SqlText(cmbHH0.Text) + ":" + SqlText(cmbMM0.Text) + " " + SqlText(cmbTT0.Text) + "','" + dtpCheckoutDate.Value.ToString("dd-MMM-yyyy") + "','" + SqlText(cmbHH1.Text) + ":" + SqlText(cmbMM1.Text) + " " + SqlText(cmbTT1.Text) + "','" + SqlText(((Guest)cmbGuest.SelectedItem).GuestCode) + "','" + SqlText(cmbGuest.Text) + "','" + SqlText(((Agent)cmbAgent.SelectedItem).AgentCode) + "','" + SqlText(cmbAgent.Text) + "','" + SqlText(cmbPurpose.Text) + "','" + SqlText(txtContactPerson.Text) + "','" + SqlText(txtContactNo.Text) + "','" + SqlText(cmbReservationMode.Text) + "'," + Convert.ToInt32(cmbNOP.Text) + "," + Convert.ToDouble(txtReservationCharge.Text).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + ((RoomCategory)cmbRoomCategory.SelectedItem).RoomCategoryId + ",'" + SqlText(((RoomCategory)cmbRoomCategory.SelectedItem).RoomCategoryName) + "','" + SqlText(cmbTariffType.Text) + "'," + Convert.ToDouble(txtRoomRent.Text).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + Convert.ToDouble(txtExtraBedCharge.Text).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + Convert.ToDouble(lblRoomTariff.Text).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",'False','False',1,'" + System.DateTime.Now.ToString("s") + "')";
                }
                // A nonzero result is treated as a successful header write further down. The
                // detail rows below are written whatever this value is.
                int retVal = Main.ExecuteQuery(Query);
                if (EditMode)
                {
                    // In edit mode every existing detail row is deleted, and the grid is inserted
                    // again in full. The grid is therefore the whole room list after a save.
                    Query = "DELETE FROM [tblReservationDetail] WHERE [ReservationId]=" + ID;
                    Main.ExecuteQuery(Query);
                }
                else
                {

                    // The highest ReservationId is taken as the id of the header row just
                    // inserted, and the detail rows are linked to it.
                    ID = Main.GetMaxID("tblReservation", "ReservationId");
                }
                // AllowUserToAddRows is false, so the grid has no empty new-row at the end. Every
                // row counted here is a real room.
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    Query = "INSERT INTO [tblReservationDetail]([ReservationId],[RoomCategory],[RoomCategoryId],[RoomId],[RoomNo],[RoomRent] ,[ExtraBed],[ExtraBedRate],[ExtraBedCharge],[RoomTariff],[Cancelled],[Checkin]) VALUES(" + ID + ",'" + SqlText(dgv.Rows[i].Cells["RoomCategoryName"].Value) + "'," + Convert.ToInt32(dgv.Rows[i].Cells["RoomCategoryId"].Value) + "," + Convert.ToInt32(dgv.Rows[i].Cells["RoomId"].Value) + ",'" + SqlText(dgv.Rows[i].Cells["RoomNo"].Value) + "'," + Convert.ToDouble(dgv.Rows[i].Cells["RoomRent"].Value).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + Convert.ToDouble(dgv.Rows[i].Cells["ExtraBed"].Value).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + Convert.ToDouble(dgv.Rows[i].Cells["ExtraBedRate"].Value).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + Convert.ToDouble(dgv.Rows[i].Cells["ExtraBedRateCharge"].Value).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + Convert.ToDouble(dgv.Rows[i].Cells["RoomTariff"].Value).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",'False','False')";
                    Main.ExecuteQuery(Query);
                }

                // After a successful save, edit mode closes the form; new mode clears it and shows
                // the next number for another reservation.
                if (!retVal.Equals(0))
                {
                    if (EditMode)
                    {
                        Close();
                    }
                    else
                    {
                        

                        Reset();
                    }
                }

            }
            catch (Exception ex)
            {
                // There is no transaction here. Statements that ran before the exception, such as
                // the header write or some detail inserts, stay in the database.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Puts every picker at its first item, which means the placeholders, zero extra beds, NOP
        /// 1, AM and hour 01. It empties the grid and sets check-in to now. Check-out time is left
        /// at 01:00 AM.
        /// </summary>
        private void Reset()
        {
            cmbHH0.SelectedIndex = 0;
            cmbMM0.SelectedIndex = 0;
            cmbTT0.SelectedIndex = 0;
            cmbHH1.SelectedIndex = 0;
            cmbMM1.SelectedIndex = 0;
            cmbTT1.SelectedIndex = 0;
            dgv.Rows.Clear();
            cmbTariffType.SelectedIndex = 0;
            cmbAgent.SelectedIndex = 0;
            // Changing the category fires its handler, which rebuilds cmbRoomNo. That is why the
            // room index is set after it. Selecting the room placeholder and zero extra beds then
            // fires handlers that do nothing while RoomId is 0.
            cmbRoomCategory.SelectedIndex = 0;
            cmbRoomNo.SelectedIndex = 0;
            cmbExtraBed.SelectedIndex = 0;
            txtExtraBedRate.Text = "0.00";
            txtExtraBedRateCharge.Text = "0.00";
            txtExtraBedCharge.Text = "0.00";
            cmbGuest.SelectedIndex = 0;
            txtRoomRent.Text = "0.00";
            cmbNOP.SelectedIndex = 0;
            cmbPurpose.SelectedIndex = 0;
            cmbReservationMode.SelectedIndex = 0;
            txtContactNo.Text = "";
            txtContactPerson.Text = "";
            clsMain Main = new clsMain();
            // The number shown is the next AutoNumber, and Save writes it as ReservationNo.
            lblReservationNo.Text = Main.GetNewID("tblReservation", "AutoNumber").ToString();
            dtpCheckinDate.Value = System.DateTime.Now;
            // The check-in time uses the 12-hour clock, so 21:05 gives "09", "05" and "PM".
            cmbHH0.Text = System.DateTime.Now.ToString("hh");
            cmbMM0.Text = System.DateTime.Now.ToString("mm");
            cmbTT0.Text = System.DateTime.Now.ToString("tt");
            lblRoomTariff.Text = "0.00";
            txtReservationCharge.Text = "0.00";
            dtpReservationDate.Focus();
        }

        /// <summary>
        /// Prices the whole reservation from a single category as (rent + extra beds × extra-bed
        /// rate) × NOP. For example, a rent of 1000 with 2 beds at 150 and NOP 3 gives (1000 + 300)
        /// × 3 = 3900.
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            try
            {
                if (((RoomCategory)cmbRoomCategory.SelectedItem).RoomCategoryId == 0)
                {
                    MessageBox.Show("Please Select Any Room Category");
                    return;
                }
                Iscal = true;
                DataSet DS = new DataSet();
                clsMain Main = new clsMain();
                string Query = "SELECT [RoomCategory],[RoomRentNormal],[RoomRentSeasonal],[ExtraBedRate],[ReservationCharge],[Description] FROM [tblRoomCategory] WHERE [RoomCategoryId]=" + ((RoomCategory)cmbRoomCategory.SelectedItem).RoomCategoryId;
                DS = Main.ExecuteSelectQuery(Query);
                foreach (DataRow DR in DS.Tables[0].Rows)
                {
                    // Only the exact text "Normal" picks the normal rent; any other tariff text
                    // uses the seasonal column.
                    if (cmbTariffType.Text == "Normal")
                    {
                        txtRoomRent.Text = DR["RoomRentNormal"].ToString();
                    }
                    else
                    {
                        // For the non-normal tariff this rent is the seasonal rate, as in the room
                        // handler.
                        txtRoomRent.Text = DR["RoomRentSeasonal"].ToString();

                    }
                    txtExtraBedRate.Text = DR["ExtraBedRate"].ToString();
                }
                // NOP comes from the "1"–"15" list, so Convert.ToInt32 parses it directly.
                int nop = Convert.ToInt32(cmbNOP.Text);
                txtExtraBedRateCharge.Text = (Convert.ToInt32(cmbExtraBed.Text) * Convert.ToDouble(txtExtraBedRate.Text)).ToString();
                lblRoomTariff.Text = ((Convert.ToDouble(txtRoomRent.Text) + Convert.ToDouble(txtExtraBedRateCharge.Text)) * nop).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the guest form as a non-modal child of the same MDI parent. A guest added there
        /// appears in cmbGuest only after btnRefresh.
        /// </summary>
        private void btnAddGuest_Click(object sender, EventArgs e)
        {
            frmGuest frm = new frmGuest();
            frm.MdiParent = MdiParent;
            frm.Show();
        }

        /// <summary>
        /// Reloads active guests. Clearing the items drops the current selection, so a guest has to
        /// be picked again before saving.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet DS = new DataSet();
                clsMain Main = new clsMain();
                DS = Main.ExecuteSelectQuery("SELECT [GuestId],[GuestCode],[GuestName] FROM [tblGuest] WHERE [Active]='True'");
                cmbGuest.Items.Clear();
                cmbGuest.Items.Add(new Guest(0, "0", "-- SELECT --"));
                foreach (DataRow DR in DS.Tables[0].Rows)
                    cmbGuest.Items.Add(new Guest(Convert.ToInt32(DR["GuestId"]), DR["GuestCode"].ToString(), DR["GuestName"].ToString()));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }

        }

        /// <summary>
        /// Reprices only the room being picked, and only when a real room is selected. With 2 beds
        /// at 150 and a rent of 1000, the charge is 300 and the tariff 1300.
        /// </summary>
        private void cmbExtraBed_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (((Room)cmbRoomNo.SelectedItem).RoomId != 0)
                {
                    txtExtraBedRateCharge.Text = (Convert.ToDouble(cmbExtraBed.Text) * Convert.ToDouble(txtExtraBedRate.Text)).ToString();
                    txtRoomTariff.Text = (Convert.ToDouble(txtExtraBedRateCharge.Text) + Convert.ToDouble(txtRoomRent1.Text)).ToString();
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Replaces the room list with vacant rooms of the chosen category, sorted by RoomNo. For
        /// the placeholder, the query asks for category id 0.
        /// </summary>
        private void cmbRoomCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataSet DS = new DataSet();
            clsTransacton Transaction = new clsTransacton();
            cmbRoomNo.Items.Clear();
            DS = Transaction.ExecuteSelectQuery("SELECT [RoomId],[RoomNo] FROM [tblRoom] WHERE [Vaccant]='True' AND [RoomCategoryId]=" + ((RoomCategory)cmbRoomCategory.SelectedItem).RoomCategoryId + " ORDER BY [RoomNo]");
            cmbRoomNo.Items.Add(new Room(0, "-- Select --"));
            foreach (DataRow DR in DS.Tables[0].Rows)
                cmbRoomNo.Items.Add(new Room(Convert.ToInt32(DR["RoomId"]), DR["RoomNo"].ToString()));

        }

        /// <summary>
        /// When a real room is picked, the rent and extra-bed rate are loaded from its category.
        /// Then the extra-bed charge and the room's tariff are computed from the current bed count.
        /// </summary>
        private void cmbRoomNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((Room)cmbRoomNo.SelectedItem).RoomId != 0)
            {
                clsTransacton Transaction = new clsTransacton();
                DataSet DS = new DataSet();
                DS = Transaction.ExecuteSelectQuery("SELECT [RoomCategory],[RoomRentNormal],[RoomRentSeasonal],[ExtraBedRate],[ReservationCharge] FROM [tblRoomCategory] WHERE [RoomCategoryId]=" + ((RoomCategory)cmbRoomCategory.SelectedItem).RoomCategoryId);
                foreach (DataRow DR in DS.Tables[0].Rows)
                {
                    // Only "Seasonal" picks the seasonal rent, and anything else gets the normal
                    // rate. With the two tariff items this gives the same choice as
                    // btnCalculate_Click.
                    if (cmbTariffType.Text == "Seasonal")
                    {
                        txtRoomRent1.Text = DR["RoomRentSeasonal"].ToString();
                    }
                    else
                    {
                        txtRoomRent1.Text = DR["RoomRentNormal"].ToString();
                    }
                    txtExtraBedRate.Text = DR["ExtraBedRate"].ToString();
                }
                txtExtraBedRateCharge.Text = (Convert.ToDouble(txtExtraBedRate.Text) * Convert.ToDouble(cmbExtraBed.Text)).ToString();
                txtRoomTariff.Text = (Convert.ToDouble(txtRoomRent1.Text) + Convert.ToDouble(txtExtraBedRateCharge.Text)).ToString();
            }


        }
        /// <summary>
        /// Item type for cmbGuest. It carries the id checked by Save and the code that Save writes,
        /// and it shows the name as its text; id 0 marks the placeholder.
        /// </summary>
        public struct Guest
        {
            public int GuestId; public string GuestCode; public string GuestName;            
            public Guest(int _GuestId, string _GuestCode, string _GuestName)
            {
                GuestId = _GuestId;
                GuestCode = _GuestCode;
                GuestName = _GuestName;
            }
            public override string ToString()
            {
                return GuestName;
            }            
        }
        /// <summary>
        /// Item type for cmbAgent; Save writes its code, and the combo shows its name.
        /// </summary>
        public struct Agent 
        {
            public int AgentId;
            public string AgentCode;
            public string AgentName;
            public Agent(int _AgentId,string _AgentCode,string _AgentName)
            {
                AgentId = _AgentId;
                AgentCode = _AgentCode;
                AgentName = _AgentName;
            }
            public override string ToString()
            {
                return AgentName;
            }
        }
        /// <summary>
        /// Item type for cmbRoomNo; RoomId 0 marks the placeholder, which the price and add
        /// handlers skip.
        /// </summary>
        public struct Room
        {
            public int RoomId;
            public string RoomNo;
            public Room(int _RoomId, string _RoomNo)
            {
                RoomId = _RoomId;
                RoomNo = _RoomNo;

            }
            public override string ToString()
            {
                return RoomNo;
            }
        }
        /// <summary>
        /// Item type for cmbRoomCategory; id 0 marks the placeholder, and btnAdd copies both fields
        /// into the grid.
        /// </summary>
        public struct RoomCategory 
        {
            public int RoomCategoryId;
            public string RoomCategoryName;

            public RoomCategory(int _RoomCategoryId, string _RoomCategoryName)
            {
                RoomCategoryId = _RoomCategoryId;
                RoomCategoryName = _RoomCategoryName;
            }
            public override string ToString()
            {
                return RoomCategoryName;
            }
        }
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Needs a real category and a real room. No check is made against rooms already in the
        /// grid, so picking the same room again adds a second row. The charge and tariff are
        /// recomputed before the row is added, so the stored values match the current bed count.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (((RoomCategory)cmbRoomCategory.SelectedItem).RoomCategoryId == 0) { return; }
            if (((Room)cmbRoomNo.SelectedItem).RoomId == 0) { return; }
            txtExtraBedRateCharge.Text = (Convert.ToDouble(txtExtraBedRate.Text) * Convert.ToDouble(cmbExtraBed.Text)).ToString();
            txtRoomTariff.Text = (Convert.ToDouble(txtRoomRent1.Text) + Convert.ToDouble(txtExtraBedRateCharge.Text)).ToString();
            dgv.Rows.Add();
            dgv.Rows[dgv.Rows.Count - 1].Cells["RoomCategoryId"].Value = ((RoomCategory)cmbRoomCategory.SelectedItem).RoomCategoryId;
            dgv.Rows[dgv.Rows.Count - 1].Cells["RoomCategoryName"].Value = ((RoomCategory)cmbRoomCategory.SelectedItem).RoomCategoryName;
            dgv.Rows[dgv.Rows.Count - 1].Cells["RoomId"].Value = ((Room)cmbRoomNo.SelectedItem).RoomId;
            dgv.Rows[dgv.Rows.Count - 1].Cells["RoomNo"].Value = ((Room)cmbRoomNo.SelectedItem).RoomNo;
            dgv.Rows[dgv.Rows.Count - 1].Cells["RoomRent"].Value = txtRoomRent1.Text;
           dgv.Rows[dgv.Rows.Count - 1].Cells["ExtraBed"].Value = cmbExtraBed.Text;
            dgv.Rows[dgv.Rows.Count - 1].Cells["ExtraBedRate"].Value = txtExtraBedRate.Text;
            dgv.Rows[dgv.Rows.Count - 1].Cells["ExtraBedRateCharge"].Value = txtExtraBedRateCharge.Text;
            dgv.Rows[dgv.Rows.Count - 1].Cells["RoomTariff"].Value = txtRoomTariff.Text;            
            // Resetting the category rebuilds the room list through its handler, and the room and
            // bed resets then fire handlers that do nothing on the placeholder.
            cmbRoomCategory.SelectedIndex = 0;
            cmbRoomNo.SelectedIndex = 0;
            cmbExtraBed.SelectedIndex = 0;
            // The price boxes are left empty; picking the next room fills them again before btnAdd
            // can pass its room check.
            txtExtraBedRate.Text = "";
            txtExtraBedRateCharge.Text = "";
            txtRoomRent1.Text = "";
            txtRoomTariff.Text = "";
            // The header totals are recomputed from the grid after every added row.
            Summation();
        }
        /// <summary>
        /// Adds up rent, extra-bed charge and tariff over all grid rows, with no NOP factor. Two
        /// rooms at 1000 + 300 and 800 + 0 give 1800, 300 and 2100. An empty grid gives zeros.
        /// </summary>
        private void Summation()
        {
            double Tariff = 0;
            double ExtraBedCharge = 0;
            double RoomTariff = 0;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                ExtraBedCharge = ExtraBedCharge + Convert.ToDouble(dgv.Rows[i].Cells["ExtraBedRateCharge"].Value);
                Tariff = Tariff + Convert.ToDouble(dgv.Rows[i].Cells["RoomRent"].Value);
                RoomTariff = RoomTariff + Convert.ToDouble(dgv.Rows[i].Cells["RoomTariff"].Value);
            }
            txtRoomRent.Text = Tariff.ToString();
            txtExtraBedCharge.Text = ExtraBedCharge.ToString();
            lblRoomTariff.Text = RoomTariff.ToString();
        }

        private void frmGroupReservation_Resize(object sender, EventArgs e)
        {
            // Centres the form in its MDI parent, shifted 10 pixels left. MdiParent is used
            // directly, so the form has to be an MDI child when it resizes.
            this.Location = new Point((MdiParent.Width - this.Width) / 2 - 10, (MdiParent.Height - this.Height) / 2 );
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
