namespace Brameto
{
    partial class frmGroupReservation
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
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.lblRoomTariff = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmbTT0 = new System.Windows.Forms.ComboBox();
            this.cmbMM0 = new System.Windows.Forms.ComboBox();
            this.cmbHH0 = new System.Windows.Forms.ComboBox();
            this.dtpCheckinDate = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbTT1 = new System.Windows.Forms.ComboBox();
            this.cmbMM1 = new System.Windows.Forms.ComboBox();
            this.cmbHH1 = new System.Windows.Forms.ComboBox();
            this.dtpCheckoutDate = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.dtpReservationDate = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnAddGuest = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbAgent = new System.Windows.Forms.ComboBox();
            this.cmbGuest = new System.Windows.Forms.ComboBox();
            this.cmbReservationMode = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbPurpose = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtContactNo = new System.Windows.Forms.TextBox();
            this.txtContactPerson = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblReservationNo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtExtraBedCharge = new System.Windows.Forms.TextBox();
            this.cmbNOP = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtReservationCharge = new System.Windows.Forms.TextBox();
            this.txtRoomRent = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbTariffType = new System.Windows.Forms.ComboBox();
            this.txtExtraBedRateCharge = new System.Windows.Forms.TextBox();
            this.txtExtraBedRate = new System.Windows.Forms.TextBox();
            this.cmbExtraBed = new System.Windows.Forms.ComboBox();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.RoomCategoryId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoomCategoryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoomId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoomRent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExtraBed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExtraBedRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExtraBedRateCharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoomTariff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.txtRoomTariff = new System.Windows.Forms.TextBox();
            this.txtRoomRent1 = new System.Windows.Forms.TextBox();
            this.cmbRoomNo = new System.Windows.Forms.ComboBox();
            this.cmbRoomCategory = new System.Windows.Forms.ComboBox();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.lblRoomTariff);
            this.groupBox6.Location = new System.Drawing.Point(373, 411);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(367, 71);
            this.groupBox6.TabIndex = 12;
            this.groupBox6.TabStop = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(117, 27);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(110, 20);
            this.label22.TabIndex = 0;
            this.label22.Text = "Grant Total :";
            // 
            // lblRoomTariff
            // 
            this.lblRoomTariff.AutoSize = true;
            this.lblRoomTariff.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoomTariff.Location = new System.Drawing.Point(233, 27);
            this.lblRoomTariff.Name = "lblRoomTariff";
            this.lblRoomTariff.Size = new System.Drawing.Size(19, 20);
            this.lblRoomTariff.TabIndex = 0;
            this.lblRoomTariff.Text = "0";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnClose);
            this.groupBox7.Controls.Add(this.btnSave);
            this.groupBox7.Location = new System.Drawing.Point(5, 483);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(735, 54);
            this.groupBox7.TabIndex = 11;
            this.groupBox7.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(615, 20);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(92, 28);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(316, 19);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(102, 28);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmbTT0);
            this.groupBox3.Controls.Add(this.cmbMM0);
            this.groupBox3.Controls.Add(this.cmbHH0);
            this.groupBox3.Controls.Add(this.dtpCheckinDate);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Location = new System.Drawing.Point(5, 51);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(362, 75);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            // 
            // cmbTT0
            // 
            this.cmbTT0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTT0.FormattingEnabled = true;
            this.cmbTT0.Items.AddRange(new object[] {
            "AM",
            "PM"});
            this.cmbTT0.Location = new System.Drawing.Point(244, 41);
            this.cmbTT0.Name = "cmbTT0";
            this.cmbTT0.Size = new System.Drawing.Size(65, 21);
            this.cmbTT0.TabIndex = 3;
            // 
            // cmbMM0
            // 
            this.cmbMM0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMM0.FormattingEnabled = true;
            this.cmbMM0.Location = new System.Drawing.Point(178, 41);
            this.cmbMM0.Name = "cmbMM0";
            this.cmbMM0.Size = new System.Drawing.Size(65, 21);
            this.cmbMM0.TabIndex = 3;
            // 
            // cmbHH0
            // 
            this.cmbHH0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHH0.FormattingEnabled = true;
            this.cmbHH0.Location = new System.Drawing.Point(110, 41);
            this.cmbHH0.Name = "cmbHH0";
            this.cmbHH0.Size = new System.Drawing.Size(65, 21);
            this.cmbHH0.TabIndex = 3;
            // 
            // dtpCheckinDate
            // 
            this.dtpCheckinDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCheckinDate.Location = new System.Drawing.Point(110, 12);
            this.dtpCheckinDate.Name = "dtpCheckinDate";
            this.dtpCheckinDate.Size = new System.Drawing.Size(200, 20);
            this.dtpCheckinDate.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(27, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Checkin Time :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(27, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Checkin Date :";
            // 
            // cmbTT1
            // 
            this.cmbTT1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTT1.FormattingEnabled = true;
            this.cmbTT1.Items.AddRange(new object[] {
            "AM",
            "PM"});
            this.cmbTT1.Location = new System.Drawing.Point(235, 41);
            this.cmbTT1.Name = "cmbTT1";
            this.cmbTT1.Size = new System.Drawing.Size(65, 21);
            this.cmbTT1.TabIndex = 3;
            // 
            // cmbMM1
            // 
            this.cmbMM1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMM1.FormattingEnabled = true;
            this.cmbMM1.Location = new System.Drawing.Point(167, 41);
            this.cmbMM1.Name = "cmbMM1";
            this.cmbMM1.Size = new System.Drawing.Size(65, 21);
            this.cmbMM1.TabIndex = 3;
            // 
            // cmbHH1
            // 
            this.cmbHH1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHH1.FormattingEnabled = true;
            this.cmbHH1.Location = new System.Drawing.Point(100, 41);
            this.cmbHH1.Name = "cmbHH1";
            this.cmbHH1.Size = new System.Drawing.Size(65, 21);
            this.cmbHH1.TabIndex = 3;
            // 
            // dtpCheckoutDate
            // 
            this.dtpCheckoutDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCheckoutDate.Location = new System.Drawing.Point(101, 12);
            this.dtpCheckoutDate.Name = "dtpCheckoutDate";
            this.dtpCheckoutDate.Size = new System.Drawing.Size(199, 20);
            this.dtpCheckoutDate.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 45);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Checkout Time :";
            // 
            // dtpReservationDate
            // 
            this.dtpReservationDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpReservationDate.Location = new System.Drawing.Point(615, 16);
            this.dtpReservationDate.Name = "dtpReservationDate";
            this.dtpReservationDate.Size = new System.Drawing.Size(103, 20);
            this.dtpReservationDate.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Checkout Date :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(573, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Date :";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnRefresh);
            this.groupBox2.Controls.Add(this.btnAddGuest);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.cmbAgent);
            this.groupBox2.Controls.Add(this.cmbGuest);
            this.groupBox2.Controls.Add(this.cmbReservationMode);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.cmbPurpose);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtContactNo);
            this.groupBox2.Controls.Add(this.txtContactPerson);
            this.groupBox2.Location = new System.Drawing.Point(5, 255);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(362, 227);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(299, 43);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(39, 23);
            this.btnRefresh.TabIndex = 6;
            this.btnRefresh.Text = "R";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnAddGuest
            // 
            this.btnAddGuest.Location = new System.Drawing.Point(299, 18);
            this.btnAddGuest.Name = "btnAddGuest";
            this.btnAddGuest.Size = new System.Drawing.Size(39, 23);
            this.btnAddGuest.TabIndex = 3;
            this.btnAddGuest.Text = "+";
            this.btnAddGuest.UseVisualStyleBackColor = true;
            this.btnAddGuest.Click += new System.EventHandler(this.btnAddGuest_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(38, 155);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(52, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Purpose :";
            // 
            // cmbAgent
            // 
            this.cmbAgent.FormattingEnabled = true;
            this.cmbAgent.Location = new System.Drawing.Point(94, 70);
            this.cmbAgent.Name = "cmbAgent";
            this.cmbAgent.Size = new System.Drawing.Size(200, 21);
            this.cmbAgent.TabIndex = 2;
            // 
            // cmbGuest
            // 
            this.cmbGuest.FormattingEnabled = true;
            this.cmbGuest.Location = new System.Drawing.Point(94, 19);
            this.cmbGuest.Name = "cmbGuest";
            this.cmbGuest.Size = new System.Drawing.Size(200, 21);
            this.cmbGuest.TabIndex = 2;
            // 
            // cmbReservationMode
            // 
            this.cmbReservationMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReservationMode.FormattingEnabled = true;
            this.cmbReservationMode.Items.AddRange(new object[] {
            "Direct",
            "Phone",
            "Email"});
            this.cmbReservationMode.Location = new System.Drawing.Point(94, 180);
            this.cmbReservationMode.Name = "cmbReservationMode";
            this.cmbReservationMode.Size = new System.Drawing.Size(200, 21);
            this.cmbReservationMode.TabIndex = 2;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(25, 184);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Res. Mode :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(18, 73);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Agent Name :";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(23, 130);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(67, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Contact No :";
            // 
            // cmbPurpose
            // 
            this.cmbPurpose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPurpose.FormattingEnabled = true;
            this.cmbPurpose.Items.AddRange(new object[] {
            "Official",
            "Personal",
            "Tourist",
            "Meeting",
            "Conference"});
            this.cmbPurpose.Location = new System.Drawing.Point(94, 152);
            this.cmbPurpose.Name = "cmbPurpose";
            this.cmbPurpose.Size = new System.Drawing.Size(200, 21);
            this.cmbPurpose.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 103);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Cont. Person :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(17, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Guest Name :";
            // 
            // txtContactNo
            // 
            this.txtContactNo.Location = new System.Drawing.Point(94, 126);
            this.txtContactNo.Name = "txtContactNo";
            this.txtContactNo.Size = new System.Drawing.Size(200, 20);
            this.txtContactNo.TabIndex = 1;
            // 
            // txtContactPerson
            // 
            this.txtContactPerson.Location = new System.Drawing.Point(94, 100);
            this.txtContactPerson.Name = "txtContactPerson";
            this.txtContactPerson.Size = new System.Drawing.Size(200, 20);
            this.txtContactPerson.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblReservationNo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtpReservationDate);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(5, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(738, 50);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            // 
            // lblReservationNo
            // 
            this.lblReservationNo.AutoSize = true;
            this.lblReservationNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReservationNo.Location = new System.Drawing.Point(172, 16);
            this.lblReservationNo.Name = "lblReservationNo";
            this.lblReservationNo.Size = new System.Drawing.Size(18, 20);
            this.lblReservationNo.TabIndex = 0;
            this.lblReservationNo.Tag = "0";
            this.lblReservationNo.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(23, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Reservation No :";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.txtExtraBedCharge);
            this.groupBox4.Controls.Add(this.cmbNOP);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.txtReservationCharge);
            this.groupBox4.Controls.Add(this.txtRoomRent);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.cmbTariffType);
            this.groupBox4.Location = new System.Drawing.Point(373, 254);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(367, 157);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(47, 133);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "ExraBedCharge :";
            // 
            // txtExtraBedCharge
            // 
            this.txtExtraBedCharge.AcceptsTab = true;
            this.txtExtraBedCharge.Location = new System.Drawing.Point(139, 130);
            this.txtExtraBedCharge.Name = "txtExtraBedCharge";
            this.txtExtraBedCharge.ReadOnly = true;
            this.txtExtraBedCharge.Size = new System.Drawing.Size(200, 20);
            this.txtExtraBedCharge.TabIndex = 6;
            // 
            // cmbNOP
            // 
            this.cmbNOP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNOP.FormattingEnabled = true;
            this.cmbNOP.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.cmbNOP.Location = new System.Drawing.Point(139, 19);
            this.cmbNOP.Name = "cmbNOP";
            this.cmbNOP.Size = new System.Drawing.Size(65, 21);
            this.cmbNOP.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(63, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Res. Charge :";
            // 
            // txtReservationCharge
            // 
            this.txtReservationCharge.Location = new System.Drawing.Point(139, 77);
            this.txtReservationCharge.Name = "txtReservationCharge";
            this.txtReservationCharge.Size = new System.Drawing.Size(200, 20);
            this.txtReservationCharge.TabIndex = 4;
            // 
            // txtRoomRent
            // 
            this.txtRoomRent.Location = new System.Drawing.Point(139, 103);
            this.txtRoomRent.Name = "txtRoomRent";
            this.txtRoomRent.ReadOnly = true;
            this.txtRoomRent.Size = new System.Drawing.Size(200, 20);
            this.txtRoomRent.TabIndex = 3;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(68, 107);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(67, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "Room Rent :";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(71, 54);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(64, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "Tariff Type :";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(98, 23);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(36, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "NOP :";
            // 
            // cmbTariffType
            // 
            this.cmbTariffType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTariffType.FormattingEnabled = true;
            this.cmbTariffType.Items.AddRange(new object[] {
            "Normal",
            "Seasonal"});
            this.cmbTariffType.Location = new System.Drawing.Point(139, 49);
            this.cmbTariffType.Name = "cmbTariffType";
            this.cmbTariffType.Size = new System.Drawing.Size(200, 21);
            this.cmbTariffType.TabIndex = 2;
            // 
            // txtExtraBedRateCharge
            // 
            this.txtExtraBedRateCharge.AcceptsTab = true;
            this.txtExtraBedRateCharge.Location = new System.Drawing.Point(594, 228);
            this.txtExtraBedRateCharge.Name = "txtExtraBedRateCharge";
            this.txtExtraBedRateCharge.ReadOnly = true;
            this.txtExtraBedRateCharge.Size = new System.Drawing.Size(65, 20);
            this.txtExtraBedRateCharge.TabIndex = 5;
            this.txtExtraBedRateCharge.Visible = false;
            // 
            // txtExtraBedRate
            // 
            this.txtExtraBedRate.Location = new System.Drawing.Point(525, 228);
            this.txtExtraBedRate.Name = "txtExtraBedRate";
            this.txtExtraBedRate.ReadOnly = true;
            this.txtExtraBedRate.Size = new System.Drawing.Size(65, 20);
            this.txtExtraBedRate.TabIndex = 4;
            this.txtExtraBedRate.Visible = false;
            // 
            // cmbExtraBed
            // 
            this.cmbExtraBed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExtraBed.FormattingEnabled = true;
            this.cmbExtraBed.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.cmbExtraBed.Location = new System.Drawing.Point(459, 227);
            this.cmbExtraBed.Name = "cmbExtraBed";
            this.cmbExtraBed.Size = new System.Drawing.Size(65, 21);
            this.cmbExtraBed.TabIndex = 2;
            this.cmbExtraBed.SelectedIndexChanged += new System.EventHandler(this.cmbExtraBed_SelectedIndexChanged);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RoomCategoryId,
            this.RoomCategoryName,
            this.RoomId,
            this.RoomNo,
            this.RoomRent,
            this.ExtraBed,
            this.ExtraBedRate,
            this.ExtraBedRateCharge,
            this.RoomTariff});
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Location = new System.Drawing.Point(7, 132);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.Size = new System.Drawing.Size(734, 87);
            this.dgv.TabIndex = 13;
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
            // RoomRent
            // 
            this.RoomRent.HeaderText = "RoomRent";
            this.RoomRent.Name = "RoomRent";
            this.RoomRent.ReadOnly = true;
            // 
            // ExtraBed
            // 
            this.ExtraBed.HeaderText = "ExtraBed";
            this.ExtraBed.Name = "ExtraBed";
            this.ExtraBed.ReadOnly = true;
            // 
            // ExtraBedRate
            // 
            this.ExtraBedRate.HeaderText = "ExtraBedRate";
            this.ExtraBedRate.Name = "ExtraBedRate";
            this.ExtraBedRate.ReadOnly = true;
            // 
            // ExtraBedRateCharge
            // 
            this.ExtraBedRateCharge.HeaderText = "ExtraBedCharge";
            this.ExtraBedRateCharge.Name = "ExtraBedRateCharge";
            this.ExtraBedRateCharge.ReadOnly = true;
            // 
            // RoomTariff
            // 
            this.RoomTariff.HeaderText = "RoomTariff";
            this.RoomTariff.Name = "RoomTariff";
            this.RoomTariff.ReadOnly = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.dtpCheckoutDate);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.cmbHH1);
            this.groupBox5.Controls.Add(this.cmbMM1);
            this.groupBox5.Controls.Add(this.cmbTT1);
            this.groupBox5.Location = new System.Drawing.Point(373, 51);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(369, 76);
            this.groupBox5.TabIndex = 14;
            this.groupBox5.TabStop = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(665, 225);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 54;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtRoomTariff
            // 
            this.txtRoomTariff.Location = new System.Drawing.Point(528, 227);
            this.txtRoomTariff.Name = "txtRoomTariff";
            this.txtRoomTariff.Size = new System.Drawing.Size(134, 20);
            this.txtRoomTariff.TabIndex = 53;
            // 
            // txtRoomRent1
            // 
            this.txtRoomRent1.Location = new System.Drawing.Point(352, 228);
            this.txtRoomRent1.Name = "txtRoomRent1";
            this.txtRoomRent1.Size = new System.Drawing.Size(100, 20);
            this.txtRoomRent1.TabIndex = 52;
            // 
            // cmbRoomNo
            // 
            this.cmbRoomNo.FormattingEnabled = true;
            this.cmbRoomNo.Location = new System.Drawing.Point(190, 228);
            this.cmbRoomNo.Name = "cmbRoomNo";
            this.cmbRoomNo.Size = new System.Drawing.Size(156, 21);
            this.cmbRoomNo.TabIndex = 51;
            this.cmbRoomNo.SelectedIndexChanged += new System.EventHandler(this.cmbRoomNo_SelectedIndexChanged);
            // 
            // cmbRoomCategory
            // 
            this.cmbRoomCategory.FormattingEnabled = true;
            this.cmbRoomCategory.Location = new System.Drawing.Point(7, 228);
            this.cmbRoomCategory.Name = "cmbRoomCategory";
            this.cmbRoomCategory.Size = new System.Drawing.Size(181, 21);
            this.cmbRoomCategory.TabIndex = 50;
            this.cmbRoomCategory.SelectedIndexChanged += new System.EventHandler(this.cmbRoomCategory_SelectedIndexChanged);
            // 
            // frmGroupReservation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 540);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.txtRoomTariff);
            this.Controls.Add(this.txtExtraBedRateCharge);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtExtraBedRate);
            this.Controls.Add(this.txtRoomRent1);
            this.Controls.Add(this.cmbRoomNo);
            this.Controls.Add(this.cmbRoomCategory);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.cmbExtraBed);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmGroupReservation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Group Reservation";
            this.Load += new System.EventHandler(this.frmGroupReservation_Load);
            this.Resize += new System.EventHandler(this.frmGroupReservation_Resize);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblRoomTariff;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cmbTT1;
        private System.Windows.Forms.ComboBox cmbTT0;
        private System.Windows.Forms.ComboBox cmbMM1;
        private System.Windows.Forms.ComboBox cmbMM0;
        private System.Windows.Forms.ComboBox cmbHH1;
        private System.Windows.Forms.ComboBox cmbHH0;
        private System.Windows.Forms.DateTimePicker dtpCheckoutDate;
        private System.Windows.Forms.DateTimePicker dtpCheckinDate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtpReservationDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnAddGuest;
        private System.Windows.Forms.ComboBox cmbAgent;
        private System.Windows.Forms.ComboBox cmbGuest;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtContactNo;
        private System.Windows.Forms.TextBox txtContactPerson;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblReservationNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cmbNOP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtExtraBedRateCharge;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtExtraBedRate;
        private System.Windows.Forms.TextBox txtReservationCharge;
        private System.Windows.Forms.ComboBox cmbReservationMode;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtRoomRent;
        private System.Windows.Forms.ComboBox cmbPurpose;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cmbExtraBed;
        private System.Windows.Forms.ComboBox cmbTariffType;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TextBox txtRoomTariff;
        private System.Windows.Forms.TextBox txtRoomRent1;
        private System.Windows.Forms.ComboBox cmbRoomNo;
        private System.Windows.Forms.ComboBox cmbRoomCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomCategoryId;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomCategoryName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomId;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomRent;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExtraBed;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExtraBedRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExtraBedRateCharge;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomTariff;
        private System.Windows.Forms.TextBox txtExtraBedCharge;
        private System.Windows.Forms.Label label4;
    }
}
