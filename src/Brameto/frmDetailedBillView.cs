/*
 * Lists one ledger's transactions for a date range in a grid, with a running Dr/Cr balance and a
 * totals row. It can also lay out one sale as a 50-column text bill for a printer. LoadWindow
 * stores the ledger id and dates that the Load handler reads, so it must run before the form is
 * shown. DotPrint reads the shop settings, the sale header and its item lines, and writes them as
 * fixed-width text to a file under the startup folder. It then closes the file and passes it, with
 * the printer chosen in cmbPrinter, to clsThermalPrint.RBillPrint.
 */
using System;
using System.Data;
using System.Management;
using System.Windows.Forms;
using System.IO;

namespace Brameto
{
    public partial class frmDetailedBillView : Form
    {

        /// <summary>
        /// Report parameters set by LoadWindow; they must be assigned before the form is shown,
        /// because the Load handler reads them.
        /// </summary>
        int LId; DateTime From; DateTime To;
        /// <summary>
        /// LoadWindow stores this, but the Load handler does not read it and always runs the ledger
        /// query.
        /// </summary>
        private string Report = "";
        public frmDetailedBillView()
        {
            InitializeComponent();
        }

        public void LoadWindow(string _Report, int _LId, DateTime _From, DateTime _To)
        {
            Report = _Report;
            LId = _LId;
            From = _From;
            To = _To;
        }

