/*
 * Inserts one row into tblGuest from the three text boxes: Save runs a parameterised INSERT and
 * closes the form only once it succeeds, while Close shuts it without writing.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Brameto
{
    public partial class frmGuest : Form
    {
        public frmGuest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the guest as active, so that the reservation form's Refresh lists it, and closes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                using dbConnection objCon = new dbConnection();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = objCon.GetConnect();
                cmd.CommandText = "INSERT INTO [tblGuest]([GuestCode],[GuestName],[HomeAddress],[Active]) VALUES (@GuestCode,@GuestName,@HomeAddress,@Active)";
                // Blank fields are stored as empty strings, not NULL, since Text is never null.
                cmd.Parameters.AddWithValue("@GuestCode", txtGuestCode.Text);
                cmd.Parameters.AddWithValue("@GuestName", txtGuestName.Text);
                cmd.Parameters.AddWithValue("@HomeAddress", txtHomeAddress.Text);
                cmd.Parameters.AddWithValue("@Active", true);
                cmd.ExecuteNonQuery();
                objCon.CloseConnection();
                Close();
            }
            catch (Exception ex)
            {
                // Errors from connecting or inserting are only shown, and the form stays open with
                // its entries so the user can retry.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
