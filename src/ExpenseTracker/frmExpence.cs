/*
 * Runs the expense screen, where a user records, edits, deletes, filters and exports expenses. On
 * load, BindData fills the grid, the total label and both category lists, and BindPermission hides
 * the export controls from non-admin users. The form fields feed btnAdd_Click, which copies any
 * picked receipt image into the configured upload folder and then adds or updates an Expence,
 * depending on the shared _isEdit flag and Id field. The grid's Edit button fills those fields and
 * sets that state. The filter combo and the search box rebuild the grid's data source from filter
 * strings, and export writes out whatever list the grid is showing.
 */
using ExpanceTracker.Utility;
using ExpenseTracker.Models;
using ExpenseTracker.Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ExpenseTracker
{
    public partial class frmExpence : Form
    {
        private readonly ExpenceService _ExpenceService;
        private readonly ProductCategoryService _ProductCategoryService;
        private readonly AppConfigurationSettingService _appConfigurationSettingService;
        /// <summary>
        /// True while the form holds a row loaded by the grid's Edit button; it sends btnAdd_Click
        /// down the update path and is cleared after a save or a reset.
        /// </summary>
        bool _isEdit = false;
        /// <summary>
        /// Holds the Id of the row loaded for editing; btnAdd_Click copies it into every Expence it
        /// builds.
        /// </summary>
        int Id;
        public frmExpence()
        {
            // The designer controls must exist before the Load handler touches them; the services
            // are created here so every handler shares one instance of each.
            InitializeComponent();
            _ExpenceService = new ExpenceService();
            _ProductCategoryService = new ProductCategoryService();
            _appConfigurationSettingService = new AppConfigurationSettingService();
        }
        void BindData()
        {
            // With column generation off, only the designer columns appear, each bound to the
            // property named by its DataPropertyName.
            grdExpenceList.AutoGenerateColumns = false;
            grdExpenceList.DataSource = _ExpenceService.GetAllExpences();
            // btnExport_Click uses the same cast, so the grid's DataSource is expected to be a
            // List<Expence>. For amounts 120.5 and 79.5, the label reads "Total Expence is 200".
            var data = (List<Expence>)(grdExpenceList.DataSource);
            if (data != null && data.Count > 0)
            {
                lblTotalAmount.Visible = true;
                lblTotalAmount.Text = "Total Expence is " + data.Sum(x => x.Amount);
            }
            else
            {
                lblTotalAmount.Visible = false;
            }


            // Both category combos are cleared and refilled from the same list. The filter combo
            // then gets " --All-- " at index 0, so in the filter combo index 0 means no category
            // filter.
            List<ExpanceTracker.Models.ProductCategory> productCategories = _ProductCategoryService.SearchByProductCategoryName("Expence");
            if (productCategories != null && productCategories.Count > 0)
            {
                cmboExpenceFilterCategory.Items.Clear();
                CmboCategory.Items.Clear();
                foreach (var item in productCategories)
                {
                    cmboExpenceFilterCategory.Items.Add(item.CategoryName);
                    CmboCategory.Items.Add(item.CategoryName);
                }
                cmboExpenceFilterCategory.Items.Insert(0, " --All-- ");
                // Setting the index after refilling can raise SelectedIndexChanged, which reloads
                // the grid through cmboExpenceFilterCategory_SelectedIndexChanged.
                cmboExpenceFilterCategory.SelectedIndex = 0;
                CmboCategory.SelectedIndex = 0;
            }
            else
            {
                cmboExpenceFilterCategory.Items.Insert(0, " --All-- ");
                cmboExpenceFilterCategory.SelectedIndex = 0;
            }
            // The designer gives this combo six fixed items, so index 0 ("Cash") is present.
            cmboPaymentCategory.SelectedIndex = 0;
        }
        void ClearForm()
        {
            txtName.Text = string.Empty;
            txtNotes.Text = string.Empty;
            if (CmboCategory.Items.Count > 0)
            {
                CmboCategory.SelectedIndex = 0;
            }
            txtNotes.Text = string.Empty;
            dtpExpenceDate.Text = string.Empty;
            txtExpenceAmount.Text = string.Empty;
            if (cmboPaymentCategory.Items.Count > 0)
            {
                cmboPaymentCategory.SelectedIndex = 0;
            }
            txtRefrence.Text = string.Empty;
            // The text "path" marks that no receipt is chosen; btnAdd_Click and the grid's Edit
            // handling both check for it.
            lblImaePath.Text = "path";
            picBoxReciept.Image = null;
        }

        private void frmExpence_Load(object sender, EventArgs e)
        {
            // BindData runs first so the grid and combos are filled before permissions adjust
            // visibility.
            BindData();
            BindPermission();
        }
        void BindPermission()
        {
            // Reads the IsAdmin flag of the logged-in user from Login.appUserData; non-admins lose
            // the export type label, combo and button.
            if (!ExpanceTracker.Login.appUserData.IsAdmin)
            {
                lblExportFormat.Visible = false;
                cmbExportType.Visible = false;
                btnExport.Visible = false;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string recieptImageName;
            float amount;
            // The amount is checked before anything else, so an invalid value stops the save
            // before any file copy or service call.
            if (!float.TryParse(txtExpenceAmount.Text, out amount))
            {
                MessageBox.Show("Please enter a valid amount");
                return;
            }
            if (picBoxReciept.Image != null)
            {
              List<AppConfigurationSetting> appConfigurationSettings =  _appConfigurationSettingService.getSettings();
              if (!_isEdit)
              {
                    // For a new expense, the first settings row must name an existing upload
                    // folder. A picked bill.png is stored under the current time in
                    // yyyy-MM-dd_HH-mm-ss_ form followed by bill.png, and only that file name goes
                    // into the record.
                    if (appConfigurationSettings != null && appConfigurationSettings.Count > 0 && System.IO.Directory.Exists(appConfigurationSettings.FirstOrDefault().FileUploadLocation))
                    {
                        string filenPath = lblImaePath.Text;
                        System.IO.FileInfo fileInfo = new System.IO.FileInfo(filenPath);
                        recieptImageName = DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss_") + fileInfo.Name;
                        string dataDir = System.IO.Path.Combine(appConfigurationSettings.FirstOrDefault().FileUploadLocation, recieptImageName);
                        System.IO.File.Copy(filenPath, dataDir);
                    }
                    else
                    {
                        MessageBox.Show("Please Configure company profile and add File Upload location");
                        return;
                    }
              }
              else
              {
                    // When editing, a receipt loaded from the upload folder is reused by file name
                    // without copying. The exact string comparison means only a newly browsed file
                    // from elsewhere gets copied.
                    var path = System.IO.Path.GetDirectoryName(lblImaePath.Text);
                    if (path == appConfigurationSettings.FirstOrDefault().FileUploadLocation)
                    {
                        recieptImageName = new System.IO.FileInfo(lblImaePath.Text).Name;
                    }
                    else
                    {
                        string filenPath = lblImaePath.Text;
                        System.IO.FileInfo fileInfo = new System.IO.FileInfo(filenPath);
                        recieptImageName = DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss_") + fileInfo.Name;
                        string dataDir = System.IO.Path.Combine(appConfigurationSettings.FirstOrDefault().FileUploadLocation, recieptImageName);
                        System.IO.File.Copy(filenPath, dataDir);
                    }
              }
            }
            else
            {
                // Without an image, the marker "path" is stored as the receipt, and the grid's
                // Edit handling reads it back as "no receipt".
                recieptImageName = "path";
            }
           
            Expence expence = new Expence
            {
                Id = Id,
                Reciept = recieptImageName,
                Name = txtName.Text,
                Category = CmboCategory.Text,
                Notes = txtNotes.Text,
                ExpenceDate = dtpExpenceDate.Value,
                Amount = amount,
                PaymentMode = cmboPaymentCategory.Text,
                Refrence = txtRefrence.Text,
                CreatedBy = ExpanceTracker.Login.appUserData.UserId,
                UpdatedBy = ExpanceTracker.Login.appUserData.UserId
            };
            // The same Expence object goes to update or add depending on _isEdit; the Id field
            // decides which row an update targets.
            if (_isEdit)
            {
                _ExpenceService.UpateExpenceService(expence);
            }
            else
            {
                _ExpenceService.AddExpenceService(expence);
            }
            // Returns the form to add mode in the same way btnReset_Click does, then ClearForm and
            // BindData refresh the fields, the grid and the total.
            btnAdd.Text = " Add ";
            btnReset.Text = " Reset ";
            _isEdit = false;
            ClearForm();
            BindData();
        }

        /// <summary>
        /// Also works as Cancel in edit mode, because it clears _isEdit and restores the button
        /// labels.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            btnAdd.Text = " Add ";
            btnReset.Text = " Reset ";
            _isEdit = false;
            ClearForm();
        }

        /// <summary>
        /// Only jpg, jpeg and png files are offered. The chosen full path is kept in the hidden
        /// lblImaePath so btnAdd_Click can copy the file later.
        /// </summary>
        private void btnRecieptBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "Files|*.jpg;*.jpeg;*.png;";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                picBoxReciept.SizeMode = PictureBoxSizeMode.StretchImage;
                picBoxReciept.Image = Image.FromFile(fileDialog.FileName);
                lblImaePath.Text = fileDialog.FileName;
            }
        }

        private void grdExpenceList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only button columns and data rows react; a header click has RowIndex -1. The local
            // Id shadows the field, so the field is written through this.Id.
            if (((DataGridView)sender).Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                string Id = grdExpenceList.Rows[e.RowIndex].Cells["GrdColId"].Value.ToString();
                // The clicked cell's text is upper-cased and compared with DELETE and EDIT to
                // choose the action.
                if (grdExpenceList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "DELETE")
                {
                    if (MessageBox.Show("Are you sure want to delete this Expence ?", "Confimation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Deletion happens only after a Yes answer, and BindData then reloads the
                        // grid and the total.
                        _ExpenceService.DeleteExpenceService(Convert.ToInt32(Id));
                        BindData();
                    }
                }
                else if (grdExpenceList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "EDIT")
                {
                    this.Id = Convert.ToInt32(Id);
                    string Name = grdExpenceList.Rows[e.RowIndex].Cells["GrdColName"].Value.ToString();
                    string Notes = grdExpenceList.Rows[e.RowIndex].Cells["GrdColNotes"].Value.ToString();
                    string Category = grdExpenceList.Rows[e.RowIndex].Cells["GrdColCategory"].Value.ToString();
                    DateTime ExpenceDate = Convert.ToDateTime(grdExpenceList.Rows[e.RowIndex].Cells["GrdColExpenceDate"].Value);
                    string Amount = grdExpenceList.Rows[e.RowIndex].Cells["GrdColAmount"].Value.ToString();
                    string Reciept = grdExpenceList.Rows[e.RowIndex].Cells["GrdColReciept"].Value.ToString();
                    string PaymentMode = grdExpenceList.Rows[e.RowIndex].Cells["GrdColPaymentMode"].Value.ToString();
                    string Refrence = grdExpenceList.Rows[e.RowIndex].Cells["GrdColRefrence"].Value.ToString();
                    List<AppConfigurationSetting> appConfigurationSettings = _appConfigurationSettingService.getSettings();
                    // A stored "path" means no receipt. Otherwise the full path is built from the
                    // first settings row's upload folder, so btnAdd_Click later sees a matching
                    // directory and reuses the file name.
                    if (Reciept == "path")
                    {
                        picBoxReciept.Image = null;
                        lblImaePath.Text = "path";
                    }
                    else
                    {
                        string reciptuploadPath = System.IO.Path.Combine(appConfigurationSettings.FirstOrDefault().FileUploadLocation, Reciept);
                        picBoxReciept.Image = Image.FromFile(reciptuploadPath);
                        lblImaePath.Text = reciptuploadPath;
                    }

                    txtName.Text = Name;
                    txtNotes.Text = Notes;
                    CmboCategory.Text = Category;
                    dtpExpenceDate.Value = ExpenceDate;
                    txtExpenceAmount.Text = Amount;
                    cmboPaymentCategory.Text = PaymentMode;
                    txtRefrence.Text = Refrence;
                    // Switches the form to edit mode, and the buttons change to Update and Cancel
                    // until a save or a reset.
                    _isEdit = true;
                    btnAdd.Text = " Update ";
                    btnReset.Text = " Cancel ";
                }
            }
        }

        /// <summary>
        /// Returns empty for null and doubles every single quote, so O'Brien becomes O''Brien and
        /// stays inside the quoted literal of the filter text.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        private void cmboExpenceFilterCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When a search name is present, the search handler builds the filter instead, so
            // category and name are applied together.
            if (txtSearchName.Text.Length > 0)
            {
                txtSearchName_TextChanged(sender, e);
                return;
            }
            if (cmboExpenceFilterCategory.SelectedIndex == 0)
            {
                grdExpenceList.DataSource = _ExpenceService.GetAllExpences();
            }
            else
            {
                // For category Food, the filter text passed is ExpenceCategory='Food'.
                grdExpenceList.DataSource = _ExpenceService.GetAllExpencesByFilter("ExpenceCategory='" + EscapeSqlValue(cmboExpenceFilterCategory.Text) + "'");
            }
        }

        private void txtSearchName_TextChanged(object sender, EventArgs e)
        {


            // There are four cases. All with a name gives Name like '%tea%' order by CreatedDate
            // desc. All with no name returns the full list. A category with a name gives
            // ExpenceCategory='Food' and Name like '%tea%' order by CreatedDate desc. A category
            // alone gives only the category condition. The All branch checks the raw text length,
            // while the category branch trims it first.
            if (cmboExpenceFilterCategory.SelectedIndex == 0)
            {
                if (txtSearchName.Text.Length > 0)
                {
                    grdExpenceList.DataSource = _ExpenceService.GetAllExpencesByFilter("Name like '%" + EscapeSqlValue(txtSearchName.Text) + "%' order by CreatedDate desc");
                }
                else
                {
                    grdExpenceList.DataSource = _ExpenceService.GetAllExpences();
                }

            }
            else
            {
                if (txtSearchName.Text.Trim().Length > 0)
                {
                    grdExpenceList.DataSource = _ExpenceService.GetAllExpencesByFilter("ExpenceCategory='" + EscapeSqlValue(cmboExpenceFilterCategory.Text) + "' and Name like '%" + EscapeSqlValue(txtSearchName.Text) + "%' order by CreatedDate desc");
                }
                else
                {
                    grdExpenceList.DataSource = _ExpenceService.GetAllExpencesByFilter("ExpenceCategory='" + EscapeSqlValue(cmboExpenceFilterCategory.Text) + "'  order by CreatedDate desc");

                }
            }

        }

        private void btnAddCategory_Click(object sender, EventArgs e)
        {
            // Opens the category dialog with the Expence option preselected. ShowDialog blocks
            // until the dialog closes, and BindData then reloads the combos so a new category
            // appears.
            ExpanceTracker.frmProductCategory frmProductCategory = new ExpanceTracker.frmProductCategory();
            frmProductCategory.rdoProduct.Checked = false;
            frmProductCategory.rdoService.Checked = false;
            frmProductCategory.rdoExpence.Checked = true;
            frmProductCategory.ShowDialog();
            BindData();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Exports the list the grid currently shows, so an active category or name filter
            // limits what is written; nothing happens when that list is empty.
            var data = (List<Expence>)(grdExpenceList.DataSource);
            if (data != null && data.Count > 0)
            {
                DataTable dataTable = data.ToDataTable();
                string ExportType = cmbExportType.Text;
                // The export combo is not a drop-down list, so typed text is possible; only the
                // exact strings "Excel" and "CSV" lead to an export.
                if (ExportType == "Excel")
                {
                    using (var saveFileDialog = new SaveFileDialog { Filter = "Excel files|*.xlsx" })
                    {
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            // The Excel export works on a DataSet, so the single table is wrapped
                            // in one before ExportToExcel is called.
                            DataSet dataSet = new DataSet
                            {
                                Tables = { dataTable }
                            };

                            dataSet.ExportToExcel(saveFileDialog.FileName);
                        }
                    }
                }
                else if (ExportType == "CSV")
                {
                    using (var saveFileDialog = new SaveFileDialog { Filter = "CSV files|*.csv" })
                    {
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            dataTable.ExportToCSV( saveFileDialog.FileName);
                        }
                    }
                }
            }
        }
    }
}
