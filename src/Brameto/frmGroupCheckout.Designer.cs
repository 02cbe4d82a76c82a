namespace Brameto
{
    partial class frmGroupCheckout
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtBillAmount = new System.Windows.Forms.TextBox();
            this.txtGuestCode = new System.Windows.Forms.TextBox();
            this.txtCheckinNo = new System.Windows.Forms.TextBox();
            this.txtTaxAmount = new System.Windows.Forms.TextBox();
            this.txtNOP = new System.Windows.Forms.TextBox();
            this.txtRoomCategoryId = new System.Windows.Forms.TextBox();
            this.txtCheckinId = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.lblBalanceAmount = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.lblServiceTax = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblLuxuryTax = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblServiceTaxPer = new System.Windows.Forms.Label();
            this.lblLuxuryTaxPer = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtRoomRent = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.lblDays = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbMOP = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.txtAdvance = new System.Windows.Forms.TextBox();
            this.txtOtherExpense = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbGuest = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmbCheckinNo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpCheckinDate = new System.Windows.Forms.DateTimePicker();
            this.cmbTT0 = new System.Windows.Forms.ComboBox();
            this.cmbMM0 = new System.Windows.Forms.ComboBox();
            this.cmbHH0 = new System.Windows.Forms.ComboBox();
            this.dtpCheckoutDate = new System.Windows.Forms.DateTimePicker();
            this.cmbGraceHour = new System.Windows.Forms.ComboBox();
            this.cmbTT1 = new System.Windows.Forms.ComboBox();
            this.cmbMM1 = new System.Windows.Forms.ComboBox();
            this.cmbHH1 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblCheckoutNo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.RoomCategoryId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoomCategoryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoomId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoomTariff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoomRent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LuxuryTaxPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LuxuryTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ServiceTaxPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ServiceTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.txtRoomTariff = new System.Windows.Forms.TextBox();
            this.groupBox5.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnSave);
            this.groupBox5.Location = new System.Drawing.Point(13, 529);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(691, 48);
            this.groupBox5.TabIndex = 39;
            this.groupBox5.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(295, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 25);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtBillAmount
            // 
            this.txtBillAmount.Location = new System.Drawing.Point(248, 553);
            this.txtBillAmount.Name = "txtBillAmount";
            this.txtBillAmount.Size = new System.Drawing.Size(20, 20);
            this.txtBillAmount.TabIndex = 33;
            // 
            // txtGuestCode
            // 
            this.txtGuestCode.Location = new System.Drawing.Point(212, 553);
            this.txtGuestCode.Name = "txtGuestCode";
            this.txtGuestCode.Size = new System.Drawing.Size(20, 20);
            this.txtGuestCode.TabIndex = 32;
            // 
            // txtCheckinNo
            // 
            this.txtCheckinNo.Location = new System.Drawing.Point(176, 553);
            this.txtCheckinNo.Name = "txtCheckinNo";
            this.txtCheckinNo.Size = new System.Drawing.Size(20, 20);
            this.txtCheckinNo.TabIndex = 31;
            // 
            // txtTaxAmount
            // 
            this.txtTaxAmount.Location = new System.Drawing.Point(140, 553);
            this.txtTaxAmount.Name = "txtTaxAmount";
            this.txtTaxAmount.Size = new System.Drawing.Size(20, 20);
            this.txtTaxAmount.TabIndex = 30;
            // 
            // txtNOP
            // 
            this.txtNOP.Location = new System.Drawing.Point(104, 553);
            this.txtNOP.Name = "txtNOP";
            this.txtNOP.Size = new System.Drawing.Size(20, 20);
            this.txtNOP.TabIndex = 29;
            // 
            // txtRoomCategoryId
            // 
            this.txtRoomCategoryId.Location = new System.Drawing.Point(68, 553);
            this.txtRoomCategoryId.Name = "txtRoomCategoryId";
            this.txtRoomCategoryId.Size = new System.Drawing.Size(20, 20);
            this.txtRoomCategoryId.TabIndex = 28;
            // 
            // txtCheckinId
            // 
            this.txtCheckinId.Location = new System.Drawing.Point(32, 553);
            this.txtCheckinId.Name = "txtCheckinId";
            this.txtCheckinId.Size = new System.Drawing.Size(20, 20);
            this.txtCheckinId.TabIndex = 27;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.lblBalanceAmount);
            this.groupBox9.Controls.Add(this.label9);
            this.groupBox9.Location = new System.Drawing.Point(13, 473);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(691, 56);
            this.groupBox9.TabIndex = 22;
            this.groupBox9.TabStop = false;
            // 
            // lblBalanceAmount
            // 
            this.lblBalanceAmount.AutoSize = true;
            this.lblBalanceAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalanceAmount.Location = new System.Drawing.Point(533, 19);
            this.lblBalanceAmount.Name = "lblBalanceAmount";
            this.lblBalanceAmount.Size = new System.Drawing.Size(45, 24);
            this.lblBalanceAmount.TabIndex = 0;
            this.lblBalanceAmount.Text = "0.00";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(416, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(111, 24);
            this.label9.TabIndex = 0;
            this.label9.Text = "Grant Total :";
            // 
            // btnCalculate
            // 
            this.btnCalculate.Location = new System.Drawing.Point(457, 441);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(100, 25);
            this.btnCalculate.TabIndex = 16;
            this.btnCalculate.Text = "Calculate";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.lblServiceTax);
            this.groupBox11.Controls.Add(this.label15);
            this.groupBox11.Controls.Add(this.lblLuxuryTax);
            this.groupBox11.Controls.Add(this.label17);
            this.groupBox11.Controls.Add(this.label11);
            this.groupBox11.Controls.Add(this.label20);
            this.groupBox11.Controls.Add(this.lblServiceTaxPer);
            this.groupBox11.Controls.Add(this.lblLuxuryTaxPer);
            this.groupBox11.Controls.Add(this.label16);
            this.groupBox11.Controls.Add(this.txtRoomRent);
            this.groupBox11.Location = new System.Drawing.Point(12, 360);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(343, 112);
            this.groupBox11.TabIndex = 21;
            this.groupBox11.TabStop = false;
            // 
            // lblServiceTax
            // 
            this.lblServiceTax.AutoSize = true;
            this.lblServiceTax.Location = new System.Drawing.Point(233, 71);
            this.lblServiceTax.Name = "lblServiceTax";
            this.lblServiceTax.Size = new System.Drawing.Size(28, 13);
            this.lblServiceTax.TabIndex = 1;
            this.lblServiceTax.Text = "0.00";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(94, 71);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Service Tax :";
            // 
            // lblLuxuryTax
            // 
            this.lblLuxuryTax.AutoSize = true;
            this.lblLuxuryTax.Location = new System.Drawing.Point(233, 49);
            this.lblLuxuryTax.Name = "lblLuxuryTax";
            this.lblLuxuryTax.Size = new System.Drawing.Size(28, 13);
            this.lblLuxuryTax.TabIndex = 1;
            this.lblLuxuryTax.Text = "0.00";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(207, 71);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(15, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "%";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(94, 47);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Luxuary Tax :";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(24, 21);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(67, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "Room Rent :";
            // 
            // lblServiceTaxPer
            // 
            this.lblServiceTaxPer.AutoSize = true;
            this.lblServiceTaxPer.Location = new System.Drawing.Point(169, 71);
            this.lblServiceTaxPer.Name = "lblServiceTaxPer";
            this.lblServiceTaxPer.Size = new System.Drawing.Size(28, 13);
            this.lblServiceTaxPer.TabIndex = 0;
            this.lblServiceTaxPer.Text = "0.00";
            // 
            // lblLuxuryTaxPer
            // 
            this.lblLuxuryTaxPer.AutoSize = true;
            this.lblLuxuryTaxPer.Location = new System.Drawing.Point(169, 48);
            this.lblLuxuryTaxPer.Name = "lblLuxuryTaxPer";
            this.lblLuxuryTaxPer.Size = new System.Drawing.Size(28, 13);
            this.lblLuxuryTaxPer.TabIndex = 0;
            this.lblLuxuryTaxPer.Text = "0.00";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(207, 49);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(15, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "%";
            // 
            // txtRoomRent
            // 
            this.txtRoomRent.Location = new System.Drawing.Point(97, 18);
            this.txtRoomRent.Name = "txtRoomRent";
            this.txtRoomRent.Size = new System.Drawing.Size(196, 20);
            this.txtRoomRent.TabIndex = 1;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.lblDays);
            this.groupBox8.Controls.Add(this.label7);
            this.groupBox8.Location = new System.Drawing.Point(24, 115);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(325, 52);
            this.groupBox8.TabIndex = 23;
            this.groupBox8.TabStop = false;
            // 
            // lblDays
            // 
            this.lblDays.AutoSize = true;
            this.lblDays.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDays.Location = new System.Drawing.Point(186, 15);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(20, 22);
            this.lblDays.TabIndex = 2;
            this.lblDays.Tag = "0";
            this.lblDays.Text = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(119, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 22);
            this.label7.TabIndex = 1;
            this.label7.Text = "Days :";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label24);
            this.groupBox7.Controls.Add(this.cmbMOP);
            this.groupBox7.Controls.Add(this.label23);
            this.groupBox7.Controls.Add(this.label22);
            this.groupBox7.Controls.Add(this.label21);
            this.groupBox7.Controls.Add(this.txtDiscount);
            this.groupBox7.Controls.Add(this.txtAdvance);
            this.groupBox7.Controls.Add(this.txtOtherExpense);
            this.groupBox7.Location = new System.Drawing.Point(361, 291);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(325, 139);
            this.groupBox7.TabIndex = 25;
            this.groupBox7.TabStop = false;
            this.groupBox7.Enter += new System.EventHandler(this.groupBox7_Enter);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(70, 102);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(37, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "MOP :";
            // 
            // cmbMOP
            // 
            this.cmbMOP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMOP.FormattingEnabled = true;
            this.cmbMOP.Items.AddRange(new object[] {
            "Cash",
            "Credit"});
            this.cmbMOP.Location = new System.Drawing.Point(110, 99);
            this.cmbMOP.Name = "cmbMOP";
            this.cmbMOP.Size = new System.Drawing.Size(196, 21);
            this.cmbMOP.TabIndex = 5;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(52, 75);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(55, 13);
            this.label23.TabIndex = 0;
            this.label23.Text = "Discount :";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(50, 48);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(56, 13);
            this.label22.TabIndex = 0;
            this.label22.Text = "Advance :";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(23, 21);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(83, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "Other Expense :";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(110, 72);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(196, 20);
            this.txtDiscount.TabIndex = 1;
            // 
            // txtAdvance
            // 
            this.txtAdvance.Location = new System.Drawing.Point(110, 45);
            this.txtAdvance.Name = "txtAdvance";
            this.txtAdvance.Size = new System.Drawing.Size(196, 20);
            this.txtAdvance.TabIndex = 1;
            // 
            // txtOtherExpense
            // 
            this.txtOtherExpense.Location = new System.Drawing.Point(110, 18);
            this.txtOtherExpense.Name = "txtOtherExpense";
            this.txtOtherExpense.Size = new System.Drawing.Size(196, 20);
            this.txtOtherExpense.TabIndex = 1;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbGuest);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Location = new System.Drawing.Point(12, 291);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(343, 63);
            this.groupBox4.TabIndex = 24;
            this.groupBox4.TabStop = false;
            // 
            // cmbGuest
            // 
            this.cmbGuest.Enabled = false;
            this.cmbGuest.FormattingEnabled = true;
            this.cmbGuest.Location = new System.Drawing.Point(97, 23);
            this.cmbGuest.Name = "cmbGuest";
            this.cmbGuest.Size = new System.Drawing.Size(200, 21);
            this.cmbGuest.TabIndex = 2;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(22, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Guest Name :";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmbCheckinNo);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Location = new System.Drawing.Point(363, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(341, 51);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            // 
            // cmbCheckinNo
            // 
            this.cmbCheckinNo.FormattingEnabled = true;
            this.cmbCheckinNo.Location = new System.Drawing.Point(116, 18);
            this.cmbCheckinNo.Name = "cmbCheckinNo";
            this.cmbCheckinNo.Size = new System.Drawing.Size(200, 21);
            this.cmbCheckinNo.TabIndex = 1;
            this.cmbCheckinNo.SelectedIndexChanged += new System.EventHandler(this.cmbCheckinNo_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(29, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "Checkin No :";
            // 
            // dtpCheckinDate
            // 
            this.dtpCheckinDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCheckinDate.Location = new System.Drawing.Point(121, 61);
            this.dtpCheckinDate.Name = "dtpCheckinDate";
            this.dtpCheckinDate.Size = new System.Drawing.Size(200, 20);
            this.dtpCheckinDate.TabIndex = 10;
            // 
            // cmbTT0
            // 
            this.cmbTT0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTT0.FormattingEnabled = true;
            this.cmbTT0.Items.AddRange(new object[] {
            "AM",
            "PM"});
            this.cmbTT0.Location = new System.Drawing.Point(256, 88);
            this.cmbTT0.Name = "cmbTT0";
            this.cmbTT0.Size = new System.Drawing.Size(65, 21);
            this.cmbTT0.TabIndex = 9;
            // 
            // cmbMM0
            // 
            this.cmbMM0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMM0.FormattingEnabled = true;
            this.cmbMM0.Location = new System.Drawing.Point(188, 88);
            this.cmbMM0.Name = "cmbMM0";
            this.cmbMM0.Size = new System.Drawing.Size(65, 21);
            this.cmbMM0.TabIndex = 7;
            // 
            // cmbHH0
            // 
            this.cmbHH0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHH0.FormattingEnabled = true;
            this.cmbHH0.Location = new System.Drawing.Point(121, 88);
            this.cmbHH0.Name = "cmbHH0";
            this.cmbHH0.Size = new System.Drawing.Size(65, 21);
            this.cmbHH0.TabIndex = 8;
            // 
            // dtpCheckoutDate
            // 
            this.dtpCheckoutDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCheckoutDate.Location = new System.Drawing.Point(471, 62);
            this.dtpCheckoutDate.Name = "dtpCheckoutDate";
            this.dtpCheckoutDate.Size = new System.Drawing.Size(200, 20);
            this.dtpCheckoutDate.TabIndex = 6;
            // 
            // cmbGraceHour
            // 
            this.cmbGraceHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGraceHour.FormattingEnabled = true;
            this.cmbGraceHour.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.cmbGraceHour.Location = new System.Drawing.Point(471, 117);
            this.cmbGraceHour.Name = "cmbGraceHour";
            this.cmbGraceHour.Size = new System.Drawing.Size(65, 21);
            this.cmbGraceHour.TabIndex = 5;
            // 
            // cmbTT1
            // 
            this.cmbTT1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTT1.FormattingEnabled = true;
            this.cmbTT1.Items.AddRange(new object[] {
            "AM",
            "PM"});
            this.cmbTT1.Location = new System.Drawing.Point(608, 87);
            this.cmbTT1.Name = "cmbTT1";
            this.cmbTT1.Size = new System.Drawing.Size(65, 21);
            this.cmbTT1.TabIndex = 5;
            // 
            // cmbMM1
            // 
            this.cmbMM1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMM1.FormattingEnabled = true;
            this.cmbMM1.Location = new System.Drawing.Point(540, 89);
            this.cmbMM1.Name = "cmbMM1";
            this.cmbMM1.Size = new System.Drawing.Size(65, 21);
            this.cmbMM1.TabIndex = 3;
            // 
            // cmbHH1
            // 
            this.cmbHH1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHH1.FormattingEnabled = true;
            this.cmbHH1.Location = new System.Drawing.Point(471, 89);
            this.cmbHH1.Name = "cmbHH1";
            this.cmbHH1.Size = new System.Drawing.Size(65, 21);
            this.cmbHH1.TabIndex = 4;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(394, 121);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(73, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Grace Hours :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(382, 93);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(85, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Checkout Time :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(382, 65);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Checkout Date :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(39, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Checkin Time :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(39, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Checkin Date :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblCheckoutNo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(343, 50);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            // 
            // lblCheckoutNo
            // 
            this.lblCheckoutNo.AutoSize = true;
            this.lblCheckoutNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCheckoutNo.Location = new System.Drawing.Point(165, 17);
            this.lblCheckoutNo.Name = "lblCheckoutNo";
            this.lblCheckoutNo.Size = new System.Drawing.Size(20, 22);
            this.lblCheckoutNo.TabIndex = 0;
            this.lblCheckoutNo.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(35, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "Checkout No :";
            // 
            // dgv
            // 
            this.dgv.AccessibleDescription = "";
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RoomCategoryId,
            this.RoomCategoryName,
            this.RoomId,
            this.RoomNo,
            this.RoomTariff,
            this.RoomRent,
            this.LuxuryTaxPer,
            this.LuxuryTax,
            this.ServiceTaxPer,
            this.ServiceTax,
            this.TaxAmount,
            this.Amount});
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Location = new System.Drawing.Point(12, 173);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.Size = new System.Drawing.Size(711, 103);
            this.dgv.TabIndex = 40;
            // 
            // RoomCategoryId
            // 
            this.RoomCategoryId.HeaderText = "RoomCategoryId";
            this.RoomCategoryId.Name = "RoomCategoryId";
            this.RoomCategoryId.ReadOnly = true;
            this.RoomCategoryId.Visible = false;
            // 
            // RoomCategoryName
            // 
            this.RoomCategoryName.HeaderText = "RoomCategory";
            this.RoomCategoryName.Name = "RoomCategoryName";
            this.RoomCategoryName.ReadOnly = true;
            // 
            // RoomId
            // 
            this.RoomId.HeaderText = "RoomId";
            this.RoomId.Name = "RoomId";
            this.RoomId.ReadOnly = true;
            this.RoomId.Visible = false;
            // 
            // RoomNo
            // 
            this.RoomNo.HeaderText = "RoomNo";
            this.RoomNo.Name = "RoomNo";
            this.RoomNo.ReadOnly = true;
            // 
            // RoomTariff
            // 
            this.RoomTariff.HeaderText = "RoomTariff";
            this.RoomTariff.Name = "RoomTariff";
            this.RoomTariff.ReadOnly = true;
            // 
            // RoomRent
            // 
            this.RoomRent.HeaderText = "RoomRent";
            this.RoomRent.Name = "RoomRent";
            this.RoomRent.ReadOnly = true;
            // 
            // LuxuryTaxPer
            // 
            this.LuxuryTaxPer.HeaderText = "LuxuryTaxPer";
            this.LuxuryTaxPer.Name = "LuxuryTaxPer";
            this.LuxuryTaxPer.ReadOnly = true;
            // 
            // LuxuryTax
            // 
            this.LuxuryTax.HeaderText = "LuxuryTax";
            this.LuxuryTax.Name = "LuxuryTax";
            this.LuxuryTax.ReadOnly = true;
            // 
            // ServiceTaxPer
            // 
            this.ServiceTaxPer.HeaderText = "ServiceTaxPer";
            this.ServiceTaxPer.Name = "ServiceTaxPer";
            this.ServiceTaxPer.ReadOnly = true;
            // 
            // ServiceTax
            // 
            this.ServiceTax.HeaderText = "ServiceTax";
            this.ServiceTax.Name = "ServiceTax";
            this.ServiceTax.ReadOnly = true;
            // 
            // TaxAmount
            // 
            this.TaxAmount.HeaderText = "TaxAmount";
            this.TaxAmount.Name = "TaxAmount";
            this.TaxAmount.ReadOnly = true;
            this.TaxAmount.Visible = false;
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(284, 553);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(20, 20);
            this.txtAmount.TabIndex = 41;
            // 
            // txtRoomTariff
            // 
            this.txtRoomTariff.Location = new System.Drawing.Point(312, 553);
            this.txtRoomTariff.Name = "txtRoomTariff";
            this.txtRoomTariff.Size = new System.Drawing.Size(20, 20);
            this.txtRoomTariff.TabIndex = 42;
            // 
            // frmGroupCheckout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(746, 582);
            this.Controls.Add(this.btnCalculate);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.dtpCheckinDate);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.cmbTT0);
            this.Controls.Add(this.cmbMM0);
            this.Controls.Add(this.cmbHH0);
            this.Controls.Add(this.dtpCheckoutDate);
            this.Controls.Add(this.cmbGraceHour);
            this.Controls.Add(this.cmbTT1);
            this.Controls.Add(this.cmbMM1);
            this.Controls.Add(this.cmbHH1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtCheckinId);
            this.Controls.Add(this.txtRoomCategoryId);
            this.Controls.Add(this.txtNOP);
            this.Controls.Add(this.txtTaxAmount);
            this.Controls.Add(this.txtCheckinNo);
            this.Controls.Add(this.txtGuestCode);
            this.Controls.Add(this.txtBillAmount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.txtRoomTariff);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmGroupCheckout";
            this.Text = "GroupCheckout";
            this.Load += new System.EventHandler(this.frmGroupCheckout_Load);
            this.Resize += new System.EventHandler(this.frmGroupCheckout_Resize);
            this.groupBox5.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox txtBillAmount;
        private System.Windows.Forms.TextBox txtGuestCode;
        private System.Windows.Forms.TextBox txtCheckinNo;
        private System.Windows.Forms.TextBox txtTaxAmount;
        private System.Windows.Forms.TextBox txtNOP;
        private System.Windows.Forms.TextBox txtRoomCategoryId;
        private System.Windows.Forms.TextBox txtCheckinId;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button btnCalculate;
        private System.Windows.Forms.Label lblBalanceAmount;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label lblServiceTax;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblLuxuryTax;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblServiceTaxPer;
        private System.Windows.Forms.Label lblLuxuryTaxPer;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label lblDays;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cmbMOP;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.TextBox txtAdvance;
        private System.Windows.Forms.TextBox txtOtherExpense;
        private System.Windows.Forms.TextBox txtRoomRent;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cmbGuest;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cmbCheckinNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpCheckinDate;
        private System.Windows.Forms.ComboBox cmbTT0;
        private System.Windows.Forms.ComboBox cmbMM0;
        private System.Windows.Forms.ComboBox cmbHH0;
        private System.Windows.Forms.DateTimePicker dtpCheckoutDate;
        private System.Windows.Forms.ComboBox cmbGraceHour;
        private System.Windows.Forms.ComboBox cmbTT1;
        private System.Windows.Forms.ComboBox cmbMM1;
        private System.Windows.Forms.ComboBox cmbHH1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblCheckoutNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomCategory;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomCategoryId;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomCategoryName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomId;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomTariff;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomRent;
        private System.Windows.Forms.DataGridViewTextBoxColumn LuxuryTaxPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn LuxuryTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn ServiceTaxPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn ServiceTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.TextBox txtRoomTariff;
    }
}
