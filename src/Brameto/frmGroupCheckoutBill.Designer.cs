using System.Drawing.Imaging;
using System.Drawing.Text;

namespace Brameto
{
    partial class frmGroupCheckoutBill
    {
        private System.ComponentModel.IContainer components = null;
        private int Id = 0;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGroupCheckoutBill));
            this.txtGuestAddress = new System.Windows.Forms.TextBox();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblAdvance = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblGRCNo = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblRoomCount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblBalanceAmount = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.lblBillAmount = new System.Windows.Forms.Label();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.lblGrandTotal = new System.Windows.Forms.Label();
            this.lblOtherExpense = new System.Windows.Forms.Label();
            this.lblServiceTax = new System.Windows.Forms.Label();
            this.lblLuxuryTax = new System.Windows.Forms.Label();
            this.lblRoomRent = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.lblBillAmountWords = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.lblServiceTaxPer = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lblLuxuryTaxPer = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblRoomTariff = new System.Windows.Forms.Label();
            this.lblDays = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblRoom = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblGuestAdress = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblPAX = new System.Windows.Forms.Label();
            this.lblDepartureDate = new System.Windows.Forms.Label();
            this.lblGuestName = new System.Windows.Forms.Label();
            this.lblArrivalDate = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblGuest = new System.Windows.Forms.Label();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.lblBillNo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.ppd = new System.Windows.Forms.PrintPreviewDialog();
            this.pd = new System.Drawing.Printing.PrintDocument();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.RoomCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // txtGuestAddress
            // 
            this.txtGuestAddress.Location = new System.Drawing.Point(107, 164);
            this.txtGuestAddress.Multiline = true;
            this.txtGuestAddress.Name = "txtGuestAddress";
            this.txtGuestAddress.ReadOnly = true;
            this.txtGuestAddress.Size = new System.Drawing.Size(226, 48);
            this.txtGuestAddress.TabIndex = 116;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(171, 51);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ReadOnly = true;
            this.txtAddress.Size = new System.Drawing.Size(247, 38);
            this.txtAddress.TabIndex = 115;
            // 
            // lblAdvance
            // 
            this.lblAdvance.AutoSize = true;
            this.lblAdvance.Location = new System.Drawing.Point(444, 499);
            this.lblAdvance.Name = "lblAdvance";
            this.lblAdvance.Size = new System.Drawing.Size(28, 13);
            this.lblAdvance.TabIndex = 114;
            this.lblAdvance.Text = "0.00";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(474, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 113;
            this.label3.Text = "Bill No :";
            // 
            // lblGRCNo
            // 
            this.lblGRCNo.AutoSize = true;
            this.lblGRCNo.Location = new System.Drawing.Point(87, 112);
            this.lblGRCNo.Name = "lblGRCNo";
            this.lblGRCNo.Size = new System.Drawing.Size(13, 13);
            this.lblGRCNo.TabIndex = 112;
            this.lblGRCNo.Text = "1";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(28, 389);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(83, 13);
            this.label20.TabIndex = 111;
            this.label20.Text = "Other Expense :";
            // 
            // lblRoomCount
            // 
            this.lblRoomCount.AutoSize = true;
            this.lblRoomCount.Location = new System.Drawing.Point(168, 318);
            this.lblRoomCount.Name = "lblRoomCount";
            this.lblRoomCount.Size = new System.Drawing.Size(13, 13);
            this.lblRoomCount.TabIndex = 110;
            this.lblRoomCount.Text = "1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(147, 318);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 13);
            this.label5.TabIndex = 109;
            this.label5.Text = "*";
            // 
            // lblBalanceAmount
            // 
            this.lblBalanceAmount.AutoSize = true;
            this.lblBalanceAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalanceAmount.Location = new System.Drawing.Point(435, 539);
            this.lblBalanceAmount.Name = "lblBalanceAmount";
            this.lblBalanceAmount.Size = new System.Drawing.Size(58, 25);
            this.lblBalanceAmount.TabIndex = 108;
            this.lblBalanceAmount.Text = "0.00";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(15, 90);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(562, 13);
            this.label44.TabIndex = 107;
            this.label44.Text = "-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            // 
            // lblBillAmount
            // 
            this.lblBillAmount.AutoSize = true;
            this.lblBillAmount.Location = new System.Drawing.Point(444, 473);
            this.lblBillAmount.Name = "lblBillAmount";
            this.lblBillAmount.Size = new System.Drawing.Size(28, 13);
            this.lblBillAmount.TabIndex = 106;
            this.lblBillAmount.Text = "0.00";
            // 
            // lblDiscount
            // 
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.Location = new System.Drawing.Point(444, 447);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(28, 13);
            this.lblDiscount.TabIndex = 105;
            this.lblDiscount.Text = "0.00";
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.AutoSize = true;
            this.lblGrandTotal.Location = new System.Drawing.Point(444, 421);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(28, 13);
            this.lblGrandTotal.TabIndex = 104;
            this.lblGrandTotal.Text = "0.00";
            // 
            // lblOtherExpense
            // 
            this.lblOtherExpense.AutoSize = true;
            this.lblOtherExpense.Location = new System.Drawing.Point(444, 389);
            this.lblOtherExpense.Name = "lblOtherExpense";
            this.lblOtherExpense.Size = new System.Drawing.Size(28, 13);
            this.lblOtherExpense.TabIndex = 103;
            this.lblOtherExpense.Text = "0.00";
            // 
            // lblServiceTax
            // 
            this.lblServiceTax.AutoSize = true;
            this.lblServiceTax.Location = new System.Drawing.Point(444, 365);
            this.lblServiceTax.Name = "lblServiceTax";
            this.lblServiceTax.Size = new System.Drawing.Size(28, 13);
            this.lblServiceTax.TabIndex = 102;
            this.lblServiceTax.Text = "0.00";
            // 
            // lblLuxuryTax
            // 
            this.lblLuxuryTax.AutoSize = true;
            this.lblLuxuryTax.Location = new System.Drawing.Point(444, 341);
            this.lblLuxuryTax.Name = "lblLuxuryTax";
            this.lblLuxuryTax.Size = new System.Drawing.Size(28, 13);
            this.lblLuxuryTax.TabIndex = 101;
            this.lblLuxuryTax.Text = "0.00";
            // 
            // lblRoomRent
            // 
            this.lblRoomRent.AutoSize = true;
            this.lblRoomRent.Location = new System.Drawing.Point(444, 318);
            this.lblRoomRent.Name = "lblRoomRent";
            this.lblRoomRent.Size = new System.Drawing.Size(28, 13);
            this.lblRoomRent.TabIndex = 100;
            this.lblRoomRent.Text = "0.00";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(466, 635);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(43, 13);
            this.label36.TabIndex = 99;
            this.label36.Text = "Manger";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(28, 635);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(106, 13);
            this.label35.TabIndex = 98;
            this.label35.Text = "Customer\'s Signature";
            // 
            // lblBillAmountWords
            // 
            this.lblBillAmountWords.AutoSize = true;
            this.lblBillAmountWords.Location = new System.Drawing.Point(136, 600);
            this.lblBillAmountWords.Name = "lblBillAmountWords";
            this.lblBillAmountWords.Size = new System.Drawing.Size(0, 13);
            this.lblBillAmountWords.TabIndex = 97;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(28, 600);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(102, 13);
            this.label33.TabIndex = 96;
            this.label33.Text = "Bill Amount(Words) :";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(26, 539);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(292, 25);
            this.label32.TabIndex = 95;
            this.label32.Text = "Received/Refund Amount :";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(28, 499);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(56, 13);
            this.label31.TabIndex = 94;
            this.label31.Text = "Advance :";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(28, 473);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(65, 13);
            this.label30.TabIndex = 93;
            this.label30.Text = "Bill Amount :";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(28, 447);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(55, 13);
            this.label28.TabIndex = 92;
            this.label28.Text = "Discount :";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(28, 421);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(69, 13);
            this.label29.TabIndex = 91;
            this.label29.Text = "Grand Total :";
            // 
            // lblServiceTaxPer
            // 
            this.lblServiceTaxPer.AutoSize = true;
            this.lblServiceTaxPer.Location = new System.Drawing.Point(112, 365);
            this.lblServiceTaxPer.Name = "lblServiceTaxPer";
            this.lblServiceTaxPer.Size = new System.Drawing.Size(28, 13);
            this.lblServiceTaxPer.TabIndex = 90;
            this.lblServiceTaxPer.Text = "0.00";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(28, 365);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(78, 13);
            this.label27.TabIndex = 89;
            this.label27.Text = "Service Tax @";
            // 
            // lblLuxuryTaxPer
            // 
            this.lblLuxuryTaxPer.AutoSize = true;
            this.lblLuxuryTaxPer.Location = new System.Drawing.Point(106, 341);
            this.lblLuxuryTaxPer.Name = "lblLuxuryTaxPer";
            this.lblLuxuryTaxPer.Size = new System.Drawing.Size(28, 13);
            this.lblLuxuryTaxPer.TabIndex = 88;
            this.lblLuxuryTaxPer.Text = "0.00";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(28, 341);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(73, 13);
            this.label25.TabIndex = 87;
            this.label25.Text = "Luxury Tax @";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(28, 317);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(73, 13);
            this.label22.TabIndex = 86;
            this.label22.Text = "Room Tariff@";
            // 
            // lblRoomTariff
            // 
            this.lblRoomTariff.AutoSize = true;
            this.lblRoomTariff.Location = new System.Drawing.Point(107, 318);
            this.lblRoomTariff.Name = "lblRoomTariff";
            this.lblRoomTariff.Size = new System.Drawing.Size(28, 13);
            this.lblRoomTariff.TabIndex = 85;
            this.lblRoomTariff.Text = "0.00";
            // 
            // lblDays
            // 
            this.lblDays.AutoSize = true;
            this.lblDays.Location = new System.Drawing.Point(147, 293);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(13, 13);
            this.lblDays.TabIndex = 84;
            this.lblDays.Text = "1";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(28, 293);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(113, 13);
            this.label21.TabIndex = 83;
            this.label21.Text = "No of days Occupied :";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 565);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(562, 13);
            this.label19.TabIndex = 82;
            this.label19.Text = "-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 522);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(562, 13);
            this.label17.TabIndex = 81;
            this.label17.Text = "-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 259);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(562, 13);
            this.label18.TabIndex = 80;
            this.label18.Text = "-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            // 
            // lblRoom
            // 
            this.lblRoom.AutoSize = true;
            this.lblRoom.Location = new System.Drawing.Point(474, 226);
            this.lblRoom.Name = "lblRoom";
            this.lblRoom.Size = new System.Drawing.Size(0, 13);
            this.lblRoom.TabIndex = 79;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(29, 164);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(72, 13);
            this.label16.TabIndex = 75;
            this.label16.Text = "Addess         :";
            // 
            // lblGuestAdress
            // 
            this.lblGuestAdress.AutoSize = true;
            this.lblGuestAdress.Location = new System.Drawing.Point(104, 164);
            this.lblGuestAdress.Name = "lblGuestAdress";
            this.lblGuestAdress.Size = new System.Drawing.Size(45, 13);
            this.lblGuestAdress.TabIndex = 74;
            this.lblGuestAdress.Text = "Address";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(363, 144);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(68, 13);
            this.label14.TabIndex = 73;
            this.label14.Text = "Arrival Date :";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(264, 112);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(34, 13);
            this.label13.TabIndex = 72;
            this.label13.Text = "PAX :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(28, 142);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 13);
            this.label12.TabIndex = 71;
            this.label12.Text = "Guest Name :";
            // 
            // lblPAX
            // 
            this.lblPAX.AutoSize = true;
            this.lblPAX.Location = new System.Drawing.Point(304, 112);
            this.lblPAX.Name = "lblPAX";
            this.lblPAX.Size = new System.Drawing.Size(13, 13);
            this.lblPAX.TabIndex = 70;
            this.lblPAX.Text = "1";
            // 
            // lblDepartureDate
            // 
            this.lblDepartureDate.AutoSize = true;
            this.lblDepartureDate.Location = new System.Drawing.Point(440, 169);
            this.lblDepartureDate.Name = "lblDepartureDate";
            this.lblDepartureDate.Size = new System.Drawing.Size(0, 13);
            this.lblDepartureDate.TabIndex = 69;
            // 
            // lblGuestName
            // 
            this.lblGuestName.AutoSize = true;
            this.lblGuestName.Location = new System.Drawing.Point(109, 142);
            this.lblGuestName.Name = "lblGuestName";
            this.lblGuestName.Size = new System.Drawing.Size(0, 13);
            this.lblGuestName.TabIndex = 68;
            // 
            // lblArrivalDate
            // 
            this.lblArrivalDate.AutoSize = true;
            this.lblArrivalDate.Location = new System.Drawing.Point(440, 146);
            this.lblArrivalDate.Name = "lblArrivalDate";
            this.lblArrivalDate.Size = new System.Drawing.Size(0, 13);
            this.lblArrivalDate.TabIndex = 67;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(345, 167);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(86, 13);
            this.label6.TabIndex = 66;
            this.label6.Text = "Departure Date :";
            // 
            // lblGuest
            // 
            this.lblGuest.AutoSize = true;
            this.lblGuest.Location = new System.Drawing.Point(104, 142);
            this.lblGuest.Name = "lblGuest";
            this.lblGuest.Size = new System.Drawing.Size(35, 13);
            this.lblGuest.TabIndex = 65;
            this.lblGuest.Text = "Name";
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompanyName.Location = new System.Drawing.Point(158, 14);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(273, 31);
            this.lblCompanyName.TabIndex = 64;
            this.lblCompanyName.Text = "Company Name";
            this.lblCompanyName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblBillNo
            // 
            this.lblBillNo.AutoSize = true;
            this.lblBillNo.Location = new System.Drawing.Point(523, 112);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.Size = new System.Drawing.Size(13, 13);
            this.lblBillNo.TabIndex = 63;
            this.lblBillNo.Text = "1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 62;
            this.label2.Text = "GRC No :";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(194, 56);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(45, 13);
            this.lblAddress.TabIndex = 61;
            this.lblAddress.Text = "Address";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(447, 659);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 22);
            this.btnPrint.TabIndex = 60;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // ppd
            // 
            this.ppd.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.ppd.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.ppd.ClientSize = new System.Drawing.Size(400, 300);
            this.ppd.Document = this.pd;
            this.ppd.Enabled = true;
            this.ppd.Icon = ((System.Drawing.Icon)(resources.GetObject("ppd.Icon")));
            this.ppd.Name = "ppd";
            this.ppd.Visible = false;
            // 
            // pd
            // 
            this.pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_PrintPage);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RoomCategory,
            this.RoomNo});
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Location = new System.Drawing.Point(11, 218);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.Size = new System.Drawing.Size(559, 46);
            this.dgv.TabIndex = 117;
            // 
            // RoomCategory
            // 
            this.RoomCategory.HeaderText = "RoomCategory";
            this.RoomCategory.Name = "RoomCategory";
            this.RoomCategory.ReadOnly = true;
            this.RoomCategory.Width = 250;
            // 
            // RoomNo
            // 
            this.RoomNo.HeaderText = "RoomNo";
            this.RoomNo.Name = "RoomNo";
            this.RoomNo.ReadOnly = true;
            this.RoomNo.Width = 250;
            // 
            // frmGroupCheckoutBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 693);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.txtGuestAddress);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblAdvance);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblGRCNo);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.lblRoomCount);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblBalanceAmount);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.lblBillAmount);
            this.Controls.Add(this.lblDiscount);
            this.Controls.Add(this.lblGrandTotal);
            this.Controls.Add(this.lblOtherExpense);
            this.Controls.Add(this.lblServiceTax);
            this.Controls.Add(this.lblLuxuryTax);
            this.Controls.Add(this.lblRoomRent);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.lblBillAmountWords);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.lblServiceTaxPer);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.lblLuxuryTaxPer);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.lblRoomTariff);
            this.Controls.Add(this.lblDays);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.lblRoom);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.lblGuestAdress);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lblPAX);
            this.Controls.Add(this.lblDepartureDate);
            this.Controls.Add(this.lblGuestName);
            this.Controls.Add(this.lblArrivalDate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblGuest);
            this.Controls.Add(this.lblCompanyName);
            this.Controls.Add(this.lblBillNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.btnPrint);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmGroupCheckoutBill";
            this.Text = "GroupCheckoutBill";
            this.Load += new System.EventHandler(this.frmGroupCheckoutBill_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtGuestAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblAdvance;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblGRCNo;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblRoomCount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblBalanceAmount;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label lblBillAmount;
        private System.Windows.Forms.Label lblDiscount;
        private System.Windows.Forms.Label lblGrandTotal;
        private System.Windows.Forms.Label lblOtherExpense;
        private System.Windows.Forms.Label lblServiceTax;
        private System.Windows.Forms.Label lblLuxuryTax;
        private System.Windows.Forms.Label lblRoomRent;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label lblBillAmountWords;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label lblServiceTaxPer;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lblLuxuryTaxPer;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblRoomTariff;
        private System.Windows.Forms.Label lblDays;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblRoom;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblGuestAdress;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblPAX;
        private System.Windows.Forms.Label lblDepartureDate;
        private System.Windows.Forms.Label lblGuestName;
        private System.Windows.Forms.Label lblArrivalDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblGuest;
        private System.Windows.Forms.Label lblCompanyName;
        private System.Windows.Forms.Label lblBillNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.PrintPreviewDialog ppd;
        private System.Drawing.Printing.PrintDocument pd;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomNo;
    }
}
