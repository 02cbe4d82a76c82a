using System.Windows.Forms;

namespace Brameto
{
    partial class frmGuest
    {
        private System.ComponentModel.IContainer components = null;
        Label lblGuestCode;
        Label lblGuestName;
        Label lblHomeAddress;
        TextBox txtGuestCode;
        TextBox txtGuestName;
        TextBox txtHomeAddress;
        Button btnSave;
        Button btnClose;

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
            this.lblGuestCode = new System.Windows.Forms.Label();
            this.lblGuestName = new System.Windows.Forms.Label();
            this.lblHomeAddress = new System.Windows.Forms.Label();
            this.txtGuestCode = new System.Windows.Forms.TextBox();
            this.txtGuestName = new System.Windows.Forms.TextBox();
            this.txtHomeAddress = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblGuestCode
            // 
            this.lblGuestCode.AutoSize = true;
            this.lblGuestCode.Location = new System.Drawing.Point(12, 15);
            this.lblGuestCode.Name = "lblGuestCode";
            this.lblGuestCode.Text = "Guest Code";
            // 
            // lblGuestName
            // 
            this.lblGuestName.AutoSize = true;
            this.lblGuestName.Location = new System.Drawing.Point(12, 41);
            this.lblGuestName.Name = "lblGuestName";
            this.lblGuestName.Text = "Guest Name";
            // 
            // lblHomeAddress
            // 
            this.lblHomeAddress.AutoSize = true;
            this.lblHomeAddress.Location = new System.Drawing.Point(12, 67);
            this.lblHomeAddress.Name = "lblHomeAddress";
            this.lblHomeAddress.Text = "Home Address";
            // 
            // txtGuestCode
            // 
            this.txtGuestCode.Location = new System.Drawing.Point(100, 12);
            this.txtGuestCode.Name = "txtGuestCode";
            this.txtGuestCode.Size = new System.Drawing.Size(120, 20);
            this.txtGuestCode.TabIndex = 0;
            // 
            // txtGuestName
            // 
            this.txtGuestName.Location = new System.Drawing.Point(100, 38);
            this.txtGuestName.Name = "txtGuestName";
            this.txtGuestName.Size = new System.Drawing.Size(250, 20);
            this.txtGuestName.TabIndex = 1;
            // 
            // txtHomeAddress
            // 
            this.txtHomeAddress.Location = new System.Drawing.Point(100, 64);
            this.txtHomeAddress.Multiline = true;
            this.txtHomeAddress.Name = "txtHomeAddress";
            this.txtHomeAddress.Size = new System.Drawing.Size(250, 60);
            this.txtHomeAddress.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(194, 135);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 28);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(275, 135);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 28);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmGuest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 175);
            this.Controls.Add(this.lblGuestCode);
            this.Controls.Add(this.lblGuestName);
            this.Controls.Add(this.lblHomeAddress);
            this.Controls.Add(this.txtGuestCode);
            this.Controls.Add(this.txtGuestName);
            this.Controls.Add(this.txtHomeAddress);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Name = "frmGuest";
            this.Text = "Add Guest";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
