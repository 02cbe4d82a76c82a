/*
 * Runs a group checkout. The user picks an open check-in; the form loads its guest, times and
 * rooms, prices each room in the grid and totals them, and Save writes the checkout with its room
 * rows and account postings. Load fills the pick lists, then LoadCheckin and Reset. Reset's
 * selection drives cmbCheckinNo_SelectedIndexChanged, which gets days from DayCalculation, looks
 * up tax rates per room, prices each row with Calculation and totals with Summation. The IsCal
 * flag links the buttons: a new check-in selection clears it, Calculate sets it after
 * re-totalling, and Save will not run until it is set. Values pass between steps as text in
 * labels, text boxes and grid cells, including hidden boxes for the check-in id, number, headcount
 * and totals, so each step parses what the one before wrote.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Brameto
{
    public partial class frmGroupCheckout : Form
    {
        public frmGroupCheckout()
        {
            InitializeComponent();
        }

        #region Variable Declarations...
        Int32 Id = 0;
        /// <summary>
        /// Id and EditMode are only assigned, by LoadWindow.
        /// </summary>
        bool EditMode = false;
        /// <summary>
        /// Gate for Save. Calculate sets it after Summation succeeds. Only
        /// cmbCheckinNo_SelectedIndexChanged clears it, and Reset also triggers that handler.
        /// Editing other expense, discount or advance after Calculate leaves it set.
        /// </summary>
        bool IsCal = false; 
        #endregion

        #region Structure
        /// <summary>
        /// Item type for cmbGuest. ToString returns GuestName, so the combo shows names. The
        /// selection handler sets cmbGuest.Text to a name, and Save casts SelectedItem back to read
        /// GuestCode. That code goes into the checkout row and, on credit, is used to find the
        /// ledger.
        /// </summary>
        public struct Guest
        {
            public Int32 GuestId;
            public string GuestCode;
            public string GuestName;
            public Guest(Int32 _GuestId, string _GuestCode, string _GuestName)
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
        /// Combo item pairing an agent id and code with its name. ToString makes the combo display
        /// AgentName.
        /// </summary>
        public struct Agent
        {
            public Int32 AgentId;
            public string AgentCode;
            public string AgentName;
            public Agent(Int32 _AgentId, string _AgentCode, string _AgentName)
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
        /// Combo item pairing a room id with its number. ToString makes the combo display RoomNo.
        /// </summary>
        public struct Room
        {
            public Int32 RoomId;
            public string RoomNo;
            public Room(Int32 _RoomId, string _RoomNo)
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
        /// Item type for cmbCheckinNo. The placeholder has CheckinId 0, and every handler treats 0
        /// as no check-in chosen.
        /// </summary>
        public struct Checkin
        {
            public Int32 CheckinId;
            public string CheckinNo;
            public Checkin(Int32 _CheckinId, string _CheckinNo)
            {
                CheckinId = _CheckinId;
                CheckinNo = _CheckinNo;
            }
            public override string ToString()
            {
                return CheckinNo;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Only stores the id and edit flag in fields. It does not load any data or change any
        /// control.
        /// </summary>
        public void LoadWindow(Int32 _Id, bool _EditMode)
        {
            Id = _Id;
            EditMode = _EditMode;
        }

        /// <summary>
        /// Doubles each single quote so text can sit inside a '...' literal in the concatenated
        /// SQL; for example it's becomes it''s. A null value gives an empty string through
        /// Convert.ToString.
        /// </summary>
        string SqlText(object Value)
        {
            return Convert.ToString(Value).Replace("'", "''");
        }

        /// <summary>
        /// Parses with the current culture and writes with the invariant one, so the SQL always
        /// uses a dot decimal. For example, under a comma-decimal culture "12,5" becomes "12.5".
        /// Empty or non-numeric text throws FormatException, which the calling handler's catch
        /// shows as a message.
        /// </summary>
        string SqlNumber(string Value)
        {
            return Convert.ToDouble(Value).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        #endregion

        #region Events
        private void frmGroupCheckout_Load(object sender, EventArgs e)
        {
            // Order matters here. Reset selects index 0 of every combo and of cmbCheckinNo, so the
            // hour, minute and guest lists and LoadCheckin must all be filled before it runs.
            try
            {
                DataSet ds = new DataSet();
                clsTransacton T = new clsTransacton();
                // The hour lists hold "01" to "12". The check-in handler later sets them with a
                // 12-hour "hh" value alongside an AM/PM combo.
                Int32 Length = 12;
                for (Int32 i = 1; i <= Length; i++)
                {
                    cmbHH0.Items.Add(String.Format("{0:00}",i));
                    cmbHH1.Items.Add(String.Format("{0:00}",i));
                }
                for (Int32 i = 0; i <= 59; i++)
                {
                    cmbMM0.Items.Add(String.Format("{0:00}", i));
                    cmbMM1.Items.Add(String.Format("{0:00}", i));
                }
                // Only active guests are listed. Index 0 is a placeholder with code "0", which
                // Reset selects.
                ds = T.ExecuteSelectQuery("SELECT [GuestId],[GuestCode],[GuestName] FROM [tblGuest] WHERE [Active]='True'");
                cmbGuest.Items.Add(new Guest(0, "0", "-- SELECT --"));
                foreach (DataRow dRow in ds.Tables[0].Rows)
                {
                    cmbGuest.Items.Add(new Guest(Convert.ToInt32(dRow["GuestId"]), dRow["GuestCode"].ToString(), dRow["GuestName"].ToString()));
                }
                LoadCheckin();
                Reset();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Unboxing SelectedItem to Checkin throws if nothing is selected; the catch below
                // then shows the error text.
                if (((Checkin)(cmbCheckinNo.SelectedItem)).CheckinId == 0)
                {
                    MessageBox.Show("Please Select Checkin No");
                }
                else if (IsCal == false)
                {
                    MessageBox.Show("Please calculate amount");
                }
                else
                {
                    #region Declaration...
                    String sqlstr = "";
                    clsMain M = new clsMain();
                    // Times are rebuilt as "hh:mm tt" text from the combos, the same form
                    // DayCalculation parses.
                    String CheckinTime = cmbHH0.Text + ":" + cmbMM0.Text + " " + cmbTT0.Text;
                    String CheckoutTime = cmbHH1.Text + ":" + cmbMM1.Text + " " + cmbTT1.Text;
                    Int32 AutoNumber = M.GetNewID("tblCheckout", "AutoNumber");
                    Int32 Result = 0; 
                    #endregion Declaration

                    // One header row for the whole group. RoomCategoryId is 0 and RoomCategory is
                    // the placeholder text because per-room categories go into the detail rows.
                    // RoundOff is 0, CheckoutType 2 and UserId 1. Dates are written as dd-MMM-yyyy
                    // text, and the stamp uses the sortable "s" format. GraceHrs and Days are
                    // written as raw combo and label text, without SqlNumber.
                    sqlstr = " INSERT INTO [tblCheckout] " +
                    " ([CheckinId],[CheckoutNo],[AutoNumber],[CheckinNo],[CheckinDate],[CheckinTime],[CheckoutDate],[CheckoutTime]," +
                    "[GraceHrs],[Days],[MOP],[GuestCode],[GuestName],[NOP],[RoomCategoryId],[RoomCategory],[RoomTariff],[RoomRent]," +
                    "[LuxuryTax],[ServiceTax],[TaxAmount],[OtherExpense],[Amount],[Discount],[BillAmount],[Advance],[RoundOff]," +
                    "[BalanceAmount],[CheckoutType],[UserId],[Date] " +
                    " ) VALUES (" +
                    "" + SqlNumber(txtCheckinId.Text) + ",'" + SqlText(lblCheckoutNo.Text) + "'," + AutoNumber + ",'" + SqlText(txtCheckinNo.Text) + "'," +
                    "'" + dtpCheckinDate.Value.ToString("dd-MMM-yyyy") + "','" + SqlText(CheckinTime) + "'," +
                    "'" + dtpCheckoutDate.Value.ToString("dd-MMM-yyyy") + "','" + SqlText(CheckoutTime) + "'," +
                    "" + cmbGraceHour.Text + "," + lblDays.Text + ",'" + SqlText(cmbMOP.Text) + "'," +
                    "'" + SqlText(((Guest)(cmbGuest.SelectedItem)).GuestCode) + "','" + SqlText(cmbGuest.Text) + "'," +
                    "" + SqlNumber(txtNOP.Text) + ",0,'-- Select --'," + SqlNumber(txtRoomTariff.Text) + "," + SqlNumber(txtRoomRent.Text) + "," +
                    "" + SqlNumber(lblLuxuryTax.Text) + "," + SqlNumber(lblServiceTax.Text) + ","+ SqlNumber(txtTaxAmount.Text) +","+SqlNumber(txtOtherExpense.Text)+","+SqlNumber(txtAmount.Text)+"," +
                    ""+SqlNumber(txtDiscount.Text)+","+SqlNumber(txtBillAmount.Text)+","+SqlNumber(txtAdvance.Text)+",0,"+SqlNumber(lblBalanceAmount.Text)+",2,1,'" + System.DateTime.Now.ToString("s") + "'" +
                    ")";

                    // Result is the row count of the header insert. The bill opens only when it is
                    // non-zero, but every later step still runs either way.
                    Result = M.ExecuteQuery(sqlstr);

                    // Once Checkout is 'True', LoadCheckin, which lists only rows with
                    // Checkout='False', stops offering this check-in.
                    sqlstr = "UPDATE [tblCheckin] SET [Checkout] = 'True' WHERE [CheckinId]=" + ((Checkin)(cmbCheckinNo.SelectedItem)).CheckinId + "";
                    M.ExecuteQuery(sqlstr);

                    // Detail rows and postings are keyed by the highest CheckoutId read back from
                    // tblCheckout after the header insert.
                    Int32 CheckoutId = M.GetMaxID("tblCheckout", "CheckoutId");

                    // One detail row per grid room, and each room is then marked vacant. Numeric
                    // cells go through SqlNumber, so they must be numeric text. Calculation writes
                    // them with ToString.
                    for (Int32 i = 0; i < dgv.Rows.Count; i++)
                    {
                        // RoomCategoryId and RoomId are placed unquoted as raw cell text. The
                        // selection handler filled them from the check-in detail row.
                        sqlstr = " INSERT INTO [tblCheckoutDetail] " +
                        " ([CheckoutId],[RoomCategoryId],[RoomCategory],[RoomId],[RoomNo],[RoomTariff],[RoomRent],[LuxuryTaxPer]," +
                        "[LuxuryTax],[ServiceTaxPer],[ServiceTax],[TaxAmount],[Amount]" +
                        ")VALUES (" +
                        "" + CheckoutId + "," + dgv.Rows[i].Cells["RoomCategoryId"].Value + ",'" + SqlText(dgv.Rows[i].Cells["RoomCategoryName"].Value) + "'," +
                        "" + dgv.Rows[i].Cells["RoomId"].Value + ",'" + SqlText(dgv.Rows[i].Cells["RoomNo"].Value) + "'," +
                        "" + SqlNumber(Convert.ToString(dgv.Rows[i].Cells["RoomTariff"].Value)) + "," + SqlNumber(Convert.ToString(dgv.Rows[i].Cells["RoomRent"].Value)) + "," +
                        "" + SqlNumber(Convert.ToString(dgv.Rows[i].Cells["LuxuryTaxPer"].Value)) + "," + SqlNumber(Convert.ToString(dgv.Rows[i].Cells["LuxuryTax"].Value)) + "," +
                        "" + SqlNumber(Convert.ToString(dgv.Rows[i].Cells["ServiceTaxPer"].Value)) + "," + SqlNumber(Convert.ToString(dgv.Rows[i].Cells["ServiceTax"].Value)) + "," +
                        "" + SqlNumber(Convert.ToString(dgv.Rows[i].Cells["TaxAmount"].Value)) + ","+SqlNumber(Convert.ToString(dgv.Rows[i].Cells["Amount"].Value))+")";
                        M.ExecuteQuery(sqlstr);
                        // Frees each room in the group by setting Status 0 and Vaccant 'True'.
                        sqlstr = "UPDATE [tblRoom] SET [Status] = 0,[Vaccant] = 'True' WHERE [RoomId]=" + dgv.Rows[i].Cells["RoomId"].Value + "";
                        M.ExecuteQuery(sqlstr);
                    }
                  
                    clsAccounts Acc = new clsAccounts();
                    
                    // Defaults are for a cash sale: ledger 1, DrCr 1 and "By Cash". A credit sale
                    // switches to the guest's own ledger, found by GuestCode, with DrCr 0.
                    Int32 Ledger = 1;
                    Int32 DrCr = 1;
                    String Particulars = "By Cash";

                    if (cmbMOP.Text == "Credit")
                    {
                        Ledger = Acc.GetLedgerId(((Guest)(cmbGuest.SelectedItem)).GuestCode);
                        DrCr = 0;
                        Particulars = "By " + cmbGuest.Text;
                    }
                    
                    String AccPart="To Checkout";
                    // The rent posting is net of advance; the discount is posted back below. For
                    // example, rent 6000 and advance 1000 give 5000. Taxes and other expense are
                    // then posted separately, each only when above zero.
                    Acc.AccountsPosting(CheckoutId, lblCheckoutNo.Text, dtpCheckoutDate.Value.Date, "Checkout", Ledger, 25, DrCr, AccPart, Convert.ToDouble(txtRoomRent.Text)-Convert.ToDouble(txtAdvance.Text), "", Particulars, 0);
                    // Each of these postings reads its amount back from the label or box that
                    // Summation filled. A value of zero or below posts nothing.
                    if (Convert.ToDouble(lblLuxuryTax.Text) > 0)
                    {
                        AccPart = "To Luxury Tax";
                        Acc.AccountsPosting(CheckoutId, lblCheckoutNo.Text, dtpCheckoutDate.Value.Date, "Checkout", Ledger, 62, DrCr, AccPart, Convert.ToDouble(lblLuxuryTax.Text), "", Particulars, 0);
                    }
                    if (Convert.ToDouble(lblServiceTax.Text) > 0)
                    {
                        AccPart = "To Service Tax";
                        Acc.AccountsPosting(CheckoutId, lblCheckoutNo.Text, dtpCheckoutDate.Value.Date, "Checkout", Ledger, 14, DrCr, AccPart, Convert.ToDouble(lblServiceTax.Text), "", Particulars, 0);
                    }
                    if (Convert.ToDouble(txtOtherExpense.Text) > 0)
                    {
                        AccPart = "To Other Expense";
                        Acc.AccountsPosting(CheckoutId, lblCheckoutNo.Text, dtpCheckoutDate.Value.Date, "Checkout", Ledger, 23, DrCr, AccPart, Convert.ToDouble(txtOtherExpense.Text), "", Particulars, 0);
                    }
                    if (Convert.ToDouble(txtDiscount.Text) > 0)
                    {
                        AccPart = "To Discount";
                        // Here 25 and the party ledger swap argument positions compared with the
                        // rent posting above.
                        Acc.AccountsPosting(CheckoutId, lblCheckoutNo.Text, dtpCheckoutDate.Value.Date, "Checkout", 25, Ledger, DrCr, AccPart, Convert.ToDouble(txtDiscount.Text), "", Particulars, 0);
                    }

                    // Only a non-zero insert count opens the bill as a sibling MDI child for this
                    // CheckoutId, reloads the open check-ins and resets the form. Otherwise the
                    // entered values stay on screen.
                    if (Result != 0)
                    {
                        frmGroupCheckoutBill F = new frmGroupCheckoutBill();
                        F.MdiParent = this.MdiParent;
                        F.LoadWindow(CheckoutId);
                        F.Show();
                        LoadCheckin();
                        Reset();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            try
            {
                if (((Checkin)(cmbCheckinNo.SelectedItem)).CheckinId == 0)
                {
                    MessageBox.Show("Please select checkin No");
                }
                else 
                {
                // Re-totals from the grid and the current other expense, discount and advance
                // boxes. If it throws, IsCal stays false.
                Summation();
               
                   IsCal = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region AmountCalculation
        Int32 DayCalculation()
        {
            try
            {
                // Each moment is rebuilt as "dd-MMM-yyyy hh:mm tt" text and parsed with the
                // current culture, so the hour combo holds a 12-hour value and the AM/PM combo
                // decides the half of the day.
                DateTime dt0 = Convert.ToDateTime(dtpCheckinDate.Value.ToString("dd-MMM-yyyy") + " " + cmbHH0.Text + ":" + cmbMM0.Text + " " + cmbTT0.Text);
                DateTime dt1 = Convert.ToDateTime(dtpCheckoutDate.Value.ToString("dd-MMM-yyyy") + " " + cmbHH1.Text + ":" + cmbMM1.Text + " " + cmbTT1.Text);
                // Prefixing "-" turns the grace hours into a negative offset that moves checkout
                // earlier. Grace "3" gives -3 hours; Reset's "0" gives -0, which is 0.
                dt1 = dt1.AddHours(Convert.ToDouble("-" + cmbGraceHour.Text));
                TimeSpan Diff = dt1 - dt0;
                Int32 Days;

                // Any leftover hour or minute beyond whole days counts as another day, and
                // anything under one full day, including a negative span, counts as 1. For
                // example, in at 02:00 PM on the 10th and out at 04:00 PM on the 12th with grace 1
                // gives 2 days 1 hour, so 3 days. With grace 2 it gives exactly 2 days, so 2.
                if (Diff.Days > 0)
                {
                    Days = Diff.Days;
                    if (Diff.Hours > 0)
                        Days += 1;
                    else if (Diff.Minutes > 0)
                        Days += 1;
                }
                else
                {
                    Days = 1;
                }

                return Days;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Prices the stay from the single tariff box instead of the grid rows. Rent is tariff ×
        /// days × room count, luxury tax is a percentage of rent, and service tax is a percentage
        /// of half the rent. For example, tariff 1000, 2 days and 3 rooms give 6000; LT 10% gives
        /// 600; ST 12% of 3000 gives 360; amount 6960.
        /// </summary>
        void AmountCalculation()
        {
            try
            {
                Int32 RoomCount = 0;
                // The grid does not allow a new-row line, so this count equals dgv.Rows.Count.
                for (Int32 i = 0; i < dgv.Rows.Count; i++)
                {
                    RoomCount++;
                }

                double RoomTariff = Convert.ToDouble(txtRoomTariff.Text);
                Int32 Days = Convert.ToInt32(lblDays.Text);
                txtRoomRent.Text = ((RoomTariff * Days) * RoomCount).ToString();
                lblLuxuryTax.Text = (Convert.ToDouble(txtRoomRent.Text) * (Convert.ToDouble(lblLuxuryTaxPer.Text) / 100)).ToString();
                lblServiceTax.Text = ((Convert.ToDouble(txtRoomRent.Text) / 2) * (Convert.ToDouble(lblServiceTaxPer.Text) / 100)).ToString();
                txtTaxAmount.Text = (Convert.ToDouble(lblLuxuryTax.Text) + Convert.ToDouble(lblServiceTax.Text)).ToString();
                txtAmount.Text = (Convert.ToDouble(txtRoomRent.Text) + Convert.ToDouble(lblLuxuryTax.Text) + Convert.ToDouble(lblServiceTax.Text)).ToString();
                txtBillAmount.Text = (Convert.ToDouble(txtRoomRent.Text) + Convert.ToDouble(lblLuxuryTax.Text) + Convert.ToDouble(lblServiceTax.Text) + Convert.ToDouble(txtOtherExpense.Text)).ToString();
                // Balance is the bill less advance and discount. With the numbers above, other
                // expense 100, advance 1000 and discount 200 give 7060 − 1200 = 5860.
                lblBalanceAmount.Text = (Convert.ToDouble(txtRoomRent.Text) + Convert.ToDouble(lblLuxuryTax.Text) + Convert.ToDouble(lblServiceTax.Text) + Convert.ToDouble(txtOtherExpense.Text) - Convert.ToDouble(txtAdvance.Text) - Convert.ToDouble(txtDiscount.Text)).ToString();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up the LT and ST slab rates for the single tariff in txtRoomTariff and writes them
        /// to the percent labels. Each slab includes its lower bound.
        /// </summary>
        void TaxCalculation()
        {
            try
            {
                //Luxury Tax Calculation
                DataSet ds = new DataSet();
                double Tariff = Convert.ToDouble(txtRoomTariff.Text);
              
                clsMain M = new clsMain();
                M.Flag = 10;
                String TaxName = "LT";
              
                double Slab1 = 0.00;
                double Slab2 = 0.00;
                double Slab3 = 0.00;
                double SlabValue1 = 0.00;
                double SlabValue2 = 0.00;
                double SlabValue3 = 0.00;
         
                String Strqry = "SELECT [TaxId],[Slab1],[SlabValue1],[Slab2],[SlabValue2],[Slab3],[SlabValue3],[Slab4],[SlabValue4],[Slab5],[SlabValue5] FROM [tblTaxSlab] WHERE [TaxName]='" + TaxName + "'";
                ds = M.ExecuteSelectQuery(Strqry);

                // If several rows match, the last row's slabs win. If none match, every slab is 0,
                // so only the Slab3 branch holds for a non-negative tariff and the label becomes
                // 0.
                foreach (DataRow dRow in ds.Tables[0].Rows)
                {
                    Slab1 = Convert.ToDouble(dRow["Slab1"]);
                    Slab2 = Convert.ToDouble(dRow["Slab2"]);
                    Slab3 = Convert.ToDouble(dRow["Slab3"]);
                    SlabValue1 = Convert.ToDouble(dRow["SlabValue1"]);
                    SlabValue2 = Convert.ToDouble(dRow["SlabValue2"]);
                    SlabValue3 = Convert.ToDouble(dRow["SlabValue3"]);
                }
                // The branches run in order and a later match overwrites an earlier one. With
                // slabs 0, 1000 and 2500, a tariff of exactly 1000 takes SlabValue2. If no branch
                // matches, the label keeps its previous text.
                if ((Slab1 <= Tariff)&&(Tariff < Slab2))
                {
                    lblLuxuryTaxPer.Text = SlabValue1.ToString();
                }
                if ((Slab2 <= Tariff) && (Tariff < Slab3))
                {
                    lblLuxuryTaxPer.Text = SlabValue2.ToString();
                }
                if (Slab3 <= Tariff)
                {
                    lblLuxuryTaxPer.Text = SlabValue3.ToString();
                }

                //Service Tax Calculation
                ds = new DataSet();
                M.Flag = 10;
                TaxName = "ST";
                Strqry = "SELECT [TaxId],[Slab1],[SlabValue1],[Slab2],[SlabValue2],[Slab3],[SlabValue3],[Slab4],[SlabValue4],[Slab5],[SlabValue5] FROM [tblTaxSlab] WHERE [TaxName]='" + TaxName + "'";
                // Slab3 and SlabValue3 are not reset here because the ST pass uses only two slabs.
                Slab1 = 0.00;
                Slab2 = 0.00;
                SlabValue1 = 0.00;
                SlabValue2 = 0.00;
                ds = M.ExecuteSelectQuery(Strqry);
                foreach (DataRow dRow in ds.Tables[0].Rows)
                {
                    Slab1 = Convert.ToDouble(dRow["Slab1"]);
                    Slab2 = Convert.ToDouble(dRow["Slab2"]);
                    SlabValue1 = Convert.ToDouble(dRow["SlabValue1"]);
                    SlabValue2 = Convert.ToDouble(dRow["SlabValue2"]);
                }
                if ((Slab1 <= Tariff)&& (Tariff < Slab2))
                {
                    lblServiceTaxPer.Text = SlabValue1.ToString();
                }
                if (Slab2 <= Tariff)
                {
                    lblServiceTaxPer.Text = SlabValue2.ToString();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Totals the priced grid rows into the rent, tax and amount boxes, then adds the box
        /// values. Bill is amount plus other expense; balance is bill less discount and advance.
        /// Cells hold strings written by Calculation, which are parsed with the current culture; a
        /// null cell counts as 0. Empty other expense, discount or advance text throws, and the
        /// calling handler's catch reports it.
        /// </summary>
        void Summation()
        {
            try
            {
                Double RoomRent = 0;
                Double RoomTariff = 0;
                Double LuxTax = 0;
                Double ServTax = 0;
                Double TaxAmount = 0;
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    RoomRent = RoomRent + Convert.ToDouble(dgv.Rows[i].Cells["RoomRent"].Value);
                    LuxTax = LuxTax + Convert.ToDouble(dgv.Rows[i].Cells["LuxuryTax"].Value);
                    ServTax = ServTax + Convert.ToDouble(dgv.Rows[i].Cells["ServiceTax"].Value);
                    TaxAmount = TaxAmount + Convert.ToDouble(dgv.Rows[i].Cells["TaxAmount"].Value);
                  
                }
                
                txtRoomRent.Text = RoomRent.ToString();
                lblLuxuryTax.Text = LuxTax.ToString();
                lblServiceTax.Text = ServTax.ToString();
                // The tax box is rebuilt from the two tax sums rather than from the summed
                // TaxAmount cells. For each row these match, because Calculation sets TaxAmount to
                // LuxuryTax plus ServiceTax.
                txtTaxAmount.Text = (LuxTax + ServTax).ToString();
                txtAmount.Text = (RoomRent + LuxTax + ServTax).ToString();
                txtBillAmount.Text = (RoomRent + LuxTax + ServTax + Convert.ToDouble(txtOtherExpense.Text)).ToString();
                lblBalanceAmount.Text = (RoomRent + LuxTax + ServTax + Convert.ToDouble(txtOtherExpense.Text) - Convert.ToDouble(txtDiscount.Text)-Convert.ToDouble(txtAdvance.Text)).ToString();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Lists only check-ins whose Checkout is 'False', after a placeholder with id 0 at index
        /// 0. That placeholder is what Reset selects.
        /// </summary>
        void LoadCheckin()
        {
            clsMain M = new clsMain();
            DataSet ds = new DataSet();
            ds = M.ExecuteSelectQuery("SELECT [CheckinId],[CheckinNo] FROM [tblCheckin] WHERE [Checkout]='False'");
            cmbCheckinNo.Items.Clear();
            cmbCheckinNo.Items.Add(new Checkin(0, "-- SELECT --"));
            foreach (DataRow dRow in ds.Tables[0].Rows)
            {
                cmbCheckinNo.Items.Add(new Checkin(Convert.ToInt32(dRow["CheckinId"]), dRow["CheckinNo"].ToString()));
            }
        }

        void Reset()
        {
            // Every combo goes back to its first item. These lists are filled in Load, or in the
            // designer for MOP, AM/PM and grace hours, so this needs Load's filling to have run
            // first.
            cmbGraceHour.SelectedIndex = 0;
            cmbGuest.SelectedIndex = 0;
            cmbHH0.SelectedIndex = 0;
            cmbHH1.SelectedIndex = 0;
            cmbMM0.SelectedIndex = 0;
            cmbMM1.SelectedIndex = 0;
            cmbMOP.SelectedIndex = 0;
            cmbTT0.SelectedIndex = 0;
            cmbTT1.SelectedIndex = 0;
            
            txtAdvance.Text = "0.00";
            txtAmount.Text = "0.00";
            txtBillAmount.Text = "0.00";
            txtDiscount.Text = "0.00";
            txtNOP.Text = "0";
            txtOtherExpense.Text = "0.00";
            txtRoomRent.Text = "0.00";
            txtRoomTariff.Text = "0.00";
            txtTaxAmount.Text = "0.00";
            
            // Selecting index 0 fires cmbCheckinNo_SelectedIndexChanged with the placeholder,
            // which clears IsCal. Its Summation reads the boxes above, so they are set first.
            cmbCheckinNo.SelectedIndex = 0;
            // These labels are set after the check-in selection, so its Summation cannot overwrite
            // them.
            lblBalanceAmount.Text = "0.00";
            lblDays.Text = "0";
            lblLuxuryTax.Text = "0.00";
            lblLuxuryTaxPer.Text = "0.00";
            lblServiceTax.Text = "0.00";
            lblServiceTaxPer.Text = "0.00";
            
            clsTransacton T = new clsTransacton();
            // The number shown here is what Save writes as CheckoutNo and what the postings use as
            // their reference.
            lblCheckoutNo.Text = (T.GetNewID("tblCheckout", "CheckoutId")).ToString();
        }
        #endregion

        #region Selected event for checkin combobox
        private void cmbCheckinNo_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                // Cleared before anything else, so any change of check-in, even to the
                // placeholder, forces a new Calculate before Save.
                IsCal = false;
                if (((Checkin)(cmbCheckinNo.SelectedItem)).CheckinId != 0)
                {
                    //Loading Checkin Information
                    DataSet ds = new DataSet();
                    clsMain M = new clsMain();
                    String Strqry = "SELECT * FROM [tblCheckin] WHERE [CheckinId]=" + ((Checkin)(cmbCheckinNo.SelectedItem)).CheckinId + "";
                    ds = M.ExecuteSelectQuery(Strqry);
                    foreach (DataRow dRow in ds.Tables[0].Rows)
                    {
                        txtCheckinId.Text = ((Checkin)(cmbCheckinNo.SelectedItem)).CheckinId.ToString();
                        txtCheckinNo.Text = dRow["CheckinNo"].ToString();
                        txtNOP.Text = dRow["NOP"].ToString();
                        // Date and time columns are joined with a space and parsed. The time is
                        // then split into 12-hour "hh", "mm" and "tt" text to match the combo
                        // items "01" to "12", "00" to "59" and AM/PM.
                        DateTime dt = Convert.ToDateTime(dRow["CheckinDate"] + " " + dRow["CheckinTime"]);
                        dtpCheckinDate.Value = dt;
                        cmbHH0.Text = dt.ToString("hh");
                        cmbMM0.Text = dt.ToString("mm");
                        cmbTT0.Text = dt.ToString("tt");
                        // Checkout defaults to the current date and time; the user can change it
                        // before Calculate.
                        dtpCheckoutDate.Value = System.DateTime.Now;
                        cmbHH1.Text = System.DateTime.Now.ToString("hh");
                        cmbMM1.Text = System.DateTime.Now.ToString("mm");
                        cmbTT1.Text = System.DateTime.Now.ToString("tt");
                        // Setting Text to a name that matches an item selects that guest, which
                        // Save later casts back for GuestCode.
                        cmbGuest.Text = dRow["GuestName"].ToString();
                        txtAdvance.Text = dRow["Advance"].ToString();
                        txtDiscount.Text = dRow["Discount"].ToString();
                    }
                    // Days must be known before the grid is built, because Calculation multiplies
                    // every row by lblDays.
                    lblDays.Text = DayCalculation().ToString();

                    //Loading Checkin detail information                 
                    Strqry = "SELECT * FROM [tblCheckinDetail] WHERE [CheckinId]=" + ((Checkin)(cmbCheckinNo.SelectedItem)).CheckinId + "";
                    ds = M.ExecuteSelectQuery(Strqry);
                    // The grid is cleared only when a real check-in is chosen. Rows are added one
                    // per check-in detail row, with Cnt tracking the new row's index.
                    dgv.Rows.Clear();
                    Int32 Cnt = 0;
                    foreach (DataRow dRow in ds.Tables[0].Rows)
                    {
                        dgv.Rows.Add();
                        dgv.Rows[Cnt].Cells["RoomCategoryId"].Value = dRow["RoomCategoryId"].ToString();
                        dgv.Rows[Cnt].Cells["RoomCategoryName"].Value = dRow["RoomCategory"].ToString();
                        dgv.Rows[Cnt].Cells["RoomId"].Value = dRow["RoomId"].ToString();
                        dgv.Rows[Cnt].Cells["RoomNo"].Value = dRow["RoomNo"].ToString();
                        dgv.Rows[Cnt].Cells["RoomTariff"].Value = dRow["RoomTariff"].ToString();
                        // RoomRent starts as the tariff; Calculation on the next lines overwrites
                        // it with tariff × days.
                        dgv.Rows[Cnt].Cells["RoomRent"].Value = dRow["RoomTariff"].ToString();
                        // Each row looks up its own LT and ST rates from its own tariff, so rooms
                        // in one group can fall in different slabs.
                        dgv.Rows[Cnt].Cells["LuxuryTaxPer"].Value = GetLuxuryTax(Convert.ToDouble(dRow["RoomTariff"])).ToString();
                        dgv.Rows[Cnt].Cells["ServiceTaxPer"].Value = GetServiceTax(Convert.ToDouble(dRow["RoomTariff"])).ToString();
                        Calculation(Cnt);
                        Cnt++;
                    }
                }
                Summation();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region LT & ST
        /// <summary>
        /// Returns the LT percentage for one tariff from the slab table. Each slab includes its
        /// lower bound. Below Slab1 it returns 0; from Slab3 up it returns SlabValue3.
        /// </summary>
        double GetLuxuryTax(double RoomTariff)
        {
            try
            {
                DataSet ds = new DataSet();
                
                clsSettings obj = new clsSettings();
                obj.Flag = 10;
                obj.TaxName = "LT";
                
                double Slab1 = 0.00;
                double Slab2 = 0.00;
                double Slab3 = 0.00;
                double SlabValue1 = 0.00;
                double SlabValue2 = 0.00;
                double SlabValue3 = 0.00;
                double Tax = 0;
               
                ds = obj.sp_ExecuteSelectQuery();

                // The last returned row's slabs are used. With no rows, all slabs are 0 and the
                // Slab3 branch returns SlabValue3, which is also 0.
                foreach (DataRow dRow in ds.Tables[0].Rows)
                {
                    Slab1 = Convert.ToDouble(dRow["Slab1"]);
                    Slab2 = Convert.ToDouble(dRow["Slab2"]);
                    Slab3 = Convert.ToDouble(dRow["Slab3"]);
                    SlabValue1 = Convert.ToDouble(dRow["SlabValue1"]);
                    SlabValue2 = Convert.ToDouble(dRow["SlabValue2"]);
                    SlabValue3 = Convert.ToDouble(dRow["SlabValue3"]);
                }

                // The checks run in order and a later match overwrites an earlier one. With slabs
                // 0, 1000 and 2500 and a tariff of 2500, the result is SlabValue3.
                if ((Slab1 <= RoomTariff) && (RoomTariff < Slab2))
                {
                    Tax = SlabValue1;
                }
                if ((Slab2 <= RoomTariff)&&(RoomTariff<Slab3))
                {
                    Tax = SlabValue2;
                }
                if (Slab3<=RoomTariff)
                {
                    Tax = SlabValue3;
                }
                return Tax;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the ST percentage for one tariff from two slabs, with the same bounds. Below
        /// Slab1 the result is 0.
        /// </summary>
        double GetServiceTax(double RoomTariff)
        {
            try
            {
                //Service Tax Calculation
                clsSettings obj = new clsSettings();
                DataSet ds = new DataSet();
                obj.Flag = 10;
                obj.TaxName = "ST";
                double Slab1 = 0.00;
                double Slab2 = 0.00;  
                double SlabValue1 = 0.00;
                double SlabValue2 = 0.00;
                double Tax = 0;
                ds = obj.sp_ExecuteSelectQuery();

                // The last returned row wins. With no rows, both slabs are 0, so Slab2 ≤ tariff
                // holds for a non-negative tariff and the result is SlabValue2, which is 0.
                foreach (DataRow dRow in ds.Tables[0].Rows)
                {
                    Slab1 = Convert.ToDouble(dRow["Slab1"]);
                    Slab2 = Convert.ToDouble(dRow["Slab2"]);
                    SlabValue1 = Convert.ToDouble(dRow["SlabValue1"]);
                    SlabValue2 = Convert.ToDouble(dRow["SlabValue2"]);
                }

                if ((Slab1 <= RoomTariff) && (RoomTariff < Slab2))
                {
                    Tax = SlabValue1;
                }
                if (Slab2 <= RoomTariff)
                {
                    Tax = SlabValue2;
                }

                return Tax;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region Calculation
        /// <summary>
        /// Prices one grid row per night and multiplies by lblDays. Luxury tax is a percentage of
        /// the tariff, and service tax is a percentage of half the tariff. For example, tariff
        /// 1500, 3 days, LT 10 and ST 12 give rent 4500, LT 150 × 3 = 450, ST 750 × 0.12 = 90 × 3 =
        /// 270, tax 720 and amount 5220. Results are stored as ToString text, which Summation and
        /// Save parse back.
        /// </summary>
        void Calculation(Int32 RowIndex)
        {
            try
            {
                dgv.Rows[RowIndex].Cells["RoomRent"].Value = (Convert.ToDouble(dgv.Rows[RowIndex].Cells["RoomTariff"].Value) * Convert.ToInt32(lblDays.Text)).ToString();
                dgv.Rows[RowIndex].Cells["LuxuryTax"].Value = (Convert.ToDouble(dgv.Rows[RowIndex].Cells["RoomTariff"].Value) * (Convert.ToDouble(dgv.Rows[RowIndex].Cells["LuxuryTaxPer"].Value) / 100)).ToString();
                dgv.Rows[RowIndex].Cells["LuxuryTax"].Value = (Convert.ToDouble(dgv.Rows[RowIndex].Cells["LuxuryTax"].Value) * Convert.ToInt32(lblDays.Text)).ToString();
                dgv.Rows[RowIndex].Cells["ServiceTax"].Value = ((Convert.ToDouble(dgv.Rows[RowIndex].Cells["RoomTariff"].Value) / 2) * (Convert.ToDouble(dgv.Rows[RowIndex].Cells["ServiceTaxPer"].Value) / 100)).ToString();
                dgv.Rows[RowIndex].Cells["ServiceTax"].Value = (Convert.ToDouble(dgv.Rows[RowIndex].Cells["ServiceTax"].Value) * Convert.ToInt32(lblDays.Text)).ToString();
                dgv.Rows[RowIndex].Cells["TaxAmount"].Value = (Convert.ToDouble(dgv.Rows[RowIndex].Cells["LuxuryTax"].Value) + Convert.ToDouble(dgv.Rows[RowIndex].Cells["ServiceTax"].Value)).ToString();
                dgv.Rows[RowIndex].Cells["Amount"].Value = (Convert.ToDouble(dgv.Rows[RowIndex].Cells["RoomRent"].Value) + Convert.ToDouble(dgv.Rows[RowIndex].Cells["TaxAmount"].Value)).ToString();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Empty handler, but the designer subscribes groupBox7.Enter to it. Deleting it means
        /// removing that subscription too.
        /// </summary>
        private void groupBox7_Enter(object sender, EventArgs e)
        {
        }

        private void frmGroupCheckout_Resize(object sender, EventArgs e)
        {
            // Centers the form in its MDI parent, shifted 10 pixels left. For example, a parent
            // 1200 wide and a form 752 wide give x = 214. MdiParent must be set, or this throws on
            // the first resize.
            Location = new Point(((MdiParent.Width - this.Width) / 2) - 10, ((MdiParent.Height - this.Height) / 2));   
            
        }
    }
}
