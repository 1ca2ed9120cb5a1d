namespace SyreLix.Ui.UI
{
    partial class pnlCustomerInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.tbContact = new System.Windows.Forms.TextBox();
            this.lblContact = new System.Windows.Forms.Label();
            this.lblCustPhone = new System.Windows.Forms.Label();
            this.tbCustPhone = new System.Windows.Forms.MaskedTextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.tbAddress = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.tbCity = new System.Windows.Forms.TextBox();
            this.tbState = new System.Windows.Forms.TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.lblZip = new System.Windows.Forms.Label();
            this.tbPanelPh1 = new System.Windows.Forms.MaskedTextBox();
            this.lblPanelPh1 = new System.Windows.Forms.Label();
            this.tbPanelPh2 = new System.Windows.Forms.MaskedTextBox();
            this.lblPanelPh2 = new System.Windows.Forms.Label();
            this.lblPhExample1 = new System.Windows.Forms.Label();
            this.lblStateExample = new System.Windows.Forms.Label();
            this.lblPhExample2 = new System.Windows.Forms.Label();
            this.lblPhExample3 = new System.Windows.Forms.Label();
            this.lblZipExample = new System.Windows.Forms.Label();
            this.tbZip = new System.Windows.Forms.MaskedTextBox();
            this.gbSilenceResetOption = new System.Windows.Forms.GroupBox();
            this.ChkAcrossSites = new System.Windows.Forms.CheckBox();
            this.LblAcrossSites = new System.Windows.Forms.Label();
            this.CboCustomers = new System.Windows.Forms.ComboBox();
            this.LblCustomer = new System.Windows.Forms.Label();
            this.CboSites = new System.Windows.Forms.ComboBox();
            this.LblSite = new System.Windows.Forms.Label();
            this.CboBuildings = new System.Windows.Forms.ComboBox();
            this.LblBuilding = new System.Windows.Forms.Label();
            this.chkAutoSyncOnCLSS = new System.Windows.Forms.CheckBox();
            this.lblAutoSyncOnCLSS = new System.Windows.Forms.Label();
            this.lblSyncedToCLSS = new System.Windows.Forms.Label();
            this.lblSyncedToCLSSValue = new System.Windows.Forms.Label();
            this.gbSilenceResetOption.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(10, 15);
            this.lblName.Margin = new System.Windows.Forms.Padding(0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(51, 20);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "Name";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(225, 11);
            this.tbName.Margin = new System.Windows.Forms.Padding(0);
            this.tbName.MaxLength = 40;
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(517, 26);
            this.tbName.TabIndex = 0;
            this.tbName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbName_KeyPress);
            // 
            // tbContact
            // 
            this.tbContact.Location = new System.Drawing.Point(225, 65);
            this.tbContact.Margin = new System.Windows.Forms.Padding(0);
            this.tbContact.MaxLength = 40;
            this.tbContact.Name = "tbContact";
            this.tbContact.Size = new System.Drawing.Size(517, 26);
            this.tbContact.TabIndex = 1;
            this.tbContact.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbContact_KeyPress);
            // 
            // lblContact
            // 
            this.lblContact.AutoSize = true;
            this.lblContact.Location = new System.Drawing.Point(10, 69);
            this.lblContact.Margin = new System.Windows.Forms.Padding(0);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new System.Drawing.Size(65, 20);
            this.lblContact.TabIndex = 4;
            this.lblContact.Text = "Contact";
            // 
            // lblCustPhone
            // 
            this.lblCustPhone.AutoSize = true;
            this.lblCustPhone.Location = new System.Drawing.Point(10, 123);
            this.lblCustPhone.Margin = new System.Windows.Forms.Padding(0);
            this.lblCustPhone.Name = "lblCustPhone";
            this.lblCustPhone.Size = new System.Drawing.Size(188, 20);
            this.lblCustPhone.TabIndex = 6;
            this.lblCustPhone.Text = "Customer Phone Number";
            // 
            // tbCustPhone
            // 
            this.tbCustPhone.Location = new System.Drawing.Point(225, 118);
            this.tbCustPhone.Margin = new System.Windows.Forms.Padding(0);
            this.tbCustPhone.Mask = "(999) 000-0000";
            this.tbCustPhone.Name = "tbCustPhone";
            this.tbCustPhone.Size = new System.Drawing.Size(517, 26);
            this.tbCustPhone.TabIndex = 2;
            this.tbCustPhone.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(10, 177);
            this.lblAddress.Margin = new System.Windows.Forms.Padding(0);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(68, 20);
            this.lblAddress.TabIndex = 8;
            this.lblAddress.Text = "Address";
            // 
            // tbAddress
            // 
            this.tbAddress.Location = new System.Drawing.Point(225, 172);
            this.tbAddress.Margin = new System.Windows.Forms.Padding(0);
            this.tbAddress.MaxLength = 40;
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Size = new System.Drawing.Size(517, 26);
            this.tbAddress.TabIndex = 3;
            this.tbAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAddress_KeyPress);
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(10, 231);
            this.lblCity.Margin = new System.Windows.Forms.Padding(0);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(35, 20);
            this.lblCity.TabIndex = 10;
            this.lblCity.Text = "City";
            // 
            // tbCity
            // 
            this.tbCity.Location = new System.Drawing.Point(225, 226);
            this.tbCity.Margin = new System.Windows.Forms.Padding(0);
            this.tbCity.MaxLength = 40;
            this.tbCity.Name = "tbCity";
            this.tbCity.Size = new System.Drawing.Size(517, 26);
            this.tbCity.TabIndex = 4;
            this.tbCity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbCity_KeyPress);
            // 
            // tbState
            // 
            this.tbState.Location = new System.Drawing.Point(225, 280);
            this.tbState.Margin = new System.Windows.Forms.Padding(0);
            this.tbState.MaxLength = 2;
            this.tbState.Name = "tbState";
            this.tbState.Size = new System.Drawing.Size(517, 26);
            this.tbState.TabIndex = 5;
            this.tbState.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbState_KeyPress);
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(10, 285);
            this.lblState.Margin = new System.Windows.Forms.Padding(0);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(48, 20);
            this.lblState.TabIndex = 12;
            this.lblState.Text = "State";
            // 
            // lblZip
            // 
            this.lblZip.AutoSize = true;
            this.lblZip.Location = new System.Drawing.Point(10, 338);
            this.lblZip.Margin = new System.Windows.Forms.Padding(0);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(73, 20);
            this.lblZip.TabIndex = 14;
            this.lblZip.Text = "Zip Code";
            // 
            // tbPanelPh1
            // 
            this.tbPanelPh1.Location = new System.Drawing.Point(225, 519);
            this.tbPanelPh1.Margin = new System.Windows.Forms.Padding(0);
            this.tbPanelPh1.Mask = "(999) 000-0000";
            this.tbPanelPh1.Name = "tbPanelPh1";
            this.tbPanelPh1.Size = new System.Drawing.Size(517, 26);
            this.tbPanelPh1.TabIndex = 7;
            this.tbPanelPh1.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbPanelPh1.Visible = false;
            // 
            // lblPanelPh1
            // 
            this.lblPanelPh1.AutoSize = true;
            this.lblPanelPh1.Location = new System.Drawing.Point(10, 523);
            this.lblPanelPh1.Margin = new System.Windows.Forms.Padding(0);
            this.lblPanelPh1.Name = "lblPanelPh1";
            this.lblPanelPh1.Size = new System.Drawing.Size(146, 20);
            this.lblPanelPh1.TabIndex = 16;
            this.lblPanelPh1.Text = "Panel Phone Line 1";
            this.lblPanelPh1.Visible = false;
            // 
            // tbPanelPh2
            // 
            this.tbPanelPh2.Location = new System.Drawing.Point(225, 573);
            this.tbPanelPh2.Margin = new System.Windows.Forms.Padding(0);
            this.tbPanelPh2.Mask = "(999) 000-0000";
            this.tbPanelPh2.Name = "tbPanelPh2";
            this.tbPanelPh2.Size = new System.Drawing.Size(517, 26);
            this.tbPanelPh2.TabIndex = 8;
            this.tbPanelPh2.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbPanelPh2.Visible = false;
            // 
            // lblPanelPh2
            // 
            this.lblPanelPh2.AutoSize = true;
            this.lblPanelPh2.Location = new System.Drawing.Point(10, 577);
            this.lblPanelPh2.Margin = new System.Windows.Forms.Padding(0);
            this.lblPanelPh2.Name = "lblPanelPh2";
            this.lblPanelPh2.Size = new System.Drawing.Size(146, 20);
            this.lblPanelPh2.TabIndex = 18;
            this.lblPanelPh2.Text = "Panel Phone Line 2";
            this.lblPanelPh2.Visible = false;
            // 
            // lblPhExample1
            // 
            this.lblPhExample1.AutoSize = true;
            this.lblPhExample1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPhExample1.Location = new System.Drawing.Point(220, 149);
            this.lblPhExample1.Margin = new System.Windows.Forms.Padding(0);
            this.lblPhExample1.Name = "lblPhExample1";
            this.lblPhExample1.Size = new System.Drawing.Size(183, 20);
            this.lblPhExample1.TabIndex = 21;
            this.lblPhExample1.Text = "Example: (111)111-1111";
            // 
            // lblStateExample
            // 
            this.lblStateExample.AutoSize = true;
            this.lblStateExample.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStateExample.Location = new System.Drawing.Point(220, 311);
            this.lblStateExample.Margin = new System.Windows.Forms.Padding(0);
            this.lblStateExample.Name = "lblStateExample";
            this.lblStateExample.Size = new System.Drawing.Size(102, 20);
            this.lblStateExample.TabIndex = 22;
            this.lblStateExample.Text = "Example: MN";
            // 
            // lblPhExample2
            // 
            this.lblPhExample2.AutoSize = true;
            this.lblPhExample2.Location = new System.Drawing.Point(220, 549);
            this.lblPhExample2.Margin = new System.Windows.Forms.Padding(0);
            this.lblPhExample2.Name = "lblPhExample2";
            this.lblPhExample2.Size = new System.Drawing.Size(183, 20);
            this.lblPhExample2.TabIndex = 23;
            this.lblPhExample2.Text = "Example: (111)111-1111";
            this.lblPhExample2.Visible = false;
            // 
            // lblPhExample3
            // 
            this.lblPhExample3.AutoSize = true;
            this.lblPhExample3.Location = new System.Drawing.Point(220, 603);
            this.lblPhExample3.Margin = new System.Windows.Forms.Padding(0);
            this.lblPhExample3.Name = "lblPhExample3";
            this.lblPhExample3.Size = new System.Drawing.Size(183, 20);
            this.lblPhExample3.TabIndex = 24;
            this.lblPhExample3.Text = "Example: (111)111-1111";
            this.lblPhExample3.Visible = false;
            // 
            // lblZipExample
            // 
            this.lblZipExample.AutoSize = true;
            this.lblZipExample.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblZipExample.Location = new System.Drawing.Point(220, 365);
            this.lblZipExample.Margin = new System.Windows.Forms.Padding(0);
            this.lblZipExample.Name = "lblZipExample";
            this.lblZipExample.Size = new System.Drawing.Size(164, 20);
            this.lblZipExample.TabIndex = 25;
            this.lblZipExample.Text = "Example: 22222-2222";
            // 
            // tbZip
            // 
            this.tbZip.Location = new System.Drawing.Point(225, 334);
            this.tbZip.Margin = new System.Windows.Forms.Padding(0);
            this.tbZip.Mask = "00000-9999";
            this.tbZip.Name = "tbZip";
            this.tbZip.Size = new System.Drawing.Size(517, 26);
            this.tbZip.TabIndex = 6;
            // 
            // gbSilenceResetOption
            // 
            this.gbSilenceResetOption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSilenceResetOption.Controls.Add(this.ChkAcrossSites);
            this.gbSilenceResetOption.Controls.Add(this.LblAcrossSites);
            this.gbSilenceResetOption.Location = new System.Drawing.Point(14, 402);
            this.gbSilenceResetOption.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbSilenceResetOption.Name = "gbSilenceResetOption";
            this.gbSilenceResetOption.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbSilenceResetOption.Size = new System.Drawing.Size(665, 115);
            this.gbSilenceResetOption.TabIndex = 26;
            this.gbSilenceResetOption.TabStop = false;
            this.gbSilenceResetOption.Text = "Silence / Reset Option";
            // 
            // ChkAcrossSites
            // 
            this.ChkAcrossSites.AutoSize = true;
            this.ChkAcrossSites.Location = new System.Drawing.Point(123, 46);
            this.ChkAcrossSites.Name = "ChkAcrossSites";
            this.ChkAcrossSites.Size = new System.Drawing.Size(22, 21);
            this.ChkAcrossSites.TabIndex = 3;
            this.ChkAcrossSites.UseVisualStyleBackColor = true;
            // 
            // LblAcrossSites
            // 
            this.LblAcrossSites.AutoSize = true;
            this.LblAcrossSites.Location = new System.Drawing.Point(12, 45);
            this.LblAcrossSites.Margin = new System.Windows.Forms.Padding(0);
            this.LblAcrossSites.Name = "LblAcrossSites";
            this.LblAcrossSites.Size = new System.Drawing.Size(98, 20);
            this.LblAcrossSites.TabIndex = 2;
            this.LblAcrossSites.Text = "Across Sites";
            // 
            // CboCustomers
            // 
            this.CboCustomers.FormattingEnabled = true;
            this.CboCustomers.Location = new System.Drawing.Point(1077, 113);
            this.CboCustomers.Name = "CboCustomers";
            this.CboCustomers.Size = new System.Drawing.Size(181, 28);
            this.CboCustomers.TabIndex = 28;
            // 
            // LblCustomer
            // 
            this.LblCustomer.AutoSize = true;
            this.LblCustomer.Location = new System.Drawing.Point(973, 117);
            this.LblCustomer.Name = "LblCustomer";
            this.LblCustomer.Size = new System.Drawing.Size(78, 20);
            this.LblCustomer.TabIndex = 27;
            this.LblCustomer.Text = "Customer";
            // 
            // CboSites
            // 
            this.CboSites.FormattingEnabled = true;
            this.CboSites.Location = new System.Drawing.Point(1077, 172);
            this.CboSites.Name = "CboSites";
            this.CboSites.Size = new System.Drawing.Size(181, 28);
            this.CboSites.TabIndex = 30;
            // 
            // LblSite
            // 
            this.LblSite.AutoSize = true;
            this.LblSite.Location = new System.Drawing.Point(973, 175);
            this.LblSite.Name = "LblSite";
            this.LblSite.Size = new System.Drawing.Size(37, 20);
            this.LblSite.TabIndex = 29;
            this.LblSite.Text = "Site";
            // 
            // CboBuildings
            // 
            this.CboBuildings.FormattingEnabled = true;
            this.CboBuildings.Location = new System.Drawing.Point(1077, 226);
            this.CboBuildings.Name = "CboBuildings";
            this.CboBuildings.Size = new System.Drawing.Size(181, 28);
            this.CboBuildings.TabIndex = 32;
            this.CboBuildings.SelectedValueChanged += new System.EventHandler(this.CboBuildings_SelectedValueChanged);
            // 
            // LblBuilding
            // 
            this.LblBuilding.AutoSize = true;
            this.LblBuilding.Location = new System.Drawing.Point(973, 224);
            this.LblBuilding.Name = "LblBuilding";
            this.LblBuilding.Size = new System.Drawing.Size(65, 20);
            this.LblBuilding.TabIndex = 31;
            this.LblBuilding.Text = "Building";
            // 
            // chkAutoSyncOnCLSS
            // 
            this.chkAutoSyncOnCLSS.AutoSize = true;
            this.chkAutoSyncOnCLSS.Checked = true;
            this.chkAutoSyncOnCLSS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoSyncOnCLSS.Location = new System.Drawing.Point(1143, 42);
            this.chkAutoSyncOnCLSS.Name = "chkAutoSyncOnCLSS";
            this.chkAutoSyncOnCLSS.Size = new System.Drawing.Size(22, 21);
            this.chkAutoSyncOnCLSS.TabIndex = 34;
            this.chkAutoSyncOnCLSS.UseVisualStyleBackColor = true;
            this.chkAutoSyncOnCLSS.CheckedChanged += new System.EventHandler(this.chkAutoSyncOnCLSS_CheckedChanged);
            // 
            // lblAutoSyncOnCLSS
            // 
            this.lblAutoSyncOnCLSS.AutoSize = true;
            this.lblAutoSyncOnCLSS.Location = new System.Drawing.Point(973, 43);
            this.lblAutoSyncOnCLSS.Name = "lblAutoSyncOnCLSS";
            this.lblAutoSyncOnCLSS.Size = new System.Drawing.Size(150, 20);
            this.lblAutoSyncOnCLSS.TabIndex = 33;
            this.lblAutoSyncOnCLSS.Text = "Auto Sync on CLSS";
            // 
            // lblSyncedToCLSS
            // 
            this.lblSyncedToCLSS.AutoSize = true;
            this.lblSyncedToCLSS.Location = new System.Drawing.Point(973, 286);
            this.lblSyncedToCLSS.Name = "lblSyncedToCLSS";
            this.lblSyncedToCLSS.Size = new System.Drawing.Size(126, 20);
            this.lblSyncedToCLSS.TabIndex = 35;
            this.lblSyncedToCLSS.Text = "Synced to CLSS";
            // 
            // lblSyncedToCLSSValue
            // 
            this.lblSyncedToCLSSValue.AutoSize = true;
            this.lblSyncedToCLSSValue.Location = new System.Drawing.Point(1139, 286);
            this.lblSyncedToCLSSValue.Name = "lblSyncedToCLSSValue";
            this.lblSyncedToCLSSValue.Size = new System.Drawing.Size(29, 20);
            this.lblSyncedToCLSSValue.TabIndex = 36;
            this.lblSyncedToCLSSValue.Text = "No";
            // 
            // pnlCustomerInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.lblSyncedToCLSSValue);
            this.Controls.Add(this.lblSyncedToCLSS);
            this.Controls.Add(this.chkAutoSyncOnCLSS);
            this.Controls.Add(this.lblAutoSyncOnCLSS);
            this.Controls.Add(this.CboBuildings);
            this.Controls.Add(this.LblBuilding);
            this.Controls.Add(this.CboSites);
            this.Controls.Add(this.LblSite);
            this.Controls.Add(this.CboCustomers);
            this.Controls.Add(this.LblCustomer);
            this.Controls.Add(this.gbSilenceResetOption);
            this.Controls.Add(this.tbZip);
            this.Controls.Add(this.lblZipExample);
            this.Controls.Add(this.lblPhExample3);
            this.Controls.Add(this.lblPhExample2);
            this.Controls.Add(this.lblStateExample);
            this.Controls.Add(this.lblPhExample1);
            this.Controls.Add(this.tbPanelPh2);
            this.Controls.Add(this.lblPanelPh2);
            this.Controls.Add(this.tbPanelPh1);
            this.Controls.Add(this.lblPanelPh1);
            this.Controls.Add(this.lblZip);
            this.Controls.Add(this.tbState);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.tbCity);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.tbAddress);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.tbCustPhone);
            this.Controls.Add(this.lblCustPhone);
            this.Controls.Add(this.tbContact);
            this.Controls.Add(this.lblContact);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.lblName);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "pnlCustomerInfo";
            this.Size = new System.Drawing.Size(1462, 672);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlCustomerInfo_HelpRequested);
            this.gbSilenceResetOption.ResumeLayout(false);
            this.gbSilenceResetOption.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.TextBox tbContact;
        private System.Windows.Forms.Label lblContact;
        private System.Windows.Forms.Label lblCustPhone;
        private System.Windows.Forms.MaskedTextBox tbCustPhone;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox tbAddress;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.TextBox tbCity;
        private System.Windows.Forms.TextBox tbState;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label lblZip;
        private System.Windows.Forms.MaskedTextBox tbPanelPh1;
        private System.Windows.Forms.Label lblPanelPh1;
        private System.Windows.Forms.MaskedTextBox tbPanelPh2;
        private System.Windows.Forms.Label lblPanelPh2;
        private System.Windows.Forms.Label lblPhExample1;
        private System.Windows.Forms.Label lblStateExample;
        private System.Windows.Forms.Label lblPhExample2;
        private System.Windows.Forms.Label lblPhExample3;
        private System.Windows.Forms.Label lblZipExample;
        private System.Windows.Forms.MaskedTextBox tbZip;
        private System.Windows.Forms.GroupBox gbSilenceResetOption;
        private System.Windows.Forms.CheckBox ChkAcrossSites;
        private System.Windows.Forms.Label LblAcrossSites;
        private System.Windows.Forms.ComboBox CboCustomers;
        private System.Windows.Forms.Label LblCustomer;
        private System.Windows.Forms.ComboBox CboSites;
        private System.Windows.Forms.Label LblSite;
        private System.Windows.Forms.ComboBox CboBuildings;
        private System.Windows.Forms.Label LblBuilding;
        private System.Windows.Forms.CheckBox chkAutoSyncOnCLSS;
        private System.Windows.Forms.Label lblAutoSyncOnCLSS;
        private System.Windows.Forms.Label lblSyncedToCLSS;
        private System.Windows.Forms.Label lblSyncedToCLSSValue;
    }
}
