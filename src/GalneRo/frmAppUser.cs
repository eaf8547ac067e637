/*
 * Builds the user-management window: a details group with user id, password, re-type and admin
 * fields plus Add and Cancel buttons, a permission grid, and a user list grid. It also wires the
 * load, button-click and grid-click handlers. Grid columns are filled through DataPropertyName, so
 * the bound items' property names must match. The list's three button columns use their column
 * text as each cell's value, which is the text the cell-click handler compares against "DELETE",
 * "EDIT" and "VIEW".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ExpenseTracker.Services;
using ExpenseTracker.Utility;
using GalneRo.Models;
using GalneRo.Services;
using Convert = System.Convert;

namespace GalneRo;

public partial class frmAppUser : Form
{
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Disposes the container's components only when called from Dispose(), not from a finalizer,
    /// then lets the base form release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Each BeginInit and SuspendLayout at the start is closed by EndInit and ResumeLayout at the
    /// end, so column and layout changes take effect together.
    /// </summary>
    private void InitializeComponent()
    {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdAppUserAccessList = new System.Windows.Forms.DataGridView();
            this.GrdColMainMenu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdSubMenu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColRead = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GrdColWrite = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GrdColUpdate = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GrdColDelete = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grpAppuserUserDetails = new System.Windows.Forms.GroupBox();
            this.chkIsAdmin = new System.Windows.Forms.CheckBox();
            this.grpUserPermission = new System.Windows.Forms.GroupBox();
            this.txtReTypePassword = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtUserId = new System.Windows.Forms.TextBox();
            this.btnAddUser = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblUserId = new System.Windows.Forms.Label();
            this.grpUserDetailsList = new System.Windows.Forms.GroupBox();
            this.grdUserList = new System.Windows.Forms.DataGridView();
            this.GrdColBtnDelete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GrdColBtnEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GrdColBtnView = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GrdColId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdCallUserId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColPasswordHash = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColPasswordSalt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColIsAdmin = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GrdColCreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColLastUpdatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColCreatedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColUpdatedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCanceled = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdAppUserAccessList)).BeginInit();
            this.grpAppuserUserDetails.SuspendLayout();
            this.grpUserPermission.SuspendLayout();
            this.grpUserDetailsList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUserList)).BeginInit();
            this.SuspendLayout();
            // 
            // grdAppUserAccessList
            // 
            this.grdAppUserAccessList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdAppUserAccessList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GrdColMainMenu,
            this.GrdSubMenu,
            this.GrdColRead,
            this.GrdColWrite,
            this.GrdColUpdate,
            this.GrdColDelete});
            this.grdAppUserAccessList.Location = new System.Drawing.Point(14, 35);
            this.grdAppUserAccessList.Name = "grdAppUserAccessList";
            this.grdAppUserAccessList.RowHeadersWidth = 62;
            this.grdAppUserAccessList.Size = new System.Drawing.Size(819, 338);
            this.grdAppUserAccessList.TabIndex = 0;
            // 
            // GrdColMainMenu
            // 
            this.GrdColMainMenu.DataPropertyName = "MainMenu";
            this.GrdColMainMenu.HeaderText = "MainMenu";
            this.GrdColMainMenu.MinimumWidth = 8;
            this.GrdColMainMenu.Name = "GrdColMainMenu";
            this.GrdColMainMenu.Width = 150;
            // 
            // GrdSubMenu
            // 
            this.GrdSubMenu.DataPropertyName = "SubMenu";
            this.GrdSubMenu.HeaderText = "Sub Menu";
            this.GrdSubMenu.MinimumWidth = 8;
            this.GrdSubMenu.Name = "GrdSubMenu";
            this.GrdSubMenu.Width = 150;
            // 
            // GrdColRead
            // 
            this.GrdColRead.DataPropertyName = "Read";
            this.GrdColRead.HeaderText = "Read";
            this.GrdColRead.MinimumWidth = 8;
            this.GrdColRead.Name = "GrdColRead";
            this.GrdColRead.Width = 70;
            // 
            // GrdColWrite
            // 
            this.GrdColWrite.DataPropertyName = "Write";
            this.GrdColWrite.HeaderText = "Write";
            this.GrdColWrite.MinimumWidth = 8;
            this.GrdColWrite.Name = "GrdColWrite";
            this.GrdColWrite.Width = 70;
            // 
            // GrdColUpdate
            // 
            this.GrdColUpdate.DataPropertyName = "Update";
            this.GrdColUpdate.HeaderText = "Update";
            this.GrdColUpdate.MinimumWidth = 8;
            this.GrdColUpdate.Name = "GrdColUpdate";
            this.GrdColUpdate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdColUpdate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.GrdColUpdate.Width = 70;
            // 
            // GrdColDelete
            // 
            this.GrdColDelete.DataPropertyName = "Delete";
            this.GrdColDelete.HeaderText = "Delete";
            this.GrdColDelete.MinimumWidth = 8;
            this.GrdColDelete.Name = "GrdColDelete";
            this.GrdColDelete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdColDelete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.GrdColDelete.Width = 70;
            // 
            // grpAppuserUserDetails
            // 
            this.grpAppuserUserDetails.Controls.Add(this.btnCanceled);
            this.grpAppuserUserDetails.Controls.Add(this.chkIsAdmin);
            this.grpAppuserUserDetails.Controls.Add(this.grpUserPermission);
            this.grpAppuserUserDetails.Controls.Add(this.txtReTypePassword);
            this.grpAppuserUserDetails.Controls.Add(this.txtPassword);
            this.grpAppuserUserDetails.Controls.Add(this.txtUserId);
            this.grpAppuserUserDetails.Controls.Add(this.btnAddUser);
            this.grpAppuserUserDetails.Controls.Add(this.label3);
            this.grpAppuserUserDetails.Controls.Add(this.lblPassword);
            this.grpAppuserUserDetails.Controls.Add(this.lblUserId);
            this.grpAppuserUserDetails.Location = new System.Drawing.Point(7, -3);
            this.grpAppuserUserDetails.Name = "grpAppuserUserDetails";
            this.grpAppuserUserDetails.Size = new System.Drawing.Size(1323, 410);
            this.grpAppuserUserDetails.TabIndex = 0;
            this.grpAppuserUserDetails.TabStop = false;
            this.grpAppuserUserDetails.Text = "User Details";
            // 
            // chkIsAdmin
            // 
            this.chkIsAdmin.AutoSize = true;
            this.chkIsAdmin.Location = new System.Drawing.Point(166, 217);
            this.chkIsAdmin.Name = "chkIsAdmin";
            this.chkIsAdmin.Size = new System.Drawing.Size(109, 29);
            this.chkIsAdmin.TabIndex = 3;
            this.chkIsAdmin.Text = "Is Admin";
            this.chkIsAdmin.UseVisualStyleBackColor = true;
            // 
            // grpUserPermission
            // 
            this.grpUserPermission.Controls.Add(this.grdAppUserAccessList);
            this.grpUserPermission.Location = new System.Drawing.Point(478, 15);
            this.grpUserPermission.Name = "grpUserPermission";
            this.grpUserPermission.Size = new System.Drawing.Size(839, 379);
            this.grpUserPermission.TabIndex = 7;
            this.grpUserPermission.TabStop = false;
            this.grpUserPermission.Text = "User Permission";
            // 
            // txtReTypePassword
            // 
            this.txtReTypePassword.Location = new System.Drawing.Point(166, 150);
            this.txtReTypePassword.Name = "txtReTypePassword";
            this.txtReTypePassword.PasswordChar = '*';
            this.txtReTypePassword.Size = new System.Drawing.Size(237, 31);
            this.txtReTypePassword.TabIndex = 2;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(165, 103);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(237, 31);
            this.txtPassword.TabIndex = 1;
            // 
            // txtUserId
            // 
            this.txtUserId.Location = new System.Drawing.Point(165, 57);
            this.txtUserId.Name = "txtUserId";
            this.txtUserId.Size = new System.Drawing.Size(237, 31);
            this.txtUserId.TabIndex = 0;
            // 
            // btnAddUser
            // 
            this.btnAddUser.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnAddUser.Location = new System.Drawing.Point(64, 278);
            this.btnAddUser.Name = "btnAddUser";
            this.btnAddUser.Size = new System.Drawing.Size(153, 50);
            this.btnAddUser.TabIndex = 4;
            this.btnAddUser.Text = "Add User";
            this.btnAddUser.UseVisualStyleBackColor = true;
            this.btnAddUser.Click += new System.EventHandler(this.btnAddUser_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 147);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(153, 25);
            this.label3.TabIndex = 2;
            this.label3.Text = "Re Type Password";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(9, 103);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(87, 25);
            this.lblPassword.TabIndex = 1;
            this.lblPassword.Text = "Password";
            // 
            // lblUserId
            // 
            this.lblUserId.AutoSize = true;
            this.lblUserId.Location = new System.Drawing.Point(8, 56);
            this.lblUserId.Name = "lblUserId";
            this.lblUserId.Size = new System.Drawing.Size(68, 25);
            this.lblUserId.TabIndex = 0;
            this.lblUserId.Text = "User Id";
            // 
            // grpUserDetailsList
            // 
            this.grpUserDetailsList.Controls.Add(this.grdUserList);
            this.grpUserDetailsList.Location = new System.Drawing.Point(11, 413);
            this.grpUserDetailsList.Name = "grpUserDetailsList";
            this.grpUserDetailsList.Size = new System.Drawing.Size(1319, 260);
            this.grpUserDetailsList.TabIndex = 1;
            this.grpUserDetailsList.TabStop = false;
            this.grpUserDetailsList.Text = "User List";
            // 
            // grdUserList
            // 
            this.grdUserList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdUserList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GrdColBtnDelete,
            this.GrdColBtnEdit,
            this.GrdColBtnView,
            this.GrdColId,
            this.GrdCallUserId,
            this.GrdColPasswordHash,
            this.GrdColPasswordSalt,
            this.GrdColIsAdmin,
            this.GrdColCreatedDate,
            this.GrdColLastUpdatedDate,
            this.GrdColCreatedBy,
            this.GrdColUpdatedBy});
            this.grdUserList.Location = new System.Drawing.Point(6, 31);
            this.grdUserList.Name = "grdUserList";
            this.grdUserList.ReadOnly = true;
            this.grdUserList.RowHeadersWidth = 62;
            this.grdUserList.Size = new System.Drawing.Size(1307, 225);
            this.grdUserList.TabIndex = 0;
            this.grdUserList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdUserList_CellContentClick);
            // 
            // GrdColBtnDelete
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.GrdColBtnDelete.DefaultCellStyle = dataGridViewCellStyle1;
            this.GrdColBtnDelete.HeaderText = "Delete";
            this.GrdColBtnDelete.MinimumWidth = 8;
            this.GrdColBtnDelete.Name = "GrdColBtnDelete";
            this.GrdColBtnDelete.ReadOnly = true;
            this.GrdColBtnDelete.Text = "Delete";
            this.GrdColBtnDelete.UseColumnTextForButtonValue = true;
            this.GrdColBtnDelete.Width = 80;
            // 
            // GrdColBtnEdit
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            this.GrdColBtnEdit.DefaultCellStyle = dataGridViewCellStyle2;
            this.GrdColBtnEdit.HeaderText = "Edit";
            this.GrdColBtnEdit.MinimumWidth = 8;
            this.GrdColBtnEdit.Name = "GrdColBtnEdit";
            this.GrdColBtnEdit.ReadOnly = true;
            this.GrdColBtnEdit.Text = "Edit";
            this.GrdColBtnEdit.UseColumnTextForButtonValue = true;
            this.GrdColBtnEdit.Width = 80;
            // 
            // GrdColBtnView
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            this.GrdColBtnView.DefaultCellStyle = dataGridViewCellStyle3;
            this.GrdColBtnView.HeaderText = "View";
            this.GrdColBtnView.MinimumWidth = 8;
            this.GrdColBtnView.Name = "GrdColBtnView";
            this.GrdColBtnView.ReadOnly = true;
            this.GrdColBtnView.Text = "View";
            this.GrdColBtnView.UseColumnTextForButtonValue = true;
            this.GrdColBtnView.Width = 80;
            // 
            // GrdColId
            // 
            this.GrdColId.DataPropertyName = "Id";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColId.DefaultCellStyle = dataGridViewCellStyle4;
            this.GrdColId.HeaderText = "Id";
            this.GrdColId.MinimumWidth = 8;
            this.GrdColId.Name = "GrdColId";
            this.GrdColId.ReadOnly = true;
            this.GrdColId.Width = 80;
            // 
            // GrdCallUserId
            // 
            this.GrdCallUserId.DataPropertyName = "UserId";
            this.GrdCallUserId.HeaderText = "UserId";
            this.GrdCallUserId.MinimumWidth = 8;
            this.GrdCallUserId.Name = "GrdCallUserId";
            this.GrdCallUserId.ReadOnly = true;
            this.GrdCallUserId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdCallUserId.Width = 150;
            // 
            // GrdColPasswordHash
            // 
            this.GrdColPasswordHash.DataPropertyName = "PasswordHash";
            this.GrdColPasswordHash.HeaderText = "PasswordHash";
            this.GrdColPasswordHash.MinimumWidth = 8;
            this.GrdColPasswordHash.Name = "GrdColPasswordHash";
            this.GrdColPasswordHash.ReadOnly = true;
            this.GrdColPasswordHash.Visible = false;
            this.GrdColPasswordHash.Width = 150;
            // 
            // GrdColPasswordSalt
            // 
            this.GrdColPasswordSalt.DataPropertyName = "PasswordSalt";
            this.GrdColPasswordSalt.HeaderText = "PasswordSalt";
            this.GrdColPasswordSalt.MinimumWidth = 8;
            this.GrdColPasswordSalt.Name = "GrdColPasswordSalt";
            this.GrdColPasswordSalt.ReadOnly = true;
            this.GrdColPasswordSalt.Visible = false;
            this.GrdColPasswordSalt.Width = 150;
            // 
            // GrdColIsAdmin
            // 
            this.GrdColIsAdmin.DataPropertyName = "IsAdmin";
            this.GrdColIsAdmin.HeaderText = "IsAdmin";
            this.GrdColIsAdmin.MinimumWidth = 8;
            this.GrdColIsAdmin.Name = "GrdColIsAdmin";
            this.GrdColIsAdmin.ReadOnly = true;
            this.GrdColIsAdmin.Width = 150;
            // 
            // GrdColCreatedDate
            // 
            this.GrdColCreatedDate.DataPropertyName = "CreatedDate";
            dataGridViewCellStyle5.Format = "dd-MMM-yyyy";
            this.GrdColCreatedDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.GrdColCreatedDate.HeaderText = "CreatedDate";
            this.GrdColCreatedDate.MinimumWidth = 8;
            this.GrdColCreatedDate.Name = "GrdColCreatedDate";
            this.GrdColCreatedDate.ReadOnly = true;
            this.GrdColCreatedDate.Width = 150;
            // 
            // GrdColLastUpdatedDate
            // 
            this.GrdColLastUpdatedDate.DataPropertyName = "LastUpdatedDate";
            dataGridViewCellStyle6.Format = "dd-MMM-yyyy";
            this.GrdColLastUpdatedDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.GrdColLastUpdatedDate.HeaderText = "LastUpdatedDate";
            this.GrdColLastUpdatedDate.MinimumWidth = 8;
            this.GrdColLastUpdatedDate.Name = "GrdColLastUpdatedDate";
            this.GrdColLastUpdatedDate.ReadOnly = true;
            this.GrdColLastUpdatedDate.Width = 150;
            // 
            // GrdColCreatedBy
            // 
            this.GrdColCreatedBy.DataPropertyName = "CreatedBy";
            this.GrdColCreatedBy.HeaderText = "Created By";
            this.GrdColCreatedBy.MinimumWidth = 8;
            this.GrdColCreatedBy.Name = "GrdColCreatedBy";
            this.GrdColCreatedBy.ReadOnly = true;
            this.GrdColCreatedBy.Width = 150;
            // 
            // GrdColUpdatedBy
            // 
            this.GrdColUpdatedBy.DataPropertyName = "UpdatedBy";
            this.GrdColUpdatedBy.HeaderText = "Updated By";
            this.GrdColUpdatedBy.MinimumWidth = 8;
            this.GrdColUpdatedBy.Name = "GrdColUpdatedBy";
            this.GrdColUpdatedBy.ReadOnly = true;
            this.GrdColUpdatedBy.Width = 150;
            // 
            // btnCanceled
            // 
            this.btnCanceled.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnCanceled.Location = new System.Drawing.Point(249, 278);
            this.btnCanceled.Name = "btnCanceled";
            this.btnCanceled.Size = new System.Drawing.Size(153, 50);
            this.btnCanceled.TabIndex = 8;
            this.btnCanceled.Text = "Cancel";
            this.btnCanceled.UseVisualStyleBackColor = true;
            this.btnCanceled.Click += new System.EventHandler(this.btnCanceled_Click);
            // 
            // frmAppUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1342, 685);
            this.Controls.Add(this.grpUserDetailsList);
            this.Controls.Add(this.grpAppuserUserDetails);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAppUser";
            this.Text = "User";
            this.Load += new System.EventHandler(this.frmAppUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdAppUserAccessList)).EndInit();
            this.grpAppuserUserDetails.ResumeLayout(false);
            this.grpAppuserUserDetails.PerformLayout();
            this.grpUserPermission.ResumeLayout(false);
            this.grpUserDetailsList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdUserList)).EndInit();
            this.ResumeLayout(false);
        }
    private System.Windows.Forms.GroupBox grpAppuserUserDetails;
    private System.Windows.Forms.GroupBox grpUserDetailsList;
    private System.Windows.Forms.GroupBox grpUserPermission;
    private System.Windows.Forms.TextBox txtReTypePassword;
    private System.Windows.Forms.TextBox txtPassword;
    private System.Windows.Forms.TextBox txtUserId;
    private System.Windows.Forms.Button btnAddUser;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label lblPassword;
    private System.Windows.Forms.Label lblUserId;
    private System.Windows.Forms.DataGridView grdAppUserAccessList;
    private System.Windows.Forms.DataGridView grdUserList;
    private System.Windows.Forms.CheckBox chkIsAdmin;
    private System.Windows.Forms.DataGridViewTextBoxColumn GrdColMainMenu;
    private System.Windows.Forms.DataGridViewTextBoxColumn GrdSubMenu;
    private System.Windows.Forms.DataGridViewCheckBoxColumn GrdColRead;
    private System.Windows.Forms.DataGridViewCheckBoxColumn GrdColWrite;
    private System.Windows.Forms.DataGridViewCheckBoxColumn GrdColUpdate;
    private System.Windows.Forms.DataGridViewCheckBoxColumn GrdColDelete;
    private System.Windows.Forms.DataGridViewButtonColumn GrdColBtnDelete;
    private System.Windows.Forms.DataGridViewButtonColumn GrdColBtnEdit;
    private System.Windows.Forms.DataGridViewButtonColumn GrdColBtnView;
    /// <summary>
    /// The cell-click handler finds this column by the name "GrdColId" to read the row's user id,
    /// so renaming it breaks Edit, View and Delete.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn GrdColId;
    private System.Windows.Forms.DataGridViewTextBoxColumn GrdCallUserId;
    private System.Windows.Forms.DataGridViewTextBoxColumn GrdColPasswordHash;
    private System.Windows.Forms.DataGridViewTextBoxColumn GrdColPasswordSalt;
    private System.Windows.Forms.DataGridViewCheckBoxColumn GrdColIsAdmin;
    private System.Windows.Forms.DataGridViewTextBoxColumn GrdColCreatedDate;
    private System.Windows.Forms.DataGridViewTextBoxColumn GrdColLastUpdatedDate;
    private System.Windows.Forms.DataGridViewTextBoxColumn GrdColCreatedBy;
    private System.Windows.Forms.DataGridViewTextBoxColumn GrdColUpdatedBy;
    private System.Windows.Forms.Button btnCanceled;
}
