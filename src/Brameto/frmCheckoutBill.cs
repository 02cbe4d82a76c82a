/*
 * Loads a guest checkout bill from the database into the form's labels and text boxes, then prints
 * it. The caller first passes a checkout id through LoadWindow(int), and the Load handler reads
 * the hotel settings, the checkout header, its room detail rows and a guest address into the
 * controls. Printing reads back only those control texts, so the form must have loaded before the
 * Print button or the parameterless LoadWindow is used. The page handler draws the bill as one
 * page. The preview dialog is bound to the same document in the designer, so it renders the bill
 * again through that same handler.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace Brameto
{
    public partial class frmCheckoutBill : Form
    {
        /// <summary>
        /// Contructor
        /// </summary>
        public frmCheckoutBill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checkout id used by all three queries and by the transaction call. It stays 0 unless
        /// LoadWindow(int) runs before the form's Load event.
        /// </summary>
        int Id = 0;

        /// <summary>
        /// Runs once, when the form loads. Each loop assigns in turn, so with several rows the last
        /// row's values stay. With no rows, designer defaults such as "Company Name", "1" and
        /// "0.00" remain on screen and are printed.
        /// </summary>
        void CheckoutBill_Load(object sender, EventArgs e)
        {
            clsMain oMain = new clsMain();
            DataSet oDataSet = new DataSet();
            string strQuery = "";

            strQuery = "SELECT [HotelId],[HotelCode],[HotelName],[Address],[OwnerName],"
                     + "[ContactPerson] ,[PhoneNo],[MobileNo],[Email],[Fax],[LTRegNo],[TimeFormat]"
                     + ",[CheckoutType],[LogoUrl],[CheckinNo],[CheckoutNo],[ReservationNo],[RecieptNo"
                     + "],[PaymentNo],[CheckinPrefix],[CheckoutPrefix],[ReservationPrefix],[RecieptPrefix],[PaymentPrefix]"
                     + ",[FrontOffice],[HouseKeeping],[Restaurant],[Active]"
                     + " FROM [tblHotelSettings]";

            oDataSet = oMain.ExecuteSelectQuery(strQuery);

            foreach (DataRow oDataRow in oDataSet.Tables[0].Rows)
            {
                lblCompanyName.Text = oDataRow["HotelName"].ToString();
                lblAddress.Text = oDataRow["Address"].ToString();
                // The address goes both to the label, which the page handler prints, and to the
                // read-only multiline box shown on screen.
                txtAddress.Text = oDataRow["Address"].ToString();
            }

            // The checkout header row supplies the dates joined with their times, the money
            // amounts, and the bill and GRC numbers, all shown as the database's text form.
            strQuery = "SELECT [CheckoutId],[CheckinId],[CheckoutNo],[AutoNumber],[CheckinNo],[CheckinDate],[CheckinTime],"
             + "[CheckoutDate],[CheckoutTime],[GraceHrs],[Days],[MOP],[GuestCode],[GuestName],[BillingLId],[BillingLedger],"
             + "[NOP],[RoomCategoryId],[RoomCategory],[RoomTariff],[RoomRent],[LuxuryTax],[ServiceTax],[TaxAmount],"
             + "[InternetUsage],[TelephoneUsage],[OtherExpense],[Amount],[Discount],[BillAmount],[Advance],"
             + "[RoundOff],[BalanceAmount],[CheckoutType],[UserId],[Date]"
             + " FROM [tblCheckout] WHERE [CheckoutId]=" + Id + "";
           
            oDataSet = oMain.ExecuteSelectQuery(strQuery);

            foreach (DataRow oDataRow in oDataSet.Tables[0].Rows)
            {
                lblArrivalDate.Text = oDataRow["CheckinDate"].ToString() + " " + oDataRow["CheckinTime"].ToString();
                lblDepartureDate.Text = oDataRow["CheckoutDate"].ToString() + " " + oDataRow["CheckoutTime"].ToString();
                lblBalanceAmount.Text = oDataRow["BalanceAmount"].ToString();
                lblBillAmount.Text = oDataRow["BillAmount"].ToString();
                lblBillNo.Text = oDataRow["CheckoutNo"].ToString();
                lblDays.Text = oDataRow["Days"].ToString();
                lblDiscount.Text = oDataRow["Discount"].ToString();
                lblAdvance.Text = oDataRow["Advance"].ToString();
                lblGrandTotal.Text = oDataRow["BillAmount"].ToString();
                lblGRCNo.Text = oDataRow["CheckinNo"].ToString();
                lblRoomCategory.Text = oDataRow["RoomCategory"].ToString();
                lblGuest.Text = oDataRow["GuestName"].ToString();
                lblLuxuryTax.Text = oDataRow["LuxuryTax"].ToString();
                lblOtherExpense.Text = oDataRow["OtherExpense"].ToString();
                lblPAX.Text = oDataRow["NOP"].ToString();
                lblRoomRent.Text = oDataRow["RoomRent"].ToString();
                lblRoomTariff.Text = oDataRow["RoomTariff"].ToString();
                lblServiceTax.Text = oDataRow["ServiceTax"].ToString();


            }
            strQuery = "SELECT [CheckoutId],[RoomCategoryId],[RoomCategory],[RoomId],[RoomNo],[RoomTariff],[RoomRent],"
            + "[LuxuryTaxPer],[LuxuryTax],[ServiceTaxPer],[ServiceTax],[TaxAmount],[Amount]"
            + " FROM [tblCheckoutDetail] WHERE [CheckoutId]=" + Id + "";

            oDataSet = oMain.ExecuteSelectQuery(strQuery);
            // Each detail row is one room. Room numbers are appended with a trailing comma, so
            // rooms 101 and 102 give "101,102,". The tax percentages keep the last row's values.
            foreach (DataRow oDataRow in oDataSet.Tables[0].Rows)
            {
                lblServiceTaxPer.Text = oDataRow["ServiceTaxPer"].ToString();
                lblLuxuryTaxPer.Text = oDataRow["LuxuryTaxPer"].ToString();
                lblRoom.Text = lblRoom.Text + oDataRow["RoomNo"].ToString() + ",";
            }
            // The room count is the number of detail rows, for example 2 for the rows above. It is
            // printed after "Room Tariff @".
            lblRoomCount.Text = oDataSet.Tables[0].Rows.Count.ToString();

            // The transaction object is given flag 30 and the checkout id before its select runs.
            // The home address comes from the fifth result table, index 4, and the last row wins.
            clsTransacton oclsTransacton = new clsTransacton();
            oclsTransacton.Flag = 30;
            oclsTransacton.CheckoutId = Id;
            oDataSet = oclsTransacton.sp_ExecuteSelectQuery();

            foreach (DataRow oDataRow in oDataSet.Tables[4].Rows)
            {
                txtGuestAddress.Text = oDataRow["HomeAddress"].ToString();
            }
        }


        /// <summary>
        /// Stores the checkout id for the Load handler. It only has an effect when called before
        /// the form is shown, since Load reads Id once.
        /// </summary>
        public void LoadWindow(int _Id)
        {

            Id = _Id;
        }


        /// <summary>
        /// Sends the bill to the printer first, then opens the preview of the same document. The
        /// preview raises PrintPage again and redraws from the current control texts.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            pd.Print();
            ppd.Show();
        }

        /// <summary>
        /// Draws the whole bill on one page; HasMorePages is left false, so each print job has a
        /// single page. Rows run down from the top margin: most rows advance y by the font height
        /// plus a 10-unit gap, and divider lines advance by the font height alone. Captions start
        /// at the left margin, and amounts are right-aligned by subtracting their measured width
        /// from the right margin.
        /// </summary>
        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            float x = 0;
            float y = 0;
            // The fonts, brush and pen are created anew on each page and disposed at its end.
            Font pagefont = new Font("Arial", 10);
            int fontheight = pagefont.Height;
            float pagewidth = e.MarginBounds.Width;
            // Paper size and margins are in hundredths of an inch, so this sets 4.4 by 6.3 inches
            // with half-inch margins. They are set on the document's default settings while a page
            // is already being drawn, so this page's MarginBounds do not change. Later jobs, such
            // as the preview after printing, use them, giving a margin width of 440 - 100 = 340.
            PaperSize pSize = new PaperSize("Custom Paper Size", 440, 630);
            pd.DefaultPageSettings.PaperSize = pSize;
            Margins margins = new Margins(50,50,50,50);
            pd.DefaultPageSettings.Margins = margins;
            int topMargin = 10;
            string strLine = "";

            SolidBrush sbr = new SolidBrush(Color.Black);
            Pen p = new Pen(Brushes.Black);

            e.Graphics.DrawRectangle(p, e.MarginBounds.Left, e.MarginBounds.Top, e.MarginBounds.Width, e.MarginBounds.Height);

            Font fontTitle = new Font("Arial", 12, FontStyle.Bold);

            strLine = lblCompanyName.Text;
            SizeF sizef = e.Graphics.MeasureString(strLine, fontTitle);
            // Centers the title in the margin box. With a 340-wide box starting at 50 and a title
            // 120 wide, x = 50 + 170 - 60 = 160.
            x = e.MarginBounds.Left + ((pagewidth / 2) - (sizef.Width / 2));
            y = e.MarginBounds.Top;
            e.Graphics.DrawString(strLine, fontTitle, sbr, x, y);

            strLine = lblAddress.Text;
            sizef = e.Graphics.MeasureString(strLine, pagefont);
            x = e.MarginBounds.Left + ((pagewidth / 2) - (sizef.Width / 2));
            y = y + fontTitle.Height;
            e.Graphics.DrawString(strLine, pagefont, sbr, x, y);

            // The guest block starts a gap of 10 below the address line so it stands apart from
            // the hotel heading.
            strLine = lblGuest.Text;
            sizef = e.Graphics.MeasureString(strLine, pagefont);
            x = e.MarginBounds.Left;
            y = y + fontheight + topMargin;
            e.Graphics.DrawString(strLine, pagefont, sbr, x, y);

            strLine = txtGuestAddress.Text;
            sizef = e.Graphics.MeasureString(strLine, pagefont);
            x = e.MarginBounds.Left;
            y = y + fontheight;
            e.Graphics.DrawString(strLine, pagefont, sbr, x, y);

            strLine = "GRC No :" + lblGRCNo.Text;
            sizef = e.Graphics.MeasureString(strLine, pagefont);
            x = e.MarginBounds.Left;
            y = y + fontheight + topMargin;
            e.Graphics.DrawString(strLine, pagefont, sbr, x, y);



            // PAX and Bill No share the GRC row's y, since y is not advanced. PAX is centered and
            // Bill No ends at the right margin.
            strLine = "PAX :" + lblPAX.Text;
            sizef = e.Graphics.MeasureString(strLine, pagefont);
            x = e.MarginBounds.Left + ((pagewidth / 2) - (sizef.Width / 2));
            e.Graphics.DrawString(strLine, pagefont, sbr, x, y);

            strLine = "Bill No :" + lblBillNo.Text;
            sizef = e.Graphics.MeasureString(strLine, pagefont);
            x = e.MarginBounds.Right - sizef.Width;
            e.Graphics.DrawString(strLine, pagefont, sbr, x, y);

            y = y + fontheight;
            // Divider under the header block, one font height below the row, with no extra gap.
            e.Graphics.DrawLine(p, e.MarginBounds.Left,  y, e.MarginBounds.Right,  y);

            x = e.MarginBounds.Left;
            y = y + fontheight + topMargin;
            strLine = "No of days occupied : " + lblDays.Text;
            e.Graphics.DrawString(strLine, pagefont, sbr, x, y);

            x = e.MarginBounds.Left;
            y = y + fontheight + topMargin;
            // This prints the number of rooms, followed by the tariff at the right.
            strLine = "Room Tariff @ "+ lblRoomCount.Text;
            e.Graphics.DrawString(strLine, pagefont, sbr, x, y);
            strLine = lblRoomTariff.Text;
            sizef = e.Graphics.MeasureString(strLine, pagefont);
            x = e.MarginBounds.Right - sizef.Width;
            e.Graphics.DrawString(strLine, pagefont, sbr, x, y);

            x = e.MarginBounds.Left;
            y = y + fontheight + topMargin;
            strLine = "Luxury Tax @ " + lblLuxuryTaxPer.Text;
            e.Graphics.DrawString(strLine, pagefont, sbr, x, y);
            strLine = lblLuxuryTax.Text;
            sizef = e.Graphics.MeasureString(strLine, pagefont);
            x = e.MarginBounds.Right - sizef.Width;
            e.Graphics.DrawString(strLine, pagefont, sbr, x, y);

            x = e.MarginBounds.Left;
            y = y + fontheight + topMargin;
            strLine = "Service Tax @ " + lblServiceTaxPer.Text;
            e.Graphics.DrawString(strLine, pagefont, sbr, x, y);
            strLine = lblServiceTax.Text;
            sizef = e.Graphics.MeasureString(strLine, pagefont);
            x = e.MarginBounds.Right - sizef.Width;
            e.Graphics.DrawString(strLine, pagefont, sbr, x, y);

            x = e.MarginBounds.Left;
            y = y + fontheight + topMargin;
            strLine = "Other Expense                        :";
            e.Graphics.DrawString(strLine, pagefont, sbr, x, y);
            strLine = lblOtherExpense.Text;
            sizef = e.Graphics.MeasureString(strLine, pagefont);
            x = e.MarginBounds.Right - sizef.Width;
            e.Graphics.DrawString(strLine, pagefont, sbr, x, y);

            x = e.MarginBounds.Left;
            y = y + fontheight + topMargin;
            strLine = "Grand Total                          :";
            e.Graphics.DrawString(strLine, pagefont, sbr, x, y);
            strLine = lblGrandTotal.Text;
            sizef = e.Graphics.MeasureString(strLine, pagefont);
            x = e.MarginBounds.Right - sizef.Width;
            e.Graphics.DrawString(strLine, pagefont, sbr, x, y);

            y = y + fontheight + topMargin;
            x = e.MarginBounds.Left;
            e.Graphics.DrawString("Discount                             :", pagefont, sbr, x, y);
            strLine = lblDiscount.Text;
            sizef = e.Graphics.MeasureString(strLine, pagefont);
            x = e.MarginBounds.Right - sizef.Width;
            e.Graphics.DrawString(strLine, pagefont, sbr, x, y);

            y = y + fontheight + topMargin;
            x = e.MarginBounds.Left;
            e.Graphics.DrawString("Bill Amount                          :", pagefont, sbr, x, y);
            strLine = lblBillAmount.Text;
            sizef = e.Graphics.MeasureString(strLine, pagefont);
            x = e.MarginBounds.Right - sizef.Width;
            e.Graphics.DrawString(strLine, pagefont, sbr, x, y);

            y = y + fontheight + topMargin;
            x = e.MarginBounds.Left;
            e.Graphics.DrawString("Advance                              :", pagefont, sbr, x, y);
            strLine = lblAdvance.Text;
            sizef = e.Graphics.MeasureString(strLine, pagefont);
            x = e.MarginBounds.Right - sizef.Width;
            e.Graphics.DrawString(strLine, pagefont, sbr, x, y);

            // The totals end with a rule one font height below the advance row, separating them
            // from the amount to settle.
            y = y + fontheight;
            x = e.MarginBounds.Left;
            e.Graphics.DrawLine(p, e.MarginBounds.Left, y, e.MarginBounds.Right, y);

            x = e.MarginBounds.Left;
            y = y + fontheight;
            // The balance row uses the bold title font. The following step therefore advances by
            // that font's height rather than the body font's, so the next rule clears the larger
            // text.
            e.Graphics.DrawString("Received/Refund Amount", fontTitle, sbr, x, y);
            strLine = lblBalanceAmount.Text;
            sizef = e.Graphics.MeasureString(strLine, fontTitle);
            x = e.MarginBounds.Right - sizef.Width;
            e.Graphics.DrawString(strLine, fontTitle, sbr, x, y);

            x = e.MarginBounds.Left;
            y = y + fontTitle.Height;
            e.Graphics.DrawLine(p, e.MarginBounds.Left, y, e.MarginBounds.Right, y);

            x = e.MarginBounds.Left;
            y = y + fontheight;
            e.Graphics.DrawString("Customer's Signature", pagefont, sbr, x, y);
            strLine = "Manger  ";
            sizef = e.Graphics.MeasureString(strLine, pagefont);
            x = e.MarginBounds.Right - sizef.Width;
            e.Graphics.DrawString("Manger  ", pagefont, sbr, x, y);
            pagefont.Dispose(); fontTitle.Dispose(); sbr.Dispose(); p.Dispose();

        }

        /// <summary>
        /// Keeps the form centered in its MDI parent each time it is resized, using the parent's
        /// outer size. For example, a 1024 by 768 parent and a 590 by 705 form give (217, 31).
        /// MdiParent must be set.
        /// </summary>
        private void frmCheckoutBill_Resize(object sender, EventArgs e)
        {
            this.Location = new Point(MdiParent.Width / 2 - this.Width / 2, MdiParent.Height / 2 - this.Height / 2);
        }
        /// <summary>
        /// Prints and previews like the Print button, but without user action. The controls must
        /// already hold the loaded bill, or designer defaults are printed.
        /// </summary>
        public void LoadWindow()
        {
            pd.Print();
            ppd.Show();
        }

       
    }
}
