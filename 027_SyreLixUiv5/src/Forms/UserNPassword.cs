/*
 * A fixed-size dialog that lists user names in a single-selection list view and lets the user add
 * or delete names or open a change-password group for the selected one. Both group boxes, and the
 * Delete and Change Password buttons, start disabled and are switched on by clicks. Clicking a
 * list entry enables the two buttons, Add User enables its group, and each group's OK or Cancel
 * clears its boxes and disables it again. Added names become plain list items.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyreLix.Ui.v5.Forms
{
    public class UserNPassword : Form
    {
        private IContainer components;
        private ListView lvUsers;
        private Button btnClose;
        private Button btnDelUser;
        private Button btnAddUser;
        private GroupBox gbChangePassword;
        private TextBox tbOldPassword;
        private TextBox tbUserName;
        private Label lblOldPassword;
        private Label lblUserName;
        private CheckBox cbEnableLogin;
        private Button btnAddUserOK;
        private Button btnAddUserCancel;
        private GroupBox gbAddUser;
        private TextBox tbNewUserName;
        private TextBox tbNewUserPassword;
        private Label lblNewUserPassword;
        private Label lblNewUserName;
        private Label lblInfo;
        private Button btnChangePasswordCancel;
        private Button btnChangePasswordOK;
        private Button btnChangePassword;
        private TextBox tbNewPassword;
        private Label lblNewPassword;
    


        public UserNPassword()
        {
            this.InitializeComponent();
               
        }

  
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnChangePassword_Click(object sender, System.EventArgs e)
        {
            // With nothing selected the click is ignored and the group stays disabled.
            if (this.lvUsers.SelectedItems.Count == 0)
            {
                return;
            }
            this.gbChangePassword.Enabled = true;
            // MultiSelect is off, so index 0 is the only selected item; the name goes into a
            // read-only box.
            this.tbUserName.Text = this.lvUsers.SelectedItems[0].Text;
            
            
        }

        private void btnDelUser_Click(object sender, System.EventArgs e)
        {
            if (this.lvUsers.SelectedItems.Count > 0)
            {
                this.lvUsers.SelectedItems[0].Remove();
            }

            // A removed item leaves SelectedItems, and with single selection the count was at most
            // one, so the disabling branch below normally runs.
            if (this.lvUsers.SelectedItems.Count > 0)
            {
                this.btnDelUser.Enabled = true;
                this.btnChangePassword.Enabled = true;
                return;
            }
            this.btnDelUser.Enabled = false;
            this.btnChangePassword.Enabled = false;
            gbChangePassword.Enabled = false;

        }

        private void btnAddUser_Click(object sender, System.EventArgs e)
        {
            this.gbAddUser.Enabled = true;
            
        }




        private void btnAddUserOK_Click(object sender, System.EventArgs e)
        {
            // Trim rejects names of only spaces, but the untrimmed text is what gets added, and a
            // name already listed is added again as a second item.
            if (this.tbNewUserName.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please enter User Name", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            this.lvUsers.Items.Add(this.tbNewUserName.Text);
            this.tbNewUserName.Clear();
            this.tbNewUserPassword.Clear();
            this.gbAddUser.Enabled = false;
        }

        private void btnAddUserCancel_Click(object sender, System.EventArgs e)
        {
            this.tbNewUserName.Clear();
            this.tbNewUserPassword.Clear();
            this.gbAddUser.Enabled = false;
        }

        private void btnChangePasswordOK_Click(object sender, System.EventArgs e)
        {
            this.tbUserName.ResetText();
            this.tbOldPassword.ResetText();
            this.tbNewPassword.ResetText();
            
            // OK and Cancel do the same reset, so the list must be clicked again before the
            // buttons come back.
            this.btnDelUser.Enabled = false;
            this.btnChangePassword.Enabled = false;
            this.gbChangePassword.Enabled = false;          
        }

        private void btnChangePasswordCancel_Click(object sender, System.EventArgs e)
        {
            this.tbUserName.ResetText();
            this.tbOldPassword.ResetText();
            this.tbNewPassword.ResetText();
            this.btnDelUser.Enabled = false;
            this.btnChangePassword.Enabled = false;
            this.gbChangePassword.Enabled = false;
        }

        /// <summary>
        /// This only enables the buttons; a click that leaves nothing selected changes nothing, and
        /// disabling happens in the delete and change-password handlers.
        /// </summary>
        private void lvUsers_Click(object sender, System.EventArgs e)
        {
            if (this.lvUsers.SelectedItems.Count > 0)
            {
                this.btnDelUser.Enabled = true;
                this.btnChangePassword.Enabled = true;
            }
        }



        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The new user name and both password boxes are limited to 20 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvUsers = new System.Windows.Forms.ListView();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnDelUser = new System.Windows.Forms.Button();
            this.btnAddUser = new System.Windows.Forms.Button();
            this.gbChangePassword = new System.Windows.Forms.GroupBox();
            this.tbNewPassword = new System.Windows.Forms.TextBox();
            this.lblNewPassword = new System.Windows.Forms.Label();
            this.btnChangePasswordCancel = new System.Windows.Forms.Button();
            this.btnChangePasswordOK = new System.Windows.Forms.Button();
            this.tbOldPassword = new System.Windows.Forms.TextBox();
            this.tbUserName = new System.Windows.Forms.TextBox();
            this.lblOldPassword = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.cbEnableLogin = new System.Windows.Forms.CheckBox();
            this.btnAddUserOK = new System.Windows.Forms.Button();
            this.btnAddUserCancel = new System.Windows.Forms.Button();
            this.gbAddUser = new System.Windows.Forms.GroupBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.tbNewUserName = new System.Windows.Forms.TextBox();
            this.tbNewUserPassword = new System.Windows.Forms.TextBox();
            this.lblNewUserPassword = new System.Windows.Forms.Label();
            this.lblNewUserName = new System.Windows.Forms.Label();
            this.btnChangePassword = new System.Windows.Forms.Button();
            this.gbChangePassword.SuspendLayout();
            this.gbAddUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvUsers
            // 
            this.lvUsers.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvUsers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvUsers.FullRowSelect = true;
            this.lvUsers.Location = new System.Drawing.Point(10, 9);
            this.lvUsers.MultiSelect = false;
            this.lvUsers.Name = "lvUsers";
            this.lvUsers.Size = new System.Drawing.Size(194, 131);
            this.lvUsers.TabIndex = 0;
            this.lvUsers.UseCompatibleStateImageBehavior = false;
            this.lvUsers.View = System.Windows.Forms.View.List;
            this.lvUsers.Click += new System.EventHandler(this.lvUsers_Click);
            // 
            // btnClose
            // 
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255,192,128);
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128); 
            this.btnClose.Location = new System.Drawing.Point(115, 482);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(126, 27);
            this.btnClose.TabIndex = 23;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDelUser
            // 
            this.btnDelUser.AutoEllipsis = true;
            this.btnDelUser.Enabled = false;
            this.btnDelUser.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnDelUser.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128); 
            this.btnDelUser.Location = new System.Drawing.Point(212, 65);
            this.btnDelUser.Name = "btnDelUser";
            this.btnDelUser.Size = new System.Drawing.Size(126, 27);
            this.btnDelUser.TabIndex = 25;
            this.btnDelUser.Text = "Delete User....";
            this.btnDelUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelUser.UseVisualStyleBackColor = true;
            this.btnDelUser.Click += new System.EventHandler(this.btnDelUser_Click);
            // 
            // btnAddUser
            // 
            this.btnAddUser.AutoEllipsis = true;
            this.btnAddUser.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnAddUser.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128); 
            this.btnAddUser.Location = new System.Drawing.Point(212, 33);
            this.btnAddUser.Name = "btnAddUser";
            this.btnAddUser.Size = new System.Drawing.Size(126, 27);
            this.btnAddUser.TabIndex = 24;
            this.btnAddUser.Text = "Add User...";
            this.btnAddUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddUser.UseVisualStyleBackColor = true;
            this.btnAddUser.Click += new System.EventHandler(this.btnAddUser_Click);
            // 
            // gbChangePassword
            // 
            this.gbChangePassword.Controls.Add(this.tbNewPassword);
            this.gbChangePassword.Controls.Add(this.lblNewPassword);
            this.gbChangePassword.Controls.Add(this.btnChangePasswordCancel);
            this.gbChangePassword.Controls.Add(this.btnChangePasswordOK);
            this.gbChangePassword.Controls.Add(this.tbOldPassword);
            this.gbChangePassword.Controls.Add(this.tbUserName);
            this.gbChangePassword.Controls.Add(this.lblOldPassword);
            this.gbChangePassword.Controls.Add(this.lblUserName);
            this.gbChangePassword.Enabled = false;
            this.gbChangePassword.Location = new System.Drawing.Point(14, 304);
            this.gbChangePassword.Name = "gbChangePassword";
            this.gbChangePassword.Size = new System.Drawing.Size(324, 147);
            this.gbChangePassword.TabIndex = 26;
            this.gbChangePassword.TabStop = false;
            this.gbChangePassword.Text = "Change Password";
            // 
            // tbNewPassword
            // 
            this.tbNewPassword.Location = new System.Drawing.Point(135, 87);
            this.tbNewPassword.MaxLength = 20;
            this.tbNewPassword.Name = "tbNewPassword";
            this.tbNewPassword.Size = new System.Drawing.Size(182, 20);
            this.tbNewPassword.TabIndex = 37;
            // 
            // lblNewPassword
            // 
            this.lblNewPassword.AutoEllipsis = true;
            this.lblNewPassword.Location = new System.Drawing.Point(5, 91);
            this.lblNewPassword.Name = "lblNewPassword";
            this.lblNewPassword.Size = new System.Drawing.Size(124, 13);
            this.lblNewPassword.TabIndex = 36;
            this.lblNewPassword.Text = "New Password:";
            this.lblNewPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnChangePasswordCancel
            // 
            this.btnChangePasswordCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnChangePasswordCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128); 
            this.btnChangePasswordCancel.Location = new System.Drawing.Point(152, 113);
            this.btnChangePasswordCancel.Name = "btnChangePasswordCancel";
            this.btnChangePasswordCancel.Size = new System.Drawing.Size(75, 27);
            this.btnChangePasswordCancel.TabIndex = 35;
            this.btnChangePasswordCancel.Text = "Cancel";
            this.btnChangePasswordCancel.UseVisualStyleBackColor = true;
            this.btnChangePasswordCancel.Click += new System.EventHandler(this.btnChangePasswordCancel_Click);
            // 
            // btnChangePasswordOK
            // 
            this.btnChangePasswordOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnChangePasswordOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128); 
            this.btnChangePasswordOK.Location = new System.Drawing.Point(42, 113);
            this.btnChangePasswordOK.Name = "btnChangePasswordOK";
            this.btnChangePasswordOK.Size = new System.Drawing.Size(75, 27);
            this.btnChangePasswordOK.TabIndex = 34;
            this.btnChangePasswordOK.Text = "OK";
            this.btnChangePasswordOK.UseVisualStyleBackColor = true;
            this.btnChangePasswordOK.Click += new System.EventHandler(this.btnChangePasswordOK_Click);
            // 
            // tbOldPassword
            // 
            this.tbOldPassword.Location = new System.Drawing.Point(134, 57);
            this.tbOldPassword.Name = "tbOldPassword";
            this.tbOldPassword.Size = new System.Drawing.Size(182, 20);
            this.tbOldPassword.TabIndex = 28;
            // 
            // tbUserName
            // 
            this.tbUserName.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tbUserName.Location = new System.Drawing.Point(135, 23);
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.ReadOnly = true;
            this.tbUserName.Size = new System.Drawing.Size(182, 20);
            this.tbUserName.TabIndex = 27;
            // 
            // lblOldPassword
            // 
            this.lblOldPassword.AutoEllipsis = true;
            this.lblOldPassword.Location = new System.Drawing.Point(7, 60);
            this.lblOldPassword.Name = "lblOldPassword";
            this.lblOldPassword.Size = new System.Drawing.Size(126, 17);
            this.lblOldPassword.TabIndex = 1;
            this.lblOldPassword.Text = "Old Password :";
            this.lblOldPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoEllipsis = true;
            this.lblUserName.Location = new System.Drawing.Point(6, 26);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(119, 17);
            this.lblUserName.TabIndex = 0;
            this.lblUserName.Text = "User Name :";
            this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbEnableLogin
            // 
            this.cbEnableLogin.AutoEllipsis = true;
            this.cbEnableLogin.Location = new System.Drawing.Point(12, 457);
            this.cbEnableLogin.Name = "cbEnableLogin";
            this.cbEnableLogin.Size = new System.Drawing.Size(320, 17);
            this.cbEnableLogin.TabIndex = 29;
            this.cbEnableLogin.Text = "Enable Login dialog box";
            this.cbEnableLogin.UseVisualStyleBackColor = true;
            // 
            // btnAddUserOK
            // 
            this.btnAddUserOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnAddUserOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128); 
            this.btnAddUserOK.Location = new System.Drawing.Point(42, 118);
            this.btnAddUserOK.Name = "btnAddUserOK";
            this.btnAddUserOK.Size = new System.Drawing.Size(91, 27);
            this.btnAddUserOK.TabIndex = 32;
            this.btnAddUserOK.Text = "OK";
            this.btnAddUserOK.UseVisualStyleBackColor = true;
            this.btnAddUserOK.Click += new System.EventHandler(this.btnAddUserOK_Click);
            // 
            // btnAddUserCancel
            // 
            this.btnAddUserCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnAddUserCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128); 
            this.btnAddUserCancel.Location = new System.Drawing.Point(152, 116);
            this.btnAddUserCancel.Name = "btnAddUserCancel";
            this.btnAddUserCancel.Size = new System.Drawing.Size(96, 27);
            this.btnAddUserCancel.TabIndex = 33;
            this.btnAddUserCancel.Text = "Cancel";
            this.btnAddUserCancel.UseVisualStyleBackColor = true;
            this.btnAddUserCancel.Click += new System.EventHandler(this.btnAddUserCancel_Click);
            // 
            // gbAddUser
            // 
            this.gbAddUser.Controls.Add(this.btnAddUserCancel);
            this.gbAddUser.Controls.Add(this.lblInfo);
            this.gbAddUser.Controls.Add(this.btnAddUserOK);
            this.gbAddUser.Controls.Add(this.tbNewUserName);
            this.gbAddUser.Controls.Add(this.tbNewUserPassword);
            this.gbAddUser.Controls.Add(this.lblNewUserPassword);
            this.gbAddUser.Controls.Add(this.lblNewUserName);
            this.gbAddUser.Enabled = false;
            this.gbAddUser.Location = new System.Drawing.Point(14, 145);
            this.gbAddUser.Name = "gbAddUser";
            this.gbAddUser.Size = new System.Drawing.Size(324, 151);
            this.gbAddUser.TabIndex = 31;
            this.gbAddUser.TabStop = false;
            this.gbAddUser.Text = "Add User";
            // 
            // lblInfo
            // 
            this.lblInfo.AutoEllipsis = true;
            this.lblInfo.Location = new System.Drawing.Point(8, 16);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(302, 31);
            this.lblInfo.TabIndex = 30;
            this.lblInfo.Text = "Enter user name and password.Any displayable characters are allowed";
            // 
            // tbNewUserName
            // 
            this.tbNewUserName.Location = new System.Drawing.Point(138, 53);
            this.tbNewUserName.MaxLength = 20;
            this.tbNewUserName.Name = "tbNewUserName";
            this.tbNewUserName.Size = new System.Drawing.Size(180, 20);
            this.tbNewUserName.TabIndex = 3;
            // 
            // tbNewUserPassword
            // 
            this.tbNewUserPassword.Location = new System.Drawing.Point(138, 89);
            this.tbNewUserPassword.MaxLength = 20;
            this.tbNewUserPassword.Name = "tbNewUserPassword";
            this.tbNewUserPassword.Size = new System.Drawing.Size(181, 20);
            this.tbNewUserPassword.TabIndex = 2;
            // 
            // lblNewUserPassword
            // 
            this.lblNewUserPassword.AutoEllipsis = true;
            this.lblNewUserPassword.Location = new System.Drawing.Point(7, 89);
            this.lblNewUserPassword.Name = "lblNewUserPassword";
            this.lblNewUserPassword.Size = new System.Drawing.Size(117, 20);
            this.lblNewUserPassword.TabIndex = 1;
            this.lblNewUserPassword.Text = "Password :";
            this.lblNewUserPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNewUserName
            // 
            this.lblNewUserName.AutoEllipsis = true;
            this.lblNewUserName.Location = new System.Drawing.Point(8, 56);
            this.lblNewUserName.Name = "lblNewUserName";
            this.lblNewUserName.Size = new System.Drawing.Size(125, 17);
            this.lblNewUserName.TabIndex = 0;
            this.lblNewUserName.Text = "User Name :";
            this.lblNewUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnChangePassword
            // 
            this.btnChangePassword.AutoEllipsis = true;
            this.btnChangePassword.Enabled = false;
            this.btnChangePassword.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnChangePassword.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128); 
            this.btnChangePassword.Location = new System.Drawing.Point(212, 96);
            this.btnChangePassword.Name = "btnChangePassword";
            this.btnChangePassword.Size = new System.Drawing.Size(126, 27);
            this.btnChangePassword.TabIndex = 32;
            this.btnChangePassword.Text = "Change Password";
            this.btnChangePassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChangePassword.UseVisualStyleBackColor = true;
            this.btnChangePassword.Click += new System.EventHandler(this.btnChangePassword_Click);
            // 
            // UserNPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 514);
            this.Controls.Add(this.btnChangePassword);
            this.Controls.Add(this.gbAddUser);
            this.Controls.Add(this.cbEnableLogin);
            this.Controls.Add(this.gbChangePassword);
            this.Controls.Add(this.btnDelUser);
            this.Controls.Add(this.btnAddUser);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lvUsers);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserNPassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Users and Passwords";
            this.gbChangePassword.ResumeLayout(false);
            this.gbChangePassword.PerformLayout();
            this.gbAddUser.ResumeLayout(false);
            this.gbAddUser.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
