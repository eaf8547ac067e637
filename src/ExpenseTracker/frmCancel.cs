/*
 * Collects a cancellation reason and reports whether the user confirmed it through the public
 * IsCancel flag. After the form closes, the caller reads IsCancel together with txtCancelReason,
 * which the designer declares public.
 */
using Newtonsoft.Json;
using System;
using System.Windows.Forms;

namespace ExpenseTracker
{
    public partial class frmCancel : Form
    {

        /// <summary>
        /// Stays false when the form is closed with the Close button or the window's close box, so
        /// false means "not confirmed".
        /// </summary>
        public bool IsCancel = false;
        public frmCancel()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only a truly empty string is rejected; text of just spaces passes this check.
            if (txtCancelReason.Text == "")
            {
                MessageBox.Show("Please Provide Reason for cancel");
                txtCancelReason.Focus();
                return;
            }
            // The form closes after the flag is set.
            this.IsCancel = true;
            this.Close();

        }
    }
}
