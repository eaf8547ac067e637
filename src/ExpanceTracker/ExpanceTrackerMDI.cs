/*
 * Runs the main MDI window of a billing application. Each menu click builds a child form, makes it
 * an MDI child of this window, centers it and shows it, with every open wrapped in
 * AppCommand.StartApp(true) and StartApp(false). On load the window fills the status strip from
 * Login data, exits when no user id is present, checks the license and, for non-admin users, hides
 * menu entries in two passes. The first pass uses the user's own access rows that grant no right;
 * the second uses a list from AppUserAccessService. Both passes walk nested drop-down entries
 * through GetItems and match on visible captions. Backup and Restore pass a chosen .db path to
 * SqlLiteHelper and accept only the exact string "Success".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ExpenseTracker.Utility;
using ExpenseTracker;
using ExpenseTracker.Report;
using ExpenseTracker.Models;
using System.Linq;
using GalneRo;
using GalneRo.Models;
using GalneRo.Services;

namespace ExpanceTracker
{
    public partial class ExpanceTrackerMDI : Form
    {
        private int childFormNumber = 0;
        /// <summary>
        /// Used only by DisableAdimNotALlowedMenu, which asks it for a fresh list on every call,
        /// once per menu entry.
        /// </summary>
        private readonly AppUserAccessService _appUserAccessService;

        public ExpanceTrackerMDI()
        {
            // Runs first so that the designer fields exist before any other member touches them.
            this.InitializeComponent();
            _appUserAccessService = new AppUserAccessService();
        }

        /// <summary>
        /// Places the form in the middle of this window's bounds. For example, a parent at X 100
        /// with width 1646 and a child of width 646 gives X = 100 + (1646 - 646) / 2 = 600. A child
        /// larger than the parent gets a negative offset. StartPosition must be Manual, or WinForms
        /// ignores the Location set here when the form is shown.
        /// </summary>
        void openInCenter(Form form)
        {
            form.StartPosition = FormStartPosition.Manual;
            form.Location = new System.Drawing.Point(this.Location.X +
                (this.Width - form.Width) / 2, this.Location.Y +
                (this.Height - form.Height) / 2);
        }

        private void companyProdileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every handler that opens a child form calls StartApp with true before building the
            // form and with false after Show returns; keep this pairing when adding new menu
            // handlers.
            AppCommand.StartApp(true);
            frmApplicationSetting frmApplicationSetting = new frmApplicationSetting();
            // MdiParent is set before Show so the form opens inside this window's client area
            // rather than as a separate top-level window.
            frmApplicationSetting.MdiParent = this;
            this.openInCenter(frmApplicationSetting);
            frmApplicationSetting.Show();
            AppCommand.StartApp(false);
        }

        private void customerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppCommand.StartApp(true);
            frmCustomerOrSupplier frmCustomerOrSupplier = new frmCustomerOrSupplier();
            frmCustomerOrSupplier.MdiParent = this;
            this.openInCenter(frmCustomerOrSupplier);
            frmCustomerOrSupplier.Show();
            AppCommand.StartApp(false);
        }

        private void logoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The caption reads "Exit". Application.Exit raises FormClosing and FormClosed with
            // CloseReason.ApplicationExitCall, so the guards in those handlers do not call Exit a
            // second time.
            Application.Exit();
        }

        private void productCategoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppCommand.StartApp(true);
            var frmProductCategory = new frmProductCategory();
            frmProductCategory.MdiParent = this;
            this.openInCenter(frmProductCategory);
            frmProductCategory.Show();
            AppCommand.StartApp(false);
        }

        private void productDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppCommand.StartApp(true);
            var frmProduct = new FrmProduct();
            frmProduct.MdiParent = this;
            this.openInCenter(frmProduct);
            frmProduct.Show();
            AppCommand.StartApp(false);
        }

        private void productInventryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppCommand.StartApp(true);
            frmProductInventory frmProductInventory = new frmProductInventory();
            frmProductInventory.MdiParent = this;
            this.openInCenter(frmProductInventory);
            frmProductInventory.Show();
            AppCommand.StartApp(false);
        }

        private void serviceDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppCommand.StartApp(true);
            frmService frmService = new frmService();
            frmService.MdiParent = this;
            this.openInCenter(frmService);
            frmService.Show();
            AppCommand.StartApp(false);
        }

        private void quotationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppCommand.StartApp(true);
            // Quotation, Proforma Invoice, Invoice and Cash Memo all open frmInvoices and differ
            // only in _invoiceType.
            frmInvoices frmInvoices = new frmInvoices();
            frmInvoices.MdiParent = this;
            // _invoiceType is assigned before Show, so it is already in place when the form's Load
            // runs on first display.
            frmInvoices._invoiceType = InvoiceType.Quotation;
            this.openInCenter(frmInvoices);
            frmInvoices.Show();
            AppCommand.StartApp(false);
        }

        private void pIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppCommand.StartApp(true);
            frmInvoices frmInvoices = new frmInvoices();
            frmInvoices.MdiParent = this;
            frmInvoices._invoiceType = InvoiceType.ProformaInvoice;
            this.openInCenter(frmInvoices);
            frmInvoices.Show();
            AppCommand.StartApp(false);
        }

        private void invoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppCommand.StartApp(true);
            frmInvoices frmInvoices = new frmInvoices();
            frmInvoices.MdiParent = this;
            frmInvoices._invoiceType = InvoiceType.Invoice;
            this.openInCenter(frmInvoices);
            frmInvoices.Show();
            AppCommand.StartApp(false);
        }

        private void cashMemoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppCommand.StartApp(true);
            frmInvoices frmInvoices = new frmInvoices();
            frmInvoices.MdiParent = this;
            frmInvoices._invoiceType = InvoiceType.CashMemo;
            this.openInCenter(frmInvoices);
            frmInvoices.Show();
            AppCommand.StartApp(false);
        }

        private void expeneceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppCommand.StartApp(true);
            frmExpence frmExpence = new frmExpence();
            frmExpence.MdiParent = this;
            this.openInCenter(frmExpence);
            frmExpence.Show();
            AppCommand.StartApp(false);
        }

        private void viewAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppCommand.StartApp(true);
            frmInvoiceList frmInvoiceList = new frmInvoiceList();
            frmInvoiceList.MdiParent = this;
            this.openInCenter(frmInvoiceList);
            frmInvoiceList.Show();
            AppCommand.StartApp(false);
        }

        private void ExpanceTrackerMDI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Under Mono, Application.Exit raises these events again and does not guard against
            // being called from them, so the closing that Exit started is not repeated.
            if (e.CloseReason != CloseReason.ApplicationExitCall)
                Application.Exit();
        }

        private void allReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppCommand.StartApp(true);
            frmCommonReport frmCommonReport = new frmCommonReport();
            frmCommonReport.MdiParent = this;
            this.openInCenter(frmCommonReport);
            // This opens frmCommonReport, a new instance per click. Any number of copies can be
            // open at once, as with every other menu entry.
            frmCommonReport.Show();
            AppCommand.StartApp(false);
        }

        private void backUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var sqlHelper = new Utility.SqlLiteHelper();
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Backup files|*.db";
            saveFileDialog.Title = "Backup Db Location";
            // Cancelling the dialog does nothing, and no StartApp call is made.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                AppCommand.StartApp(true);
                var result = sqlHelper.Backup(saveFileDialog.FileName);
                AppCommand.StartApp(false);
                // Backup reports through its return value: only the exact text "Success" counts as
                // success, and any other string is shown to the user as the error message.
                if (result == "Success")
                {
                    MessageBox.Show("Backup Successfully done");
                }
                else
                {
                    MessageBox.Show(result, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var sqlHelper = new Utility.SqlLiteHelper();
            OpenFileDialog restoreFileDialog = new OpenFileDialog();
            restoreFileDialog.Filter = "Backup files|*.db";
            restoreFileDialog.Title = "Restore Db Location";
            if (restoreFileDialog.ShowDialog() == DialogResult.OK)
            {
                AppCommand.StartApp(true);
                var result = sqlHelper.Restore(restoreFileDialog.FileName);
                AppCommand.StartApp(false);
                // Uses the same result convention as Backup: "Success" exactly, otherwise the
                // returned text is displayed as the error.
                if (result == "Success")
                {
                    MessageBox.Show("Restore Successfully done");
                }
                else
                {
                    MessageBox.Show(result, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppCommand.StartApp(true);
            frmAboutUs frmAboutUs = new frmAboutUs();
            frmAboutUs.MdiParent = this;
            this.openInCenter(frmAboutUs);
            frmAboutUs.Show();
            AppCommand.StartApp(false);
        }

        private void upgradeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppCommand.StartApp(true);
            frmActivation frmActivation = new frmActivation();
            frmActivation.MdiParent = this;
            this.openInCenter(frmActivation);
            frmActivation.Show();
            AppCommand.StartApp(false);
        }

        /// <summary>
        /// Called from Load inside its try block. If LicenseInfo.License is null, the status-label
        /// line throws, and the catch in Load disables the whole menu strip.
        /// </summary>
        void MenuDisableForActivation()
        {
            if (!LicenseInfo.IsValidLicense)
            {
                MessageBox.Show(LicenseInfo.Message);
                frmActivation frmActivation = new frmActivation();
                // ShowDialog blocks until the activation form closes, so the license flag read on
                // the next line reflects whatever that form did.
                frmActivation.ShowDialog();
                // This runs only when the license was invalid on entry. When the license is valid,
                // the menu strip keeps its designer default of enabled.
                menuStrip.Enabled = LicenseInfo.IsValidLicense;
            }
            this.toolStripStatusLicenseType.Text = "     License Type: " + LicenseInfo.License.Type.ToString();
        }

        /// <summary>
        /// Only ever hides entries and never shows them again. The caption pair is compared
        /// case-insensitively against every row of the admin access list, so an entry stays hidden
        /// if any row names it.
        /// </summary>
        public void DisableAdimNotALlowedMenu(string MainMenu, ToolStripMenuItem SubMenu)
        {
            var list = _appUserAccessService.getAddminAccessList();
            foreach (var item in list)
            {
                if (item.MainMenu.ToLower() == MainMenu.ToLower() && item.SubMenu.ToLower() == SubMenu.Text.ToLower())
                {
                    SubMenu.Visible = false;
                    continue;
                }
            }
        }

        /// <summary>
        /// Yields every nested drop-down entry, deepest first: children come before the entry that
        /// holds them. Each entry must be a ToolStripMenuItem, because the foreach casts it; a
        /// separator would throw, and Load's catch would then disable the menu strip.
        /// </summary>
        IEnumerable<ToolStripMenuItem> GetItems(ToolStripMenuItem item)
        {
            foreach (ToolStripMenuItem dropDownItem in item.DropDownItems)
            {
                if (dropDownItem.HasDropDownItems)
                {
                    // Recursion lets submenus at any depth reach the access checks. Load still
                    // passes the top-level caption as MainMenu for all of them, not the caption of
                    // their direct parent.
                    foreach (ToolStripMenuItem subItem in GetItems(dropDownItem))
                    {
                        yield return subItem;
                    }
                }
                yield return dropDownItem;
            }
        }

        /// <summary>
        /// Each no-access row hides only the entry it names, matched case-insensitively on the menu
        /// captions shown to the user, so renaming a caption in the designer silently breaks the
        /// mapping to stored access rows.
        /// </summary>
        private void DisableNowAllowedMenu(string MainMenu, ToolStripMenuItem SubMenu)
        {
            foreach (var item in getALlUserwithNoAccess())
            {
                // Rows whose main and sub captions differ from this entry, ignoring case, are
                // skipped.
                if (MainMenu.ToLower() != item.MainMenu.ToLower() || SubMenu.Text.ToLower() != item.SubMenu.ToLower()) continue;
                if (MainMenu.ToLower() == item.MainMenu.ToLower() && SubMenu.Text.ToLower() == item.SubMenu.ToLower())
                {
                    SubMenu.Visible = false;
                }

                // The four Billing checks compare with exact case. For example, a row stored as
                // "billing"/"cash memo" is hidden by the case-insensitive match above but never
                // reaches these branches. Rows arriving here come from getALlUserwithNoAccess,
                // which keeps only rows with Write false, so each assignment leaves the entry
                // hidden.
                if (item.MainMenu == "Billing" && item.SubMenu == "Cash Memo")
                {
                    SubMenu.Visible = item.Write;
                }

                if (item.MainMenu == "Billing" && item.SubMenu == "Invoice")
                {
                    SubMenu.Visible = item.Write;
                }

                if (item.MainMenu == "Billing" && item.SubMenu == "Proforma Invoice")
                {
                    SubMenu.Visible = item.Write;
                }

                if (item.MainMenu == "Billing" && item.SubMenu == "Quotation")
                {
                    SubMenu.Visible = item.Write;
                }
            }
        }

        private void ExpanceTrackerMDI_Load(object sender, EventArgs e)
        {
            // The status labels are filled before the user check, so they show the Login values
            // even when the window is about to exit.
            this.toolStripStatusCompanyName.Text = Login.CompnayName;
            this.toolStripStatusCompanyHelpLineNo.Text = Login.CompnayHelpNumber;
            this.toolStripStatusCompanyWebsite.Text = Login.CompnayWebsite;
            // A null appUserData or a blank UserId ends the application before any license or
            // access checks run.
            if (string.IsNullOrWhiteSpace(Login.appUserData?.UserId))
            {
                Application.Exit();
                return;
            }
            try
            {
                // The license check runs before the menu filtering and may show a modal activation
                // dialog during Load.
                this.MenuDisableForActivation();
                this.toolStripStatusLabel3.Text = "    User logged as " + Login.appUserData.UserId;

                // Administrators skip both filtering passes and see every entry that the designer
                // left visible.
                if (!Login.appUserData.IsAdmin)
                {
                    var test_access = Login.appUserAccessDatas;
                    // First pass: hides entries for which the user's own rows grant none of the
                    // four rights.
                    foreach (ToolStripMenuItem item in menuStrip.Items.OfType<ToolStripMenuItem>())
                    {
                        foreach (var items in this.GetItems(item))
                        {
                            this.DisableNowAllowedMenu(item.Text, items);
                        }
                    }
                    // Second pass: hides entries named in the admin access list. Both passes only
                    // set Visible to false, so an entry hidden by either pass stays hidden.
                    // Entries the designer hides, such as Add User and GPS Subscription, are never
                    // made visible by either pass.
                    foreach (ToolStripMenuItem item in menuStrip.Items.OfType<ToolStripMenuItem>())
                    {
                        foreach (var items in this.GetItems(item))
                        {
                            this.DisableAdimNotALlowedMenu(item.Text, items);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception in the license check or the menu filtering, including a null
                // Login.appUserAccessDatas, leaves the whole menu strip disabled instead of partly
                // filtered.
                menuStrip.Enabled = false;
            }
        }

        /// <summary>
        /// Builds a new list on every call, and DisableNowAllowedMenu calls it once per menu entry.
        /// A row is kept only when Read, Write, Update and Delete are all false, so a row granting
        /// only Read does not hide its entry.
        /// </summary>
        private List<AppUserAccess> getALlUserwithNoAccess()
        {
            List<AppUserAccess> list = new List<AppUserAccess>();
            foreach (var item in Login.appUserAccessDatas)
            {
                if (item.Read == false && item.Write == false && item.Update == false && item.Delete == false)
                {
                    list.Add(item);
                }
            }
            return list;
        }
        private void ExpanceTrackerMDI_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Uses the same guard as FormClosing: closing through anything other than
            // Application.Exit ends the whole application.
            if (e.CloseReason != CloseReason.ApplicationExitCall)
                Application.Exit();
        }

        private void gPSSubscriptionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppCommand.StartApp(true);
            var control = new frmVehicleList();
            control.MdiParent = this;
            this.openInCenter(control);
            control.Show();
            AppCommand.StartApp(false);
        }

        private void addUserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppCommand.StartApp(true);
            var control = new frmAppUser();
            control.MdiParent = this;
            this.openInCenter(control);
            control.Show();
            AppCommand.StartApp(false);
        }

        private void employeeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppCommand.StartApp(true);
            var control = new frmEmployee();
            control.MdiParent = this;
            this.openInCenter(control);
            control.Show();
            AppCommand.StartApp(false);
        }

        private void customerComplainsToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            AppCommand.StartApp(true);
            var control = new frmCustomerComplain();
            control.MdiParent = this;
            this.openInCenter(control);
            control.Show();
            AppCommand.StartApp(false);
        }

        private void manageAMCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppCommand.StartApp(true);
            var control = new frmAMCList();
            control.MdiParent = this;
            this.openInCenter(control);
            control.Show();
            AppCommand.StartApp(false);
        }
    }
}
