/*
 * Runs the hotel checkout screen: the user picks an open checkin, Calculate works out the days,
 * tax rates and amounts, and Save writes the checkout. The checkin handler fills the date, time,
 * guest, category, tariff and room fields from tblCheckin and tblCheckinDetail. Values pass
 * between handlers through hidden text boxes and labels (txtRoomTariff, lblDays, the tax labels,
 * txtAmount and others), which Save then reads back as text. Save inserts the checkout and one
 * detail row per checked room, frees those rooms, marks the checkin as checked out, posts account
 * entries through clsAccounts and opens the bill form. The expected order is load, then select a
 * checkin, then Calculate, then Save, and the IsCal flag blocks Save until a calculation has run.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brameto;

namespace Brameto
{
    public partial class frmCheckout : Form
    {
        int Id = 0;
        bool EditMode = false;
        /// <summary>
        /// Set only after a Calculate run succeeds and cleared whenever the checkin selection
        /// changes. Save refuses to run while it is false.
        /// </summary>
        bool IsCal = false;

        public frmCheckout()
        {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void LoadWindow(int _Id, bool _EditMode)
        {
            Id = _Id;
             EditMode = _EditMode;
        }

        private void frmCheckout_Load(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                // One query object serves all three list loads below, and each query replaces ds.
                clsTransacton objReservation = new clsTransacton();
                // The hour lists run 01 to 12, and AM or PM is picked separately. The times are
                // parsed as 12-hour text with the AM or PM suffix.
                for (int i = 1; i <= 12; i++)
                {
                    // "{0:00}" pads to two digits, so the items read "01" to "12", the same text
                    // that ToString("hh") gives in the checkin handler.
                    cmbHH0.Items.Add(string.Format("{0:00}", i));
                    cmbHH1.Items.Add(string.Format("{0:00}", i));
                }
                for (int i = 0; i <= 59; i++)
                {
                    // Minutes run "00" to "59", the same as ToString("mm").
                    cmbMM0.Items.Add(string.Format("{0:00}", i));
                    cmbMM1.Items.Add(string.Format("{0:00}", i));
                }
                ds = objReservation.ExecuteSelectQuery("SELECT [GuestId],[GuestCode],[GuestName] FROM [tblGuest] WHERE [Active]='True'");
                // Placeholder guest with id 0 and code "0" sits at index 0, which Reset selects.
                cmbGuest.Items.Add(new Guest(0,"0","-- SELECT --"));
                foreach (DataRow dRow in ds.Tables[0].Rows)
                {
                    cmbGuest.Items.Add(new Guest(Convert.ToInt32(dRow["GuestId"]), dRow["GuestCode"].ToString(), dRow["GuestName"].ToString()));
                }

                ds = objReservation.ExecuteSelectQuery("SELECT [RoomCategoryId],[RoomCategory] FROM [tblRoomCategory] WHERE [Active]='True'");
                cmbRoomCategory.Items.Clear();
                // The "All" entry carries id 0, and the category handler's query lists every room
                // for that id.
                cmbRoomCategory.Items.Add(new RoomCategory(0, "All"));
                foreach (DataRow dRow in ds.Tables[0].Rows)
                {
                    cmbRoomCategory.Items.Add(new RoomCategory(Convert.ToInt32(dRow["RoomCategoryId"]), dRow["RoomCategory"].ToString()));
                }
                ds = objReservation.ExecuteSelectQuery("SELECT [RoomId],[RoomNo] FROM [tblRoom] WHERE [Active]='True'");
                clbRoom.Items.Clear();
                // This "All" room row does not last: Reset selects category index 0, whose handler
                // rebuilds the list without it.
                clbRoom.Items.Add(new Room(0, "All"));
                foreach (DataRow dRow in ds.Tables[0].Rows)
                {
                    clbRoom.Items.Add(new Room(Convert.ToInt32(dRow["RoomId"]), dRow["RoomNo"].ToString()));
                }
                // Reset selects index 0 in each list, so the lists must be filled first.
                LoadCheckin();
                Reset();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private static string SqlText(string value)
        {
            // Doubles each single quote, so "O'Neil" becomes "O''Neil". A null value becomes an
            // empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        private static string SqlNumber(string value)
        {
            double number;
            // The value is parsed in the current culture and written back in the invariant one,
            // so the SQL always gets a '.' decimal point.
            if (double.TryParse(value, out number))
            {
                return number.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            // Input that does not parse, such as "" or "abc", becomes an unquoted SQL NULL.
            return "NULL";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Save needs a real checkin (not the id-0 placeholder) and a Calculate run since
                // the last checkin change.
                if (((Checkin)cmbCheckinNo.SelectedItem).CheckinId == 0)
                {
                    MessageBox.Show("Please Select Checkin No");
                }
                else if (IsCal == false)
                {
                    MessageBox.Show("Please calculate amount");
                }
                else
                {
                    string str = "";
                    clsMain objCore = new clsMain();
                    // The text takes the form "09:05 PM", the same hour, minute and AM/PM form
                    // that DayCalculation parses.
                    string Time0 = cmbHH0.Text + ":" + cmbMM0.Text + " " + cmbTT0.Text;
                    string Time1 = cmbHH1.Text + ":" + cmbMM1.Text + " " + cmbTT1.Text;
                    // The next AutoNumber is fetched again here. The value shown in lblCheckoutNo
                    // since Reset is not reused.
                    int newId = objCore.GetNewID("tblCheckout", "AutoNumber");
                    // Text values go through SqlText to double their quotes. Numbers typed in text
                    // boxes and labels go through SqlNumber and become NULL when they do not parse.
                    str = " INSERT INTO [tblCheckout]  ([CheckinId],[CheckoutNo],[AutoNumber],[CheckinNo],[CheckinDate],[CheckinTime],[CheckoutDate],[CheckoutTime],[GraceHrs],[Days],[MOP],[GuestCode],[GuestName],[NOP],[RoomCategoryId],[RoomCategory],[RoomTariff],[RoomRent],[LuxuryTax],[ServiceTax],[TaxAmount],[OtherExpense],[Amount],[Discount],[BillAmount],[Advance],[RoundOff],[BalanceAmount],[CheckoutType],[UserId],[Date]) VALUES (" + SqlNumber(txtCheckinId.Text) + ",'" + SqlText(lblCheckoutNo.Text) +"'," + newId + ",'" + SqlText(txtCheckinNo.Text) + "','" + dtpCheckinDate.Value.ToString("dd-MMM-yyyy") + "','" + Time0 + "','" + dtpCheckoutDate.Value.ToString("dd-MMM-yyyy") + "','" + Time1 + "'," + cmbGraceHour.Text + "," + lblDays.Text + ",'" + SqlText(cmbMOP.Text) + "','" + SqlText(((Guest)cmbGuest.SelectedItem).GuestCode) + "','" + SqlText(cmbGuest.Text) + "'," + SqlNumber(txtNOP.Text) + "," + ((RoomCategory)cmbRoomCategory.SelectedItem).RoomCategoryId + ",'" + SqlText(((RoomCategory)cmbRoomCategory.SelectedItem).RoomCategoryName) + "'," + SqlNumber(txtRoomTariff.Text) + "," + SqlNumber(txtRoomRent.Text) + "," + SqlNumber(lblLuxuryTax.Text) + "," + SqlNumber(lblServiceTax.Text) + "," + SqlNumber(txtTaxAmount.Text) + "," + SqlNumber(txtOtherExpense.Text) + "," + SqlNumber(txtAmount.Text) + "," + SqlNumber(txtDiscount.Text) + "," + SqlNumber(txtBillAmount.Text) + "," + SqlNumber(txtAdvance.Text) + ",0," + SqlNumber(lblBalanceAmount.Text) + ",0,1,'" + DateTime.Now.ToString("s") + "')";
                    // Grace hours and days go into the insert unconverted. They are digit strings
                    // from the fixed list and an int. Only a non-zero result opens the bill and
                    // resets the form, but the updates and postings after this line run either
                    // way.
                    int result = objCore.ExecuteQuery(str);                 
                    // Flipping Checkout to 'True' removes this checkin from the list that
                    // LoadCheckin builds.
                    str = "UPDATE [tblCheckin] SET [Checkout] = 'True' WHERE [CheckinId]=" + ((Checkin)cmbCheckinNo.SelectedItem).CheckinId;
                    objCore.ExecuteQuery(str);

                    //Checkout Detail
                    int checkoutId = objCore.GetMaxID("tblCheckout", "CheckoutId");
                    // Writes one detail row per checked room. Each row repeats the checkout-level
                    // tariff, rent, tax and amount values.
                    for (int i = 0; i < clbRoom.CheckedItems.Count; i++)
                    {
                        str = " INSERT INTO [tblCheckoutDetail] ([CheckoutId],[RoomCategoryId],[RoomCategory],[RoomId],[RoomNo],[RoomTariff],[RoomRent],[LuxuryTaxPer],[LuxuryTax],[ServiceTaxPer],[ServiceTax],[TaxAmount],[Amount])VALUES (" + checkoutId + "," + ((RoomCategory)cmbRoomCategory.SelectedItem).RoomCategoryId + ",'" + SqlText(((RoomCategory)cmbRoomCategory.SelectedItem).RoomCategoryName) + "'," + ((Room)clbRoom.CheckedItems[i]).RoomId + ",'" + SqlText(((Room)clbRoom.CheckedItems[i]).RoomNo) + "'," + SqlNumber(txtRoomTariff.Text) + "," + SqlNumber(txtRoomRent.Text) + "," + SqlNumber(lblLuxuryTaxPer.Text) + "," + SqlNumber(lblLuxuryTax.Text) + "," + SqlNumber(lblServiceTaxPer.Text) + "," + SqlNumber(lblServiceTax.Text) + "," + SqlNumber(txtTaxAmount.Text) + "," + SqlNumber(txtAmount.Text) + ")";
                        objCore.ExecuteQuery(str);
                        // Status 0 and Vaccant 'True' are written for every room checked on the
                        // form.
                        str = "UPDATE [tblRoom] SET [Status] = 0,[Vaccant] = 'True' WHERE [RoomId]=" + ((Room)clbRoom.CheckedItems[i]).RoomId;
                        objCore.ExecuteQuery(str);
                    }
                    clsAccounts _objAccount = new clsAccounts();
                    // Cash payments use ledger 1 on both sides and the remark "By Cash".
                    int _DrLedgerId = 1;
                    int _CrLedgerId = 1;
                    string _Remarks = "By Cash";
                    // For credit, the debit ledger comes from the guest's code, the credit ledger
                    // is 0, and the remark names the guest.
                    if (cmbMOP.Text=="Credit")
                    {
                        _DrLedgerId =_objAccount.GetLedgerId(((Guest)cmbGuest.SelectedItem).GuestCode);
                        _CrLedgerId = 0;
                        _Remarks = "By " + cmbGuest.Text;
                    }
                    string _Narration = "To Checkout";
                    // The main posting is rent less advance; the discount is posted back below.
                    // Taxes and other expense are posted below as separate entries, and only when
                    // they are above zero.
                    _objAccount.AccountsPosting(checkoutId, lblCheckoutNo.Text, dtpCheckoutDate.Value.Date, "Checkout", _DrLedgerId, 25, _CrLedgerId, _Narration, Convert.ToDouble(txtRoomRent.Text) - Convert.ToDouble(txtAdvance.Text), "", _Remarks, 0);
                    if (Convert.ToDouble(lblLuxuryTax.Text) > 0)
                    {
                        _Narration="To Luxury Tax";
                        _objAccount.AccountsPosting(checkoutId, lblCheckoutNo.Text, dtpCheckoutDate.Value.Date, "Checkout", _DrLedgerId, 62, _CrLedgerId, _Narration, Convert.ToDouble(lblLuxuryTax.Text), "", _Remarks, 0);
                    }
                    if (Convert.ToDouble(lblServiceTax.Text) > 0)
                    {
                        _Narration = "To Service Tax";
                        _objAccount.AccountsPosting(checkoutId, lblCheckoutNo.Text, dtpCheckoutDate.Value.Date, "Checkout", _DrLedgerId, 14, _CrLedgerId, _Narration, Convert.ToDouble(lblServiceTax.Text), "", _Remarks, 0);
                    }
                    if (Convert.ToDouble(txtOtherExpense.Text) > 0)
                    {
                        _Narration = "To Other Expense";
                        _objAccount.AccountsPosting(checkoutId, lblCheckoutNo.Text, dtpCheckoutDate.Value.Date, "Checkout", _DrLedgerId, 23, _CrLedgerId, _Narration, Convert.ToDouble(txtOtherExpense.Text), "", _Remarks, 0);
                    }
                    if (Convert.ToDouble(txtDiscount.Text) > 0)
                    {
                        _Narration = "To Discount";
                        // Unlike the other postings, 25 goes in the first ledger position and the
                        // debit ledger in the second.
                        _objAccount.AccountsPosting(checkoutId, lblCheckoutNo.Text, dtpCheckoutDate.Value.Date, "Checkout", 25, _DrLedgerId, _CrLedgerId, _Narration, Convert.ToDouble(txtDiscount.Text), "", _Remarks, 0);
                    }
                    
                    if (result != 0)
                    {
                        frmCheckoutBill frm = new frmCheckoutBill();
                        frm.MdiParent = this.MdiParent;
                        // The bill form opens on the CheckoutId read back after the insert, as a
                        // child of the same MDI parent.
                        frm.LoadWindow(checkoutId);
                        frm.Show();
                        // Reloads the list so that the checkin just closed drops out, then clears
                        // the form for the next checkout.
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
        private void Reset()
        {
            // Times reset to 01:00 AM for both checkin and checkout, and the grace hours reset to
            // "1".
            cmbHH0.SelectedIndex = 0;
            cmbMM0.SelectedIndex = 0;
            cmbTT0.SelectedIndex = 0;
            cmbHH1.SelectedIndex = 0;
            cmbMM1.SelectedIndex = 0;
            cmbTT1.SelectedIndex = 0;
            cmbGraceHour.SelectedIndex = 0;
            // Selecting "All" fires the category handler, which reloads every room unchecked. This
            // runs before the checkin reset below.
            cmbRoomCategory.SelectedIndex = 0;
            cmbMOP.SelectedIndex = 0;
            // Index 0 is the placeholder, so its handler only clears IsCal.
            cmbCheckinNo.SelectedIndex = 0;
            cmbGuest.SelectedIndex = 0;
            txtRoomRent.Text = "0.00";
            txtOtherExpense.Text = "0.00";
            txtAdvance.Text = "0.00";
            txtDiscount.Text = "0.00";
            clsMain objCore = new clsMain();
            // Shows the next AutoNumber as the checkout number. Save posts this label's text as
            // the voucher number.
            lblCheckoutNo.Text = objCore.GetNewID("tblCheckout", "AutoNumber").ToString();
        }
        private void groupBox11_Enter(object sender, EventArgs e)
        {

        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            try
            {
                if (((Checkin)cmbCheckinNo.SelectedItem).CheckinId == 0)
                {
                    MessageBox.Show("Please select checkin No");
                }
                else
                {
                    // The order matters. AmountCalculation reads the days from lblDays and the
                    // rates that TaxCalculation writes into the percent labels.
                    lblDays.Text = DayCalculation().ToString();
                    TaxCalculation();
                    AmountCalculation();
                    // An exception in any of the three steps skips this line, so IsCal keeps its
                    // previous value.
                    IsCal = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private int DayCalculation()
        {
            try
            {
                DateTime dtArrival;
                DateTime dtDepart;
                TimeSpan tsDateDiff;
                int intResult;
                // The date as dd-MMM-yyyy plus "hh:mm tt" is parsed in the current culture, for
                // example "10-Mar-2020 11:00 AM".
                dtArrival = Convert.ToDateTime(dtpCheckinDate.Value.ToString("dd-MMM-yyyy") + ' ' + cmbHH0.Text + ':' + cmbMM0.Text + ' ' + cmbTT0.Text);
                dtDepart = Convert.ToDateTime(dtpCheckoutDate.Value.ToString("dd-MMM-yyyy") + ' ' + cmbHH1.Text + ':' + cmbMM1.Text + ' ' + cmbTT1.Text);
                // Prefixing "-" turns grace "2" into -2, so departure counts as two hours earlier.
                dtDepart = dtDepart.AddHours(Convert.ToDouble("-" + cmbGraceHour.Text));
                tsDateDiff = dtDepart - dtArrival;
                // Whole days plus one for any leftover hours or minutes. For example, 10 Mar 11:00
                // AM to 12 Mar 01:30 PM with grace 1 gives 2 days 1h30m, which counts as 3.
                // Exactly 2 days 0h 0m counts as 2.
                if ((tsDateDiff.Days != 0) && (tsDateDiff.Days > 0))
                {
                    intResult = tsDateDiff.Days;
                    if (tsDateDiff.Hours > 0)
                    {
                        intResult = intResult + 1;
                    }
                    else
                    {
                        if (tsDateDiff.Minutes > 0)
                        {
                            intResult = intResult + 1;
                        }
                    }

                }
                else
                {
                    // Stays under a day, or departs before arrival after grace: charged as one
                    // day.
                    intResult = 1;
                }
                return intResult;
            }
            catch
            {
                throw;
            }
        }
        private void AmountCalculation()
        {
            try
            {

                int RoomCount = 0;
                // Counts the checked rooms, the same as CheckedItems.Count.
                for (int i = 0; i < clbRoom.CheckedItems.Count; i++)
                {
                   RoomCount=RoomCount+1;
                }
                double TariffAmount = Convert.ToDouble(txtRoomTariff.Text) ;
                int Days = Convert.ToInt32(lblDays.Text);
                // Rent is tariff × days × rooms. For example, 1000 × 3 × 2 = 6000.
                txtRoomRent.Text = (TariffAmount * Days * RoomCount).ToString();
                lblLuxuryTax.Text = (Convert.ToDouble(txtRoomRent.Text) * (Convert.ToDouble(lblLuxuryTaxPer.Text) / 100)).ToString();
                // Service tax applies to half the rent. With 6000 rent and 12%, that is 3000 ×
                // 0.12 = 360.
                lblServiceTax.Text = ((Convert.ToDouble(txtRoomRent.Text) / 2) * (Convert.ToDouble(lblServiceTaxPer.Text) / 100)).ToString();
                txtTaxAmount.Text = (Convert.ToDouble(lblLuxuryTax.Text) + Convert.ToDouble(lblServiceTax.Text)).ToString();
                txtAmount.Text = (Convert.ToDouble(txtRoomRent.Text) + Convert.ToDouble(lblLuxuryTax.Text) + Convert.ToDouble(lblServiceTax.Text)).ToString();
                txtBillAmount.Text = (Convert.ToDouble(txtRoomRent.Text) + Convert.ToDouble(lblLuxuryTax.Text) + Convert.ToDouble(lblServiceTax.Text) + Convert.ToDouble(txtOtherExpense.Text)).ToString();
                // Balance is bill less advance and discount. With rent 6000, luxury tax 600,
                // service tax 360 and other expense 100, the bill is 7060, and with advance 2000
                // and discount 60 the balance is 5000.
                lblBalanceAmount.Text = (Convert.ToDouble(txtRoomRent.Text) + Convert.ToDouble(lblLuxuryTax.Text) + Convert.ToDouble(lblServiceTax.Text) + Convert.ToDouble(txtOtherExpense.Text) - Convert.ToDouble(txtAdvance.Text) - Convert.ToDouble(txtDiscount.Text)).ToString();
            }
            catch
            {
                throw;
            }
        }
        private void TaxCalculation()
        {
            try
            {
                DataSet ds = new DataSet();
                // Slabs are chosen by the per-room daily tariff, not by the total rent.
                double Amount = Convert.ToDouble(txtRoomTariff.Text);
                clsMain objCommon = new clsMain();
                // Flag is set to 10 before each query on this clsMain.
                objCommon.Flag = 10;
                string TaxName = "LT";
                //Luxary Tax
                double Lower1 = 0;
                double Higher1 = 0;
                double Higher2 = 0;
                double TaxPer1 = 0;
                double TaxPer2 = 0;
                double TaxPer3 = 0;
                string strSQL = "SELECT [TaxId],[Slab1],[SlabValue1],[Slab2],[SlabValue2],[Slab3],[SlabValue3],[Slab4],[SlabValue4],[Slab5],[SlabValue5] FROM [tblTaxSlab] WHERE [TaxName]='" + TaxName + "'";
                ds = objCommon.ExecuteSelectQuery(strSQL);
                // If several rows match, the last one wins. With no rows, every bound and rate
                // stays 0, so the top slab applies at 0%.
                foreach (DataRow dRow in ds.Tables[0].Rows)
                {
                    Lower1 = Convert.ToDouble(dRow["Slab1"]);
                    Higher1 = Convert.ToDouble(dRow["Slab2"]);
                    Higher2 = Convert.ToDouble(dRow["Slab3"]);
                    TaxPer1 = Convert.ToDouble(dRow["SlabValue1"]);
                    TaxPer2 = Convert.ToDouble(dRow["SlabValue2"]);
                    TaxPer3 = Convert.ToDouble(dRow["SlabValue3"]);
                }
                // Each slab includes its lower bound, so a tariff equal to a bound takes the
                // higher slab's rate.
                if ((Lower1 <= Amount) && (Amount < Higher1))
                {
                    lblLuxuryTaxPer.Text = TaxPer1.ToString();
                }
                if ((Higher1 <= Amount) && (Amount < Higher2))
                {
                    lblLuxuryTaxPer.Text = TaxPer2.ToString();
                }

                // With slabs 0, 1000 and 2500, a tariff of 3000 takes the third rate. A tariff
                // below Slab1 matches no branch, and the label keeps its previous value.
                if (Higher2 <= Amount)
                {
                    lblLuxuryTaxPer.Text = TaxPer3.ToString();
                }
                //Service Tax
                ds = new DataSet();
                objCommon.Flag = 10;
                TaxName = "ST";
                strSQL = "SELECT [TaxId],[Slab1],[SlabValue1],[Slab2],[SlabValue2],[Slab3],[SlabValue3],[Slab4],[SlabValue4],[Slab5],[SlabValue5] FROM [tblTaxSlab] WHERE [TaxName]='" + TaxName + "'";

                // Service tax uses only two tiers, so only the first two bounds and rates are
                // reset and read.
                Lower1 = 0;
                Higher1 = 0;
                TaxPer1 = 0;
                TaxPer2 = 0;

                ds = objCommon.ExecuteSelectQuery(strSQL);
                foreach (DataRow dRow in ds.Tables[0].Rows)
                {
                    Lower1 = Convert.ToDouble(dRow["Slab1"]);
                    Higher1 = Convert.ToDouble(dRow["Slab2"]);
                    TaxPer1 = Convert.ToDouble(dRow["SlabValue1"]);
                    TaxPer2 = Convert.ToDouble(dRow["SlabValue2"]);
                }
                if ((Lower1 <= Amount) && (Amount < Higher1))
                {
                    lblServiceTaxPer.Text = TaxPer1.ToString();
                }
                // Tariffs at or above Slab2 take the second rate. Below Slab1, lblServiceTaxPer is
                // left as it was.
                if (Higher1 <= Amount)
                {
                    lblServiceTaxPer.Text = TaxPer2.ToString();
                }

            }
            catch
            {
                throw;
            }
        }

        private void cmbCheckinNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Cleared before anything else, so any change, even back to the placeholder,
                // requires a new calculation.
                IsCal = false;
                if (((Checkin)cmbCheckinNo.SelectedItem).CheckinId != 0)
                {
                    DataSet ds = new DataSet();
                    clsMain objCore = new clsMain();
                    string Query = "SELECT * FROM [tblCheckin] WHERE [CheckinId]=" + ((Checkin)cmbCheckinNo.SelectedItem).CheckinId;
                    ds = objCore.ExecuteSelectQuery(Query);
                    foreach (DataRow dRow in ds.Tables[0].Rows)
                    {
                        txtCheckinId.Text = ((Checkin)cmbCheckinNo.SelectedItem).CheckinId.ToString();
                        txtCheckinNo.Text = dRow["CheckinNo"].ToString();
                        txtNOP.Text = dRow["NOP"].ToString();
                        // The checkin date and time columns are joined as text and parsed
                        // together.
                        DateTime dtCheckin = Convert.ToDateTime(dRow["CheckinDate"] + " " + dRow["CheckinTime"]);
                        dtpCheckinDate.Value = dtCheckin;
                        // The 12-hour "hh", "mm" and "tt" parts match the list items. Setting Text
                        // on these drop-down lists selects the matching entry.
                        cmbHH0.Text = dtCheckin.ToString("hh");
                        cmbMM0.Text = dtCheckin.ToString("mm");
                        cmbTT0.Text = dtCheckin.ToString("tt");

                        // Checkout defaults to the current date and time.
                        dtpCheckoutDate.Value = DateTime.Now;
                        cmbHH1.Text = DateTime.Now.ToString("hh");
                        cmbMM1.Text = DateTime.Now.ToString("mm");
                        cmbTT1.Text = DateTime.Now.ToString("tt");

                        cmbGuest.Text = dRow["GuestName"].ToString();
                        // Selecting the category fires its handler, which reloads the rooms
                        // unchecked. That is why it comes before the room checks below.
                        cmbRoomCategory.Text = dRow["RoomCategory"].ToString();
                        txtRoomTariff.Text = dRow["RoomTariff"].ToString();
                        txtAdvance.Text = dRow["Advance"].ToString();
                        txtDiscount.Text = dRow["Discount"].ToString();
                    }

                    Query = "SELECT * FROM [tblCheckinDetail] WHERE [CheckinId]=" + ((Checkin)cmbCheckinNo.SelectedItem).CheckinId;
                    ds = objCore.ExecuteSelectQuery(Query);
                    foreach (DataRow dRow in ds.Tables[0].Rows)
                    {
                        // Checks every listed room whose id is in the checkin's detail rows. Rooms
                        // not in the reloaded list stay unchecked.
                        for (int i = 0; i < clbRoom.Items.Count; i++)
                        {
                            if (((Room)clbRoom.Items[i]).RoomId == Convert.ToInt32(dRow["RoomId"]))
                            {
                                clbRoom.SetItemCheckState(i, CheckState.Checked);
                            }
                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbRoomCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            clsTransacton objReservation = new clsTransacton();
            DataSet ds = new DataSet();
            // The reloaded list has no "All" row, unlike the one filled on load, and every check
            // is cleared. The "All" category (id 0) lists every room.
            String Query = "SELECT [RoomId],[RoomNo] FROM [tblRoom] WHERE [RoomCategoryId]=" + ((RoomCategory)cmbRoomCategory.SelectedItem).RoomCategoryId + " OR " + ((RoomCategory)cmbRoomCategory.SelectedItem).RoomCategoryId + "=0";
            // Unlike the load query, this one does not filter on Active.
            ds = objReservation.ExecuteSelectQuery(Query);
            clbRoom.Items.Clear();
            foreach (DataRow dRow in ds.Tables[0].Rows)
            {
                clbRoom.Items.Add(new Room(Convert.ToInt32(dRow["RoomId"]), dRow["RoomNo"].ToString()));
            }
        }

        private void frmCheckout_Resize(object sender, EventArgs e)
        {
            // Centres the form in its MDI parent, 10 pixels left of centre. It needs MdiParent to
            // be set.
            Location = new System.Drawing.Point((this.MdiParent.Width - this.Width) / 2 - 10, (this.MdiParent.Height - this.Height) / 2);
        }
        private void LoadCheckin()
        {
            clsMain objCore = new clsMain();
            DataSet ds = new DataSet();
            // Only checkins not yet checked out are listed. Save flips the flag for the one it
            // closes.
            ds = objCore.ExecuteSelectQuery("SELECT [CheckinId],[CheckinNo] FROM [tblCheckin] WHERE [Checkout]='False'");
            cmbCheckinNo.Items.Clear();
            // Index 0 is a placeholder with id 0, which Save and Calculate reject.
            cmbCheckinNo.Items.Add(new Checkin(0, "-- SELECT --"));
            foreach (DataRow dRow in ds.Tables[0].Rows)
            {
                cmbCheckinNo.Items.Add(new Checkin(Convert.ToInt32(dRow["CheckinId"]), dRow["CheckinNo"].ToString()));
            }
        }

        private void dtpCheckoutDate_ValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// ToString returns the name, so cmbGuest.Text is what Save stores as GuestName. GuestCode
        /// feeds the ledger lookup.
        /// </summary>
        public struct Guest
        {
            public int GuestId;
            public string GuestCode;
            public string GuestName;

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
        /// Holds an agent's id, code and name, and ToString shows the name.
        /// </summary>
        public struct Agent
        {
            public int AgentId;
            public string AgentCode;
            public string AgentName;

            public Agent(int _AgentId, string _AgentCode, string _AgentName)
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
        /// ToString shows the room number in clbRoom. RoomId drives the detail insert and the room
        /// update.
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
        /// These list items are structs, so casting a null SelectedItem throws instead of giving a
        /// default value.
        /// </summary>
        public struct Checkin
        {
            public int CheckinId;
            public string CheckinNo;

            public Checkin(int _CheckinId, string _CheckinNo)
            {
                CheckinId = _CheckinId;
                CheckinNo = _CheckinNo;
            }
            public override string ToString()
            {
                return CheckinNo;
            }

        }
        /// <summary>
        /// ToString returns the name, so setting cmbRoomCategory.Text to a stored category name
        /// selects this entry.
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
    }
}
