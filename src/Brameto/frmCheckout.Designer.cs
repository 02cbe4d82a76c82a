namespace Brameto
{
    partial class frmCheckout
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblCheckoutNo = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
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
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmbCheckinNo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbGuest = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbMOP = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.txtAdvance = new System.Windows.Forms.TextBox();
            this.txtOtherExpense = new System.Windows.Forms.TextBox();
            this.txtRoomRent = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.lblDays = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.lblBalanceAmount = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblLuxuryTaxPer = new System.Windows.Forms.Label();
            this.lblServiceTaxPer = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.lblServiceTax = new System.Windows.Forms.Label();
            this.lblLuxuryTax = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.txtCheckinId = new System.Windows.Forms.TextBox();
            this.txtRoomCategoryId = new System.Windows.Forms.TextBox();
            this.txtNOP = new System.Windows.Forms.TextBox();
            this.txtTaxAmount = new System.Windows.Forms.TextBox();
            this.txtCheckinNo = new System.Windows.Forms.TextBox();
            this.txtGuestCode = new System.Windows.Forms.TextBox();
            this.txtBillAmount = new System.Windows.Forms.TextBox();
            this.clbRoom = new System.Windows.Forms.CheckedListBox();
            this.cmbRoomCategory = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRoomTariff = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(35, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "Checkout No :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblCheckoutNo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(8, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(343, 59);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // lblCheckoutNo
            // 
            this.lblCheckoutNo.AutoSize = true;
            this.lblCheckoutNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCheckoutNo.Location = new System.Drawing.Point(165, 19);
            this.lblCheckoutNo.Name = "lblCheckoutNo";
            this.lblCheckoutNo.Size = new System.Drawing.Size(20, 22);
            this.lblCheckoutNo.TabIndex = 0;
            this.lblCheckoutNo.Text = "0";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dtpCheckinDate);
            this.groupBox2.Controls.Add(this.cmbTT0);
            this.groupBox2.Controls.Add(this.cmbMM0);
            this.groupBox2.Controls.Add(this.cmbHH0);
            this.groupBox2.Controls.Add(this.dtpCheckoutDate);
            this.groupBox2.Controls.Add(this.cmbGraceHour);
            this.groupBox2.Controls.Add(this.cmbTT1);
            this.groupBox2.Controls.Add(this.cmbMM1);
            this.groupBox2.Controls.Add(this.cmbHH1);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(10, 110);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(341, 162);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // dtpCheckinDate
            // 
            this.dtpCheckinDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCheckinDate.Location = new System.Drawing.Point(116, 21);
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
            this.cmbTT0.Location = new System.Drawing.Point(251, 48);
            this.cmbTT0.Name = "cmbTT0";
            this.cmbTT0.Size = new System.Drawing.Size(65, 21);
            this.cmbTT0.TabIndex = 9;
            // 
            // cmbMM0
            // 
            this.cmbMM0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMM0.FormattingEnabled = true;
            this.cmbMM0.Location = new System.Drawing.Point(183, 48);
            this.cmbMM0.Name = "cmbMM0";
            this.cmbMM0.Size = new System.Drawing.Size(65, 21);
            this.cmbMM0.TabIndex = 7;
            // 
            // cmbHH0
            // 
            this.cmbHH0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHH0.FormattingEnabled = true;
            this.cmbHH0.Location = new System.Drawing.Point(116, 48);
            this.cmbHH0.Name = "cmbHH0";
            this.cmbHH0.Size = new System.Drawing.Size(65, 21);
            this.cmbHH0.TabIndex = 8;
            // 
            // dtpCheckoutDate
            // 
            this.dtpCheckoutDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCheckoutDate.Location = new System.Drawing.Point(116, 76);
            this.dtpCheckoutDate.Name = "dtpCheckoutDate";
            this.dtpCheckoutDate.Size = new System.Drawing.Size(200, 20);
            this.dtpCheckoutDate.TabIndex = 6;
            this.dtpCheckoutDate.ValueChanged += new System.EventHandler(this.dtpCheckoutDate_ValueChanged);
            // 
            // cmbGraceHour
            // 
            this.cmbGraceHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGraceHour.FormattingEnabled = true;
            this.cmbGraceHour.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.cmbGraceHour.Location = new System.Drawing.Point(116, 132);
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
            this.cmbTT1.Location = new System.Drawing.Point(251, 103);
            this.cmbTT1.Name = "cmbTT1";
            this.cmbTT1.Size = new System.Drawing.Size(65, 21);
            this.cmbTT1.TabIndex = 5;
            // 
            // cmbMM1
            // 
            this.cmbMM1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMM1.FormattingEnabled = true;
            this.cmbMM1.Location = new System.Drawing.Point(183, 103);
            this.cmbMM1.Name = "cmbMM1";
            this.cmbMM1.Size = new System.Drawing.Size(65, 21);
            this.cmbMM1.TabIndex = 3;
            // 
            // cmbHH1
            // 
            this.cmbHH1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHH1.FormattingEnabled = true;
            this.cmbHH1.Location = new System.Drawing.Point(116, 103);
            this.cmbHH1.Name = "cmbHH1";
            this.cmbHH1.Size = new System.Drawing.Size(65, 21);
            this.cmbHH1.TabIndex = 4;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(39, 136);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(73, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Grace Hours :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(27, 106);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(85, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Checkout Time :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(27, 79);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Checkout Date :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(34, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Checkin Time :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(34, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Checkin Date :";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmbCheckinNo);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Location = new System.Drawing.Point(10, 58);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(341, 54);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            // 
            // cmbCheckinNo
            // 
            this.cmbCheckinNo.FormattingEnabled = true;
            this.cmbCheckinNo.Location = new System.Drawing.Point(116, 17);
            this.cmbCheckinNo.Name = "cmbCheckinNo";
            this.cmbCheckinNo.Size = new System.Drawing.Size(200, 21);
            this.cmbCheckinNo.TabIndex = 1;
            this.cmbCheckinNo.SelectedIndexChanged += new System.EventHandler(this.cmbCheckinNo_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(29, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "Checkin No :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(124, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(111, 24);
            this.label9.TabIndex = 0;
            this.label9.Text = "Grant Total :";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(41, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Luxuary Tax :";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbGuest);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Location = new System.Drawing.Point(8, 271);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(343, 63);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            // 
            // cmbGuest
            // 
            this.cmbGuest.Enabled = false;
            this.cmbGuest.FormattingEnabled = true;
            this.cmbGuest.Location = new System.Drawing.Point(116, 23);
            this.cmbGuest.Name = "cmbGuest";
            this.cmbGuest.Size = new System.Drawing.Size(200, 21);
            this.cmbGuest.TabIndex = 2;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(41, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Guest Name :";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(41, 42);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Service Tax :";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(154, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(15, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "%";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(154, 42);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(15, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "%";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label24);
            this.groupBox7.Controls.Add(this.cmbMOP);
            this.groupBox7.Controls.Add(this.label23);
            this.groupBox7.Controls.Add(this.label22);
            this.groupBox7.Controls.Add(this.label21);
            this.groupBox7.Controls.Add(this.label20);
            this.groupBox7.Controls.Add(this.txtDiscount);
            this.groupBox7.Controls.Add(this.txtAdvance);
            this.groupBox7.Controls.Add(this.txtOtherExpense);
            this.groupBox7.Controls.Add(this.txtRoomRent);
            this.groupBox7.Location = new System.Drawing.Point(357, 166);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(325, 168);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(70, 133);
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
            this.cmbMOP.Location = new System.Drawing.Point(110, 130);
            this.cmbMOP.Name = "cmbMOP";
            this.cmbMOP.Size = new System.Drawing.Size(196, 21);
            this.cmbMOP.TabIndex = 5;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(52, 106);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(55, 13);
            this.label23.TabIndex = 0;
            this.label23.Text = "Discount :";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(50, 79);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(56, 13);
            this.label22.TabIndex = 0;
            this.label22.Text = "Advance :";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(23, 52);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(83, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "Other Expense :";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(39, 25);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(67, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "Room Rent :";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(110, 103);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(196, 20);
            this.txtDiscount.TabIndex = 1;
            // 
            // txtAdvance
            // 
            this.txtAdvance.Location = new System.Drawing.Point(110, 76);
            this.txtAdvance.Name = "txtAdvance";
            this.txtAdvance.Size = new System.Drawing.Size(196, 20);
            this.txtAdvance.TabIndex = 1;
            // 
            // txtOtherExpense
            // 
            this.txtOtherExpense.Location = new System.Drawing.Point(110, 49);
            this.txtOtherExpense.Name = "txtOtherExpense";
            this.txtOtherExpense.Size = new System.Drawing.Size(196, 20);
            this.txtOtherExpense.TabIndex = 1;
            // 
            // txtRoomRent
            // 
            this.txtRoomRent.Location = new System.Drawing.Point(110, 22);
            this.txtRoomRent.Name = "txtRoomRent";
            this.txtRoomRent.Size = new System.Drawing.Size(196, 20);
            this.txtRoomRent.TabIndex = 1;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.lblDays);
            this.groupBox8.Controls.Add(this.label7);
            this.groupBox8.Location = new System.Drawing.Point(357, 115);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(325, 52);
            this.groupBox8.TabIndex = 2;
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
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.btnCalculate);
            this.groupBox9.Controls.Add(this.lblBalanceAmount);
            this.groupBox9.Controls.Add(this.label9);
            this.groupBox9.Location = new System.Drawing.Point(359, 334);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(325, 67);
            this.groupBox9.TabIndex = 2;
            this.groupBox9.TabStop = false;
            // 
            // btnCalculate
            // 
            this.btnCalculate.Location = new System.Drawing.Point(16, 20);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(100, 25);
            this.btnCalculate.TabIndex = 16;
            this.btnCalculate.Text = "Calculate";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // lblBalanceAmount
            // 
            this.lblBalanceAmount.AutoSize = true;
            this.lblBalanceAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalanceAmount.Location = new System.Drawing.Point(241, 20);
            this.lblBalanceAmount.Name = "lblBalanceAmount";
            this.lblBalanceAmount.Size = new System.Drawing.Size(45, 24);
            this.lblBalanceAmount.TabIndex = 0;
            this.lblBalanceAmount.Text = "0.00";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(286, 17);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 25);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblLuxuryTaxPer
            // 
            this.lblLuxuryTaxPer.AutoSize = true;
            this.lblLuxuryTaxPer.Location = new System.Drawing.Point(116, 19);
            this.lblLuxuryTaxPer.Name = "lblLuxuryTaxPer";
            this.lblLuxuryTaxPer.Size = new System.Drawing.Size(28, 13);
            this.lblLuxuryTaxPer.TabIndex = 0;
            this.lblLuxuryTaxPer.Text = "0.00";
            // 
            // lblServiceTaxPer
            // 
            this.lblServiceTaxPer.AutoSize = true;
            this.lblServiceTaxPer.Location = new System.Drawing.Point(116, 42);
            this.lblServiceTaxPer.Name = "lblServiceTaxPer";
            this.lblServiceTaxPer.Size = new System.Drawing.Size(28, 13);
            this.lblServiceTaxPer.TabIndex = 0;
            this.lblServiceTaxPer.Text = "0.00";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.lblServiceTax);
            this.groupBox11.Controls.Add(this.label15);
            this.groupBox11.Controls.Add(this.lblLuxuryTax);
            this.groupBox11.Controls.Add(this.label17);
            this.groupBox11.Controls.Add(this.label11);
            this.groupBox11.Controls.Add(this.lblServiceTaxPer);
            this.groupBox11.Controls.Add(this.lblLuxuryTaxPer);
            this.groupBox11.Controls.Add(this.label16);
            this.groupBox11.Location = new System.Drawing.Point(8, 334);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(345, 67);
            this.groupBox11.TabIndex = 2;
            this.groupBox11.TabStop = false;
            this.groupBox11.Enter += new System.EventHandler(this.groupBox11_Enter);
            // 
            // lblServiceTax
            // 
            this.lblServiceTax.AutoSize = true;
            this.lblServiceTax.Location = new System.Drawing.Point(180, 42);
            this.lblServiceTax.Name = "lblServiceTax";
            this.lblServiceTax.Size = new System.Drawing.Size(28, 13);
            this.lblServiceTax.TabIndex = 1;
            this.lblServiceTax.Text = "0.00";
            // 
            // lblLuxuryTax
            // 
            this.lblLuxuryTax.AutoSize = true;
            this.lblLuxuryTax.Location = new System.Drawing.Point(180, 20);
            this.lblLuxuryTax.Name = "lblLuxuryTax";
            this.lblLuxuryTax.Size = new System.Drawing.Size(28, 13);
            this.lblLuxuryTax.TabIndex = 1;
            this.lblLuxuryTax.Text = "0.00";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(9, 409);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(20, 20);
            this.txtAmount.TabIndex = 3;
            // 
            // txtCheckinId
            // 
            this.txtCheckinId.Location = new System.Drawing.Point(45, 409);
            this.txtCheckinId.Name = "txtCheckinId";
            this.txtCheckinId.Size = new System.Drawing.Size(20, 20);
            this.txtCheckinId.TabIndex = 4;
            // 
            // txtRoomCategoryId
            // 
            this.txtRoomCategoryId.Location = new System.Drawing.Point(81, 409);
            this.txtRoomCategoryId.Name = "txtRoomCategoryId";
            this.txtRoomCategoryId.Size = new System.Drawing.Size(20, 20);
            this.txtRoomCategoryId.TabIndex = 5;
            // 
            // txtNOP
            // 
            this.txtNOP.Location = new System.Drawing.Point(117, 409);
            this.txtNOP.Name = "txtNOP";
            this.txtNOP.Size = new System.Drawing.Size(20, 20);
            this.txtNOP.TabIndex = 6;
            // 
            // txtTaxAmount
            // 
            this.txtTaxAmount.Location = new System.Drawing.Point(153, 409);
            this.txtTaxAmount.Name = "txtTaxAmount";
            this.txtTaxAmount.Size = new System.Drawing.Size(20, 20);
            this.txtTaxAmount.TabIndex = 7;
            // 
            // txtCheckinNo
            // 
            this.txtCheckinNo.Location = new System.Drawing.Point(189, 409);
            this.txtCheckinNo.Name = "txtCheckinNo";
            this.txtCheckinNo.Size = new System.Drawing.Size(20, 20);
            this.txtCheckinNo.TabIndex = 8;
            // 
            // txtGuestCode
            // 
            this.txtGuestCode.Location = new System.Drawing.Point(225, 409);
            this.txtGuestCode.Name = "txtGuestCode";
            this.txtGuestCode.Size = new System.Drawing.Size(20, 20);
            this.txtGuestCode.TabIndex = 9;
            // 
            // txtBillAmount
            // 
            this.txtBillAmount.Location = new System.Drawing.Point(261, 409);
            this.txtBillAmount.Name = "txtBillAmount";
            this.txtBillAmount.Size = new System.Drawing.Size(20, 20);
            this.txtBillAmount.TabIndex = 10;
            // 
            // clbRoom
            // 
            this.clbRoom.Enabled = false;
            this.clbRoom.FormattingEnabled = true;
            this.clbRoom.Location = new System.Drawing.Point(463, 48);
            this.clbRoom.Name = "clbRoom";
            this.clbRoom.Size = new System.Drawing.Size(200, 64);
            this.clbRoom.TabIndex = 14;
            // 
            // cmbRoomCategory
            // 
            this.cmbRoomCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRoomCategory.FormattingEnabled = true;
            this.cmbRoomCategory.Location = new System.Drawing.Point(463, 14);
            this.cmbRoomCategory.Name = "cmbRoomCategory";
            this.cmbRoomCategory.Size = new System.Drawing.Size(200, 21);
            this.cmbRoomCategory.TabIndex = 13;
            this.cmbRoomCategory.SelectedIndexChanged += new System.EventHandler(this.cmbRoomCategory_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(373, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Room Category :";
            // 
            // txtRoomTariff
            // 
            this.txtRoomTariff.Location = new System.Drawing.Point(297, 408);
            this.txtRoomTariff.Name = "txtRoomTariff";
            this.txtRoomTariff.Size = new System.Drawing.Size(20, 20);
            this.txtRoomTariff.TabIndex = 15;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(331, 409);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(20, 20);
            this.textBox1.TabIndex = 16;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnSave);
            this.groupBox5.Location = new System.Drawing.Point(8, 401);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(674, 59);
            this.groupBox5.TabIndex = 17;
            this.groupBox5.TabStop = false;
            // 
            // frmCheckout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 472);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.txtRoomTariff);
            this.Controls.Add(this.clbRoom);
            this.Controls.Add(this.cmbRoomCategory);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtBillAmount);
            this.Controls.Add(this.txtGuestCode);
            this.Controls.Add(this.txtCheckinNo);
            this.Controls.Add(this.txtTaxAmount);
            this.Controls.Add(this.txtNOP);
            this.Controls.Add(this.txtRoomCategoryId);
            this.Controls.Add(this.txtCheckinId);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmCheckout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Checkout";
            this.Load += new System.EventHandler(this.frmCheckout_Load);
            this.Resize += new System.EventHandler(this.frmCheckout_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblCheckoutNo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cmbCheckinNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dtpCheckoutDate;
        private System.Windows.Forms.ComboBox cmbTT1;
        private System.Windows.Forms.ComboBox cmbMM1;
        private System.Windows.Forms.ComboBox cmbHH1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cmbGraceHour;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.TextBox txtAdvance;
        private System.Windows.Forms.TextBox txtOtherExpense;
        private System.Windows.Forms.TextBox txtRoomRent;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cmbMOP;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label lblBalanceAmount;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblServiceTaxPer;
        private System.Windows.Forms.Label lblLuxuryTaxPer;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.DateTimePicker dtpCheckinDate;
        private System.Windows.Forms.ComboBox cmbTT0;
        private System.Windows.Forms.ComboBox cmbMM0;
        private System.Windows.Forms.ComboBox cmbHH0;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckoutId;
        private System.Windows.Forms.Label lblLuxuryTax;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.TextBox txtCheckinId;
        private System.Windows.Forms.TextBox txtRoomCategoryId;
        private System.Windows.Forms.TextBox txtNOP;
        private System.Windows.Forms.TextBox txtTaxAmount;
        private System.Windows.Forms.TextBox txtCheckinNo;
        private System.Windows.Forms.TextBox txtGuestCode;
        private System.Windows.Forms.TextBox txtBillAmount;
        private System.Windows.Forms.Label lblServiceTax;
        private System.Windows.Forms.CheckedListBox clbRoom;
        private System.Windows.Forms.ComboBox cmbRoomCategory;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbGuest;
        private System.Windows.Forms.TextBox txtRoomTariff;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblDays;
        private System.Windows.Forms.Button btnCalculate;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.GroupBox groupBox5;
    }
}
