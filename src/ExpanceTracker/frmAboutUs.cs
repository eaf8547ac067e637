/*
 * The About dialog: on load it fills the company, help line and website labels from static Login
 * fields, trimmed, and its Close button closes the form.
 */
namespace ExpanceTracker
{
    public partial class frmAboutUs : Form
    {
        public frmAboutUs()
        {
            InitializeComponent();
        }

        private void frmAboutUs_Load(object sender, EventArgs e)
        {
            lblCompany.Text = Login.CompnayName.Trim();
            lblHelpLine.Text = Login.CompnayHelpNumber.Trim();
            lblWebsite.Text = Login.CompnayWebsite.Trim();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