        private void frmDetailedBillView_Load(object sender, EventArgs e)
        {
            DataSet ds = new DataSet(); clsAccounts objAccount = new clsAccounts();
            objAccount.Flag = 40; objAccount.DrLId = LId; objAccount.FromDate = From; objAccount.ToDate = To;
            // Rows are grouped on date, number, type and particulars, so several entries of one
            // voucher collapse into a single line, shown by date in the order they were posted.
            String sql = "SELECT [TrDate],[TrNo],[TrType],[Particulars],SUM([AmountD]) AS Debit,SUM([AmountC])AS Credit,(SUM([AmountD])-SUM([AmountC])) AS Balance FROM [tblAccount] WHERE [DrLId]=" + LId + " AND [TrDate] BETWEEN '" + From.ToString("s") + "' AND '" + To.ToString("s") + "' GROUP BY [TrDate],[TrNo],[TrType],[Particulars] ORDER BY [TrDate],MIN([AccountId])";
            ds = objAccount.ExecuteSelectQuery(sql);
            double creditTotal = 0, debitTotal = 0, balance = 0, sDebitTot = 0, sCreditTot = 0, sbalance = 0; Boolean sbool = false;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dgv.Rows.Add();
                dgv.Rows[dgv.Rows.Count - 1].Cells["TrDate"].Value = ds.Tables[0].Rows[i]["TrDate"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["Particulars"].Value = ds.Tables[0].Rows[i]["Particulars"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["TrType"].Value = ds.Tables[0].Rows[i]["TrType"].ToString();
                dgv.Rows[dgv.Rows.Count - 1].Cells["TrNo"].Value = ds.Tables[0].Rows[i]["TrNo"].ToString();
                debitTotal += Convert.ToDouble(ds.Tables[0].Rows[i]["Debit"]);
                dgv.Rows[dgv.Rows.Count - 1].Cells["Debit"].Value = Convert.ToDouble(ds.Tables[0].Rows[i]["Debit"]).ToString("0.00");
                creditTotal += Convert.ToDouble(ds.Tables[0].Rows[i]["Credit"]);
                dgv.Rows[dgv.Rows.Count - 1].Cells["Credit"].Value = Convert.ToDouble(ds.Tables[0].Rows[i]["Credit"]).ToString("0.00");
                // The running balance covers all rows so far. For example, Debit 100 then Credit
                // 150 shows 100.00 Dr, then 50.00 Cr. Exactly zero prints 0.00 without a suffix.
                balance = debitTotal - creditTotal;
                if (balance > 0)
                {
                    dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = Math.Abs(balance).ToString("0.00") + " Dr";
                }
                else if (balance < 0)
                {
                    dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = Math.Abs(balance).ToString("0.00") + " Cr";
                }
                else
                {
                    dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = balance.ToString("0.00");
                }
                sDebitTot = debitTotal;
                sCreditTot = creditTotal;
                sbool = true;
            }
            // sbool is set only inside the loop, so an empty range adds no totals row. The totals
            // row leaves the text columns blank.
            if (sbool == true)
            {
                dgv.Rows.Add();
                dgv.Rows[dgv.Rows.Count - 1].Cells["Debit"].Value = sDebitTot.ToString("0.00");
                dgv.Rows[dgv.Rows.Count - 1].Cells["Credit"].Value = sCreditTot.ToString("0.00");
                sbalance = sDebitTot - sCreditTot;
                if (sbalance > 0)
                {
                    dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = Math.Abs(sbalance).ToString("0.00") + " Dr";
                }
                else if (sbalance < 0)
                {
                    dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = Math.Abs(sbalance).ToString("0.00") + " Cr";
                }
                else
                {
                    dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value = sbalance.ToString("0.00");
                }
            }

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds the bill for the sale with this SalesId. First come the header from the settings
        /// rows, then the bill number line and the item table. Last come the totals, counter,
        /// narration and footer. Each call overwrites the same file.
        /// </summary>
        private void DotPrint(int SalesId)
        {
            try
            {
                // A StreamWriter opened on a path creates or truncates the file, so the previous
                // bill is lost. The using declaration still disposes the writer if any later step
                // throws.
                string kotLocation = Application.StartupPath + "\\Resources\\DotmatrixPrint.txt";
                using StreamWriter sw = new StreamWriter(kotLocation);
                int charLimit = 50;
                int len = 0, x = 0; int gap = 0;
                // Serves both as the source of leading spaces for centring and as a blank line
                // when written whole.
                string pad = "                                          ";
                string toPrint = "";
                clsMain obj = new clsMain();
                obj.Flag = 1;
                DataSet dsOrg = new DataSet(), dsSales = new DataSet();
                string sql = "SELECT [RestaurantId],[RestaurantCode],[RestaurantName],[Address],[ContactNo],[MobileNo],[Header],[Footer],[Tax],[DiscountType] FROM [tblRestaurantSettings]";
                dsOrg = obj.ExecuteSelectQuery(sql);
                foreach (DataRow dr in dsOrg.Tables[0].Rows)
                {
                    string name = dr["RestaurantName"].ToString();
                    // Address lines are split on '\n' only. Text stored with "\r\n" keeps a '\r'
                    // at the end of each piece, and that character counts toward the centring
                    // length.
                    string[] add = dr["Address"].ToString().Split('\n');

                    len = name.Length;
                    // Centring: with name length 20, x = 25 - 10 = 15 leading spaces. The pad
                    // string has 42 characters, so x can never exceed 25, and a line too long to
                    // centre starts at 0; lines longer than charLimit are cut at the right.
                    x = Math.Max(0, charLimit / 2 - len / 2);
                    toPrint = pad.Substring(0, x);
                    toPrint += name;
                    if (toPrint.Length > charLimit)
                        toPrint = toPrint.Substring(0, charLimit);
                    sw.WriteLine(toPrint);
                    foreach (string str in add)
                    {
                        len = str.Length;
                        x = Math.Max(0, charLimit / 2 - len / 2);
                        toPrint = pad.Substring(0, x);
                        toPrint += str;
                        if (toPrint.Length > charLimit)
                            toPrint = toPrint.Substring(0, charLimit);
                        sw.WriteLine(toPrint);

                    }

                }
                sw.WriteLine(pad);
                obj.Flag = 132;
                sql = "SELECT [SalesNo],[AutoNumber],[SalesDate],[SalesType],[MOP],[Charge],[OrderId],[OrderNo],[LedgerId],[Ledger],[CostCenterId],[CostCenter],[RoomId],[RoomNo],[TableId],[Table],[PAX],[CounterId],[Counter],[PriceListId],[PriceList],[GrossAmount],[Discount],[NetAmount],[TaxAmount],[ServiceTax],[Amount],[OtherExpense],[BillDiscount],[TotalAmount],[Narration],[UserId],[Date],[Cancelled],[Ready],[Processed] FROM [tblSales] WHERE [SalesId]=" + SalesId;
                dsSales = obj.ExecuteSelectQuery(sql);
                // Starts as "0", so the later Convert.ToInt32 still gets a number if no sale row
                // is found.
                string salesNo = "0";
                foreach (DataRow dRow in dsSales.Tables[0].Rows)
                {
                    salesNo = dRow["SalesNo"].ToString();
                    string pax = " PAX: " + dRow["PAX"].ToString();
                    string billNo = "Bill No :" + salesNo + pax;
                    // Prints the time of printing, not the stored SalesDate.
                    string date = "Date :" + DateTime.Now.ToString("dd-MMM-yyyy hh:mm tt");
                    // Puts the bill number on the left and the date on the right. If the two
                    // strings together exceed 50 characters, gap is negative, the loop adds
                    // nothing and the line runs past the width.
                    gap = charLimit - (billNo.Length + date.Length);
                    toPrint = billNo;
                    for (int i = 0; i < gap; i++)
                    {
                        toPrint += " ";
                    }
                    toPrint += date;
                    sw.WriteLine(toPrint);
                }
                toPrint = "--------------------------------------------------";
                sw.WriteLine(toPrint);
                toPrint = "SlNo Item                 Qty   Rate Tax%   Amount";
                sw.WriteLine(toPrint);
                toPrint = "--------------------------------------------------";
                sw.WriteLine(toPrint);
                DataSet details = new DataSet();
                sql = "SELECT [SalesId],[ItemId],[ItemCode],[ItemName],[Qty],[Rate],[GrossAmount],[Discount] " +
                      ",[NetAmount],[TaxPer],[TaxAmount],[Amount] FROM [tblSalesDetail] WHERE [SalesId]=" + SalesId +
                      " ORDER BY [Order]";
                details = obj.ExecuteSelectQuery(sql);
                // Serial numbers use the "00" format, so 1 prints as 01 and the row begins with a
                // 4-character field. From 100 on, the field gains a digit and pushes the row to 51
                // characters.
                int x2 = 0;
                foreach (DataRow drow in details.Tables[0].Rows)
                {
                    x2++;
                    string slno = x2.ToString("00") + "  ";
                    string name = drow["ItemName"].ToString();
                    // Each column is padded, then cut, to a fixed width of 20, 3, 6, 4 and 8. With
                    // the separating spaces the row is 4+1+20+1+3+1+6+1+4+1+8 = 50 characters.
                    // Long values lose their right end; for example, an amount of 123456789.50
                    // prints as 12345678.
                    name = name.PadRight(20, ' ');
                    name = name.Substring(0, 20);
                    // Math.Round uses banker's rounding by default, so 2.5 becomes 2 and 3.5
                    // becomes 4.
                    string qty = Math.Round(Convert.ToDouble(drow["Qty"]), 0).ToString();
                    qty = qty.PadLeft(3, ' ');
                    qty = qty.Substring(0, 3);
                    string rate = drow["Rate"].ToString();
                    rate = rate.PadLeft(6, ' ');
                    rate = rate.Substring(0, 6);
                    string taxPer = drow["TaxPer"].ToString();
                    taxPer = taxPer.PadLeft(4, ' ');
                    taxPer = taxPer.Substring(0, 4);
                    string amount = drow["Amount"].ToString();
                    amount = amount.PadLeft(8, ' ');
                    amount = amount.Substring(0, 8);
                    toPrint = slno + " " + name + " " + qty + " " + rate + " " + taxPer + " " + amount;
                    sw.WriteLine(toPrint);


                }
                toPrint = "--------------------------------------------------";
                sw.WriteLine(toPrint);

                string table = "";
                string counter = "";
                string narration = "";
                // A second pass over the sale row, this time for the totals. table and counter
                // keep the values of the last row, and stay empty if no row was found.
                foreach (DataRow dRow in dsSales.Tables[0].Rows)
                {
                    string total = "Total :" + dRow["TotalAmount"].ToString();
                    string taxAmt = "VAT :" + dRow["TaxAmount"].ToString();
                    string servTax = dRow["ServiceTax"].ToString();
                    string bDisc = "Discount :" + dRow["BillDiscount"].ToString();
                    narration = dRow["Narration"].ToString();
                    toPrint = "                                                  ";
                    sw.WriteLine(toPrint);
                    toPrint = "                                                  ";
                    sw.WriteLine(toPrint);
                    toPrint = "                                                  ";
                    // Right-aligns the label by cutting the blank line to its length minus the
                    // label's, then appending the label. A label longer than the blank line makes
                    // Substring throw, and the catch below reports it.
                    toPrint = toPrint.Substring(0, toPrint.Length - bDisc.Length);
                    toPrint += bDisc;
                    sw.WriteLine(toPrint);
                    toPrint = "                                                  ";

                    toPrint = toPrint.Substring(0, toPrint.Length - total.Length);
                    toPrint += total;
                    sw.WriteLine(toPrint);
                    table = dRow["Table"].ToString();
                    counter = "Counter :" + dRow["Counter"].ToString();
                }
                sw.WriteLine(pad);

                // Keeps the last two digits of the bill number; for example, 1234 gives 34. A
                // non-numeric SalesNo makes Convert.ToInt32 throw.
                int order = Convert.ToInt32(salesNo) % 100;


                toPrint = "";
                toPrint += "                                                               ";
                // The spaces are cut to charLimit, then shortened by the counter text so that it
                // ends at column 50. For example, "Counter :A1" (11 characters) starts after 39
                // spaces.
                toPrint = toPrint.Substring(0, charLimit);
                toPrint = toPrint.Substring(0, charLimit - counter.Length);
                toPrint += counter;
                sw.WriteLine(toPrint);
                sw.WriteLine(pad);

                // Padding and then cutting gives exactly 50 characters. A short or empty narration
                // becomes a padded line, and a longer one loses everything after 50 characters.
                narration = narration.PadRight(charLimit, ' ');
                toPrint = narration.Substring(0, charLimit);
                sw.WriteLine(toPrint);


                // Footer lines are centred the same way as the header, with one block for each
                // settings row.
                foreach (DataRow dr in dsOrg.Tables[0].Rows)
                {
                    string footer = dr["Footer"].ToString();
                    string[] footer2 = footer.Split('\n');
                    foreach (string str in footer2)
                    {
                        len = str.Length;
                        x = Math.Max(0, charLimit / 2 - len / 2);
                        toPrint = pad.Substring(0, x);
                        toPrint += str;
                        if (toPrint.Length > charLimit)
                            toPrint = toPrint.Substring(0, charLimit);
                        sw.WriteLine(toPrint);
                    }
                }
                // The thank-you line follows the footer. Trailing blank lines feed the paper past
                // the tear-off point.
                toPrint = "        *** THANK YOU VISIT AGAIN ***";
                sw.WriteLine(toPrint);
                sw.WriteLine(pad);
                sw.WriteLine(pad);
                sw.WriteLine(pad);
                sw.WriteLine(pad);
                sw.WriteLine(pad);
                sw.WriteLine(pad);
                sw.WriteLine(pad);
                // Closed before RBillPrint, so all buffered text is written to the file before the
                // printer routine reads it.
                sw.Close();
                clsThermalPrint objPrint = new clsThermalPrint();
                objPrint.RBillPrint(cmbPrinter.Text, kotLocation);
            }
            catch (Exception ex)
            {
                // A failure while reading data or writing the file ends the bill here with a
                // message. If it happens before RBillPrint, nothing is sent to the printer.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
