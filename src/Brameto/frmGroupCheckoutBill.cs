/*
 * Displays and prints the checkout bill for a group stay. On load, the form reads the hotel name
 * and address from tblHotelSettings, the tblCheckout row for Id, and the tblCheckoutDetail rows
 * for Id. It fills labels and the room grid from these, then takes the guest address from the
 * fifth table returned by a stored-procedure call with flag 30. LoadWindow has to set Id before
 * the form loads, because every query filters on it and the field starts at 0. The print handler
 * does not query again; it draws from the label texts and grid rows, so the printout matches what
 * Load put on screen.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Text;

namespace Brameto
{
    public partial class frmGroupCheckoutBill : Form
    {
        public frmGroupCheckoutBill() { InitializeComponent(); }
        /// <summary>
        /// Runs the queries in order and reuses one DataSet variable for each result, so each block
        /// reads its own result before the next query replaces it.
        /// </summary>
        private void frmGroupCheckoutBill_Load(object sender, EventArgs e)
        {
            clsMain Main = new clsMain();
            System.Data.DataSet ds = new System.Data.DataSet();
            string strSql = "";
            strSql = @"SELECT [HotelId],[HotelCode],[HotelName],[Address],[OwnerName],[ContactPerson] ,[PhoneNo],[MobileNo],[Email],[Fax],[LTRegNo],[TimeFormat],[CheckoutType],[LogoUrl],[CheckinNo],[CheckoutNo],[ReservationNo],[RecieptNo],[PaymentNo],[CheckinPrefix],[CheckoutPrefix],[ReservationPrefix],[RecieptPrefix],[PaymentPrefix],[FrontOffice],[HouseKeeping],[Restaurant],[Active] FROM [tblHotelSettings]";
            ds = Main.ExecuteSelectQuery(strSql);
            // If several settings rows come back, the last one wins; if none come back, the labels
            // keep their designer text.
            foreach (System.Data.DataRow drHotelInformation in ds.Tables[0].Rows)
            {
                lblCompanyName.Text = drHotelInformation["HotelName"].ToString();
                lblAddress.Text = drHotelInformation["Address"].ToString();
            }

            // Id is concatenated into the SQL text. If no row matches, every label below keeps its
            // designer default, such as "0.00" or "1".
            strSql = "SELECT [CheckoutId],[CheckinId],[CheckoutNo],[AutoNumber],[CheckinNo],[CheckinDate],[CheckinTime],[CheckoutDate],[CheckoutTime],[GraceHrs],[Days],[MOP],[GuestCode],[GuestName],[BillingLId],[BillingLedger],[NOP],[RoomCategoryId],[RoomCategory],[RoomTariff],[RoomRent],[LuxuryTax],[ServiceTax],[TaxAmount],[InternetUsage],[TelephoneUsage],[OtherExpense],[Amount],[Discount],[BillAmount],[Advance],[RoundOff],[BalanceAmount],[CheckoutType],[UserId],[Date] FROM [tblCheckout] WHERE [CheckoutId]=" + Id;
            ds = Main.ExecuteSelectQuery(strSql);
            foreach (System.Data.DataRow drCheckout in ds.Tables[0].Rows)
            {
                lblArrivalDate.Text = drCheckout["CheckinDate"].ToString() + " " + drCheckout["CheckinTime"].ToString();
                lblDepartureDate.Text = drCheckout["CheckoutDate"].ToString() + " " + drCheckout["CheckoutTime"].ToString();
                lblBalanceAmount.Text = drCheckout["BalanceAmount"].ToString();
                lblBillAmount.Text = drCheckout["BillAmount"].ToString();
                lblBillNo.Text = drCheckout["CheckoutNo"].ToString();
                lblDays.Text = drCheckout["Days"].ToString();
                lblDiscount.Text = drCheckout["Discount"].ToString();
                lblAdvance.Text = drCheckout["Advance"].ToString();
                // Grand Total and Bill Amount both show the BillAmount column, so the two printed
                // lines always carry the same figure.
                lblGrandTotal.Text = drCheckout["BillAmount"].ToString();
                lblGRCNo.Text = drCheckout["CheckinNo"].ToString();
                // The guest name goes into lblGuest, replacing its "Name" text; the printout reads
                // this label.
                lblGuest.Text = drCheckout["GuestName"].ToString();
                lblLuxuryTax.Text = drCheckout["LuxuryTax"].ToString();
                lblOtherExpense.Text = drCheckout["OtherExpense"].ToString();
                lblPAX.Text = drCheckout["NOP"].ToString();
                lblRoomRent.Text = drCheckout["RoomRent"].ToString();
                lblRoomTariff.Text = drCheckout["RoomTariff"].ToString();
                lblServiceTax.Text = drCheckout["ServiceTax"].ToString();
            }
            strSql = "SELECT [CheckoutId],[RoomCategoryId],[RoomCategory],[RoomId],[RoomNo],[RoomTariff],[RoomRent],[LuxuryTaxPer],[LuxuryTax],[ServiceTaxPer],[ServiceTax],[TaxAmount],[Amount] FROM [tblCheckoutDetail] WHERE [CheckoutId]=" + Id;
            ds = Main.ExecuteSelectQuery(strSql);
            foreach (System.Data.DataRow drCheckoutDetail in ds.Tables[0].Rows)
            {
                // These percentages are overwritten for each detail row, so the bill shows the
                // rates of the last room row returned.
                lblServiceTaxPer.Text = drCheckoutDetail["ServiceTaxPer"].ToString();
                lblLuxuryTaxPer.Text = drCheckoutDetail["LuxuryTaxPer"].ToString();
                // Because the grid has AllowUserToAddRows set to false, the row at Count - 1 is
                // always the one just added. Each added row gets both cells set, and pd_PrintPage
                // relies on that when it calls Value.ToString().
                dgv.Rows.Add();
                dgv.Rows[dgv.Rows.Count - 1].Cells["RoomCategory"].Value = drCheckoutDetail["RoomCategory"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["RoomNo"].Value = drCheckoutDetail["RoomNo"].ToString();
            }
            // This counts the tblCheckoutDetail rows, one per room. It must run before ds is
            // reassigned below, or it would count the stored-procedure result instead.
            lblRoomCount.Text = ds.Tables[0].Rows.Count.ToString();

            clsTransacton Transaction = new clsTransacton();
            // The flag and CheckoutId are the inputs to sp_ExecuteSelectQuery. The result must
            // hold at least five tables, because table index 4 is read for the address.
            Transaction.Flag = 30;
            Transaction.CheckoutId = Id;
            ds = Transaction.sp_ExecuteSelectQuery();

            // If that table has several rows, the last HomeAddress wins; if it has none, the
            // address box stays empty.
            foreach (System.Data.DataRow dr in ds.Tables[4].Rows)
            {
                txtGuestAddress.Text = dr["HomeAddress"].ToString();
            }
        }
        /// <summary>
        /// Draws the whole bill on one page. It moves a y cursor down the page: by a font height
        /// per line, plus row (10) before each new section. Left-column text starts at
        /// MarginBounds.Left, and right-column values are right-aligned to MarginBounds.Right.
        /// </summary>
        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            float x = 0;
            float y = 0;
            //top margin 50
            Font printFont = new Font("Arial", 10);
            int printFontHeight = printFont.Height;

            // pageWidth is read from this page's margin bounds before the settings below change,
            // so centring uses the bounds this page was actually given.
            float pageWidth = e.MarginBounds.Width;
            // This handler runs after this page's e.MarginBounds is already fixed, so these paper
            // and margin settings shape later print or preview runs rather than the page being
            // drawn. Applied, 440x630 with 50 on each side gives margin bounds of 340x530.
            System.Drawing.Printing.PaperSize ps = new System.Drawing.Printing.PaperSize("Custom Paper Size", 440, 630);
            pd.DefaultPageSettings.PaperSize = ps;

            System.Drawing.Printing.Margins margin = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            pd.DefaultPageSettings.Margins = margin;

            // row is the extra vertical gap added between logical sections, on top of a line
            // height.
            int row = 10;
            string myString = "";
            Font myFont = new Font("Arial", 12, FontStyle.Bold);

            System.Drawing.SolidBrush myBrush = new System.Drawing.SolidBrush(Color.Black);
            System.Drawing.Pen myPen = new Pen(Brushes.Black);
            e.Graphics.DrawRectangle(myPen, e.MarginBounds.Left, e.MarginBounds.Top, e.MarginBounds.Width, e.MarginBounds.Height);

            myString = lblCompanyName.Text;
            float Stringwidth = e.Graphics.MeasureString(myString, myFont).Width;
            // This centres the string in the margin bounds. For example, with Left 50, pageWidth
            // 340 and a 120-wide string, x = 50 + 170 - 60 = 160.
            x = (e.MarginBounds.Left + (pageWidth / 2)) - (Stringwidth / 2);
            y = e.MarginBounds.Top;
            e.Graphics.DrawString(myString, myFont, myBrush, x, y);

            myString = lblAddress.Text;
            Stringwidth = e.Graphics.MeasureString(myString, printFont).Width;
            x = (e.MarginBounds.Left + (pageWidth / 2)) - (Stringwidth / 2);
            // The address line sits one bold-font height below the title, because the title used
            // myFont.
            y += myFont.Height;
            e.Graphics.DrawString(myString, printFont, myBrush, x, y);

            myString = lblGuest.Text;
            Stringwidth = e.Graphics.MeasureString(myString, printFont).Width;
            x = e.MarginBounds.Left;
            y = y + printFontHeight + row;
            e.Graphics.DrawString(myString, printFont, myBrush, x, y);

            myString = txtGuestAddress.Text;
            Stringwidth = e.Graphics.MeasureString(myString, printFont).Width;
            x = e.MarginBounds.Left;
            y = y + printFontHeight;
            e.Graphics.DrawString(myString, printFont, myBrush, x, y);

            myString = "GRC No :" + lblGRCNo.Text;
            Stringwidth = e.Graphics.MeasureString(myString, printFont).Width;
            x = e.MarginBounds.Left;
            y = y + printFontHeight + row;
            e.Graphics.DrawString(myString, printFont, myBrush, x, y);

            myString = "PAX :" + lblPAX.Text;
            Stringwidth = e.Graphics.MeasureString(myString, printFont).Width;
            // PAX is centred on the same y as the GRC number, and the bill number is right-aligned
            // on that line too, so the three share one row.
            x = (e.MarginBounds.Left + (pageWidth / 2)) - (Stringwidth / 2);
            e.Graphics.DrawString(myString, printFont, myBrush, x, y);

            myString = "Bill No :" + lblBillNo.Text;
            Stringwidth = e.Graphics.MeasureString(myString, printFont).Width;
            // Right alignment: a 60-wide string with Right at 390 starts at x = 330.
            x = e.MarginBounds.Right - Stringwidth;
            e.Graphics.DrawString(myString, printFont, myBrush, x, y);

            y = y + printFontHeight;
            x = e.MarginBounds.Left;
            myString = "RoomCategory";
            e.Graphics.DrawString(myString, printFont, myBrush, x, y);

            myString = "Room";
            Stringwidth = e.Graphics.MeasureString(myString, printFont).Width;
            x = e.MarginBounds.Right - Stringwidth;
            e.Graphics.DrawString(myString, printFont, myBrush, x, y);



            y = y + printFontHeight;
            // Each grid row prints as one line. The page never sets HasMorePages, so a long room
            // list pushes the totals down and anything past the bottom edge is not printed.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                x = e.MarginBounds.Left;
                myString = dgv.Rows[i].Cells["RoomCategory"].Value.ToString();
                e.Graphics.DrawString(myString, printFont, myBrush, x, y);

                myString = dgv.Rows[i].Cells["RoomNo"].Value.ToString();
                Stringwidth = e.Graphics.MeasureString(myString, printFont).Width;
                x = e.MarginBounds.Right - Stringwidth;
                e.Graphics.DrawString(myString, printFont, myBrush, x, y);
                y = y + printFontHeight;
            }


            // Closing line under the room list, drawn at the cursor before it moves on.
            e.Graphics.DrawLine(myPen, e.MarginBounds.Left, y, e.MarginBounds.Right, y);

            x = e.MarginBounds.Left;
            y = y + printFontHeight + row;
            e.Graphics.DrawString("No of days occupied : " + this.lblDays.Text, printFont, myBrush, x, y);

            x = e.MarginBounds.Left;
            y = y + printFontHeight + row;
            // This line prints the room count after "@", while the tariff value goes in the right
            // column.
            e.Graphics.DrawString("Room Tariff @ " + this.lblRoomCount.Text, printFont, myBrush, x, y);
            myString = this.lblRoomTariff.Text;
            Stringwidth = e.Graphics.MeasureString(myString, printFont).Width;
            x = e.MarginBounds.Right - Stringwidth;
            e.Graphics.DrawString(myString, printFont, myBrush, x, y);

            x = e.MarginBounds.Left;
            y = y + printFontHeight + row;
            e.Graphics.DrawString("Luxury Tax @ " + this.lblLuxuryTaxPer.Text, printFont, myBrush, x, y);
            myString = this.lblLuxuryTax.Text;
            Stringwidth = e.Graphics.MeasureString(myString, printFont).Width;
            x = e.MarginBounds.Right - Stringwidth;
            e.Graphics.DrawString(myString, printFont, myBrush, x, y);

            x = e.MarginBounds.Left;
            y = y + printFontHeight + row;
            e.Graphics.DrawString("Service Tax @ " + this.lblServiceTaxPer.Text, printFont, myBrush, x, y);
            myString = this.lblServiceTax.Text;
            Stringwidth = e.Graphics.MeasureString(myString, printFont).Width;
            x = e.MarginBounds.Right - Stringwidth;
            e.Graphics.DrawString(myString, printFont, myBrush, x, y);

            x = e.MarginBounds.Left;
            y = y + printFontHeight + row;
            // The padded labels only space out the text; the amounts are placed by the
            // right-alignment code, not by these spaces.
            e.Graphics.DrawString("Other Expense                        :", printFont, myBrush, x, y);
            myString = this.lblOtherExpense.Text;
            Stringwidth = e.Graphics.MeasureString(myString, printFont).Width;
            x = e.MarginBounds.Right - Stringwidth;
            e.Graphics.DrawString(myString, printFont, myBrush, x, y);

            x = e.MarginBounds.Left;
            y = y + printFontHeight + row;
            e.Graphics.DrawString("Grand Total                          :", printFont, myBrush, x, y);
            myString = this.lblGrandTotal.Text;
            Stringwidth = e.Graphics.MeasureString(myString, printFont).Width;
            x = e.MarginBounds.Right - Stringwidth;
            e.Graphics.DrawString(myString, printFont, myBrush, x, y);

            y = y + printFontHeight + row;
            x = e.MarginBounds.Left;
            e.Graphics.DrawString("Discount                             :", printFont, myBrush, x, y);
            myString = this.lblDiscount.Text;
            Stringwidth = e.Graphics.MeasureString(myString, printFont).Width;
            x = e.MarginBounds.Right - Stringwidth;
            e.Graphics.DrawString(myString, printFont, myBrush, x, y);

            y = y + printFontHeight + row;
            x = e.MarginBounds.Left;
            e.Graphics.DrawString("Bill Amount                          :", printFont, myBrush, x, y);
            myString = this.lblBillAmount.Text;
            Stringwidth = e.Graphics.MeasureString(myString, printFont).Width;
            x = e.MarginBounds.Right - Stringwidth;
            e.Graphics.DrawString(myString, printFont, myBrush, x, y);

            y = y + printFontHeight + row;
            x = e.MarginBounds.Left;
            e.Graphics.DrawString("Advance                              :", printFont, myBrush, x, y);
            myString = this.lblAdvance.Text;
            Stringwidth = e.Graphics.MeasureString(myString, printFont).Width;
            x = e.MarginBounds.Right - Stringwidth;
            e.Graphics.DrawString(myString, printFont, myBrush, x, y);

            // Only one line height is added here, with no row gap, so the separator sits close
            // under the Advance line.
            y = y + printFontHeight;
            x = e.MarginBounds.Left;
            e.Graphics.DrawLine(myPen, e.MarginBounds.Left, y, e.MarginBounds.Right, y);

            x = e.MarginBounds.Left;
            y = y + printFontHeight;
            // The balance line uses the bold 12-point font for both the caption and the amount, so
            // the width is measured with myFont.
            e.Graphics.DrawString("Received/Refund Amount", myFont, myBrush, x, y);
            myString = this.lblBalanceAmount.Text;
            Stringwidth = e.Graphics.MeasureString(myString, myFont).Width;
            x = e.MarginBounds.Right - Stringwidth;
            e.Graphics.DrawString(myString, myFont, myBrush, x, y);

            x = e.MarginBounds.Left;
            // The cursor steps by the bold font's height, because the line just drawn used myFont.
            y = y + myFont.Height;
            e.Graphics.DrawLine(myPen, e.MarginBounds.Left, y, e.MarginBounds.Right, y);

            x = e.MarginBounds.Left;
            y = y + printFontHeight;
            e.Graphics.DrawString("Customer's Signature", printFont, myBrush, x, y);
            myString = "Manger  ";
            Stringwidth = e.Graphics.MeasureString(myString, printFont).Width;
            x = e.MarginBounds.Right - Stringwidth;
            e.Graphics.DrawString("Manger  ", printFont, myBrush, x, y);
            // The fonts, brush and pen are created on every call to this handler, so they are
            // released here at the end of each page.
            printFont.Dispose(); myFont.Dispose(); myBrush.Dispose(); myPen.Dispose();
        }
        /// <summary>
        /// Call this before showing the form; frmGroupCheckoutBill_Load reads Id, and changing it
        /// afterwards does not reload the data.
        /// </summary>
        public void LoadWindow(int _Id)
        {
            this.Id = _Id;
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Print sends pd straight to the printer, which raises PrintPage. The preview dialog
            // then renders the same document again, so the handler runs once for each.
            pd.Print();
            ppd.Show();
        }
    }
}
