/*
 * Lays out the customer account panel: InitializeComponent creates the labels and entry boxes at
 * fixed positions, gives the phone and zip boxes input masks and hooks the help handler, while
 * Dispose frees the designer's component container. The fields declared below are the controls
 * that the other half of the class binds to PcAccountInfo and clears.
 */
#pragma warning disable 1591

namespace SyreLix.Ui.v5.UI
{
    partial class pnlCustomerInfo
    {
      
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only the
            // base disposal runs.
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
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(7, 10);
            this.lblName.Margin = new System.Windows.Forms.Padding(0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "Name";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(150, 7);
            this.tbName.Margin = new System.Windows.Forms.Padding(0);
            this.tbName.MaxLength = 40;
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(346, 20);
            this.tbName.TabIndex = 0;
            // 
            // tbContact
            // 
            this.tbContact.Location = new System.Drawing.Point(150, 42);
            this.tbContact.Margin = new System.Windows.Forms.Padding(0);
            this.tbContact.MaxLength = 40;
            this.tbContact.Name = "tbContact";
            this.tbContact.Size = new System.Drawing.Size(346, 20);
            this.tbContact.TabIndex = 1;
            // 
            // lblContact
            // 
            this.lblContact.AutoSize = true;
            this.lblContact.Location = new System.Drawing.Point(7, 45);
            this.lblContact.Margin = new System.Windows.Forms.Padding(0);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new System.Drawing.Size(44, 13);
            this.lblContact.TabIndex = 4;
            this.lblContact.Text = "Contact";
            // 
            // lblCustPhone
            // 
            this.lblCustPhone.AutoSize = true;
            this.lblCustPhone.Location = new System.Drawing.Point(7, 80);
            this.lblCustPhone.Margin = new System.Windows.Forms.Padding(0);
            this.lblCustPhone.Name = "lblCustPhone";
            this.lblCustPhone.Size = new System.Drawing.Size(125, 13);
            this.lblCustPhone.TabIndex = 6;
            this.lblCustPhone.Text = "Customer Phone Number";
            // 
            // tbCustPhone
            // 
            this.tbCustPhone.Location = new System.Drawing.Point(150, 77);
            this.tbCustPhone.Margin = new System.Windows.Forms.Padding(0);
            this.tbCustPhone.Mask = "(999) 000-0000";
            this.tbCustPhone.Name = "tbCustPhone";
            this.tbCustPhone.Size = new System.Drawing.Size(346, 20);
            this.tbCustPhone.TabIndex = 2;
            this.tbCustPhone.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(7, 115);
            this.lblAddress.Margin = new System.Windows.Forms.Padding(0);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(45, 13);
            this.lblAddress.TabIndex = 8;
            this.lblAddress.Text = "Address";
            // 
            // tbAddress
            // 
            this.tbAddress.Location = new System.Drawing.Point(150, 112);
            this.tbAddress.Margin = new System.Windows.Forms.Padding(0);
            this.tbAddress.MaxLength = 40;
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Size = new System.Drawing.Size(346, 20);
            this.tbAddress.TabIndex = 3;
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(7, 150);
            this.lblCity.Margin = new System.Windows.Forms.Padding(0);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(24, 13);
            this.lblCity.TabIndex = 10;
            this.lblCity.Text = "City";
            // 
            // tbCity
            // 
            this.tbCity.Location = new System.Drawing.Point(150, 147);
            this.tbCity.Margin = new System.Windows.Forms.Padding(0);
            this.tbCity.MaxLength = 40;
            this.tbCity.Name = "tbCity";
            this.tbCity.Size = new System.Drawing.Size(346, 20);
            this.tbCity.TabIndex = 4;
            // 
            // tbState
            // 
            this.tbState.Location = new System.Drawing.Point(150, 182);
            this.tbState.Margin = new System.Windows.Forms.Padding(0);
            this.tbState.MaxLength = 2;
            this.tbState.Name = "tbState";
            this.tbState.Size = new System.Drawing.Size(346, 20);
            this.tbState.TabIndex = 5;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(7, 185);
            this.lblState.Margin = new System.Windows.Forms.Padding(0);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(32, 13);
            this.lblState.TabIndex = 12;
            this.lblState.Text = "State";
            // 
            // lblZip
            // 
            this.lblZip.AutoSize = true;
            this.lblZip.Location = new System.Drawing.Point(7, 220);
            this.lblZip.Margin = new System.Windows.Forms.Padding(0);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(50, 13);
            this.lblZip.TabIndex = 14;
            this.lblZip.Text = "Zip Code";
            // 
            // tbPanelPh1
            // 
            this.tbPanelPh1.Location = new System.Drawing.Point(150, 252);
            this.tbPanelPh1.Margin = new System.Windows.Forms.Padding(0);
            this.tbPanelPh1.Mask = "(999) 000-0000";
            this.tbPanelPh1.Name = "tbPanelPh1";
            this.tbPanelPh1.Size = new System.Drawing.Size(346, 20);
            this.tbPanelPh1.TabIndex = 7;
            this.tbPanelPh1.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // lblPanelPh1
            // 
            this.lblPanelPh1.AutoSize = true;
            this.lblPanelPh1.Location = new System.Drawing.Point(7, 255);
            this.lblPanelPh1.Margin = new System.Windows.Forms.Padding(0);
            this.lblPanelPh1.Name = "lblPanelPh1";
            this.lblPanelPh1.Size = new System.Drawing.Size(100, 13);
            this.lblPanelPh1.TabIndex = 16;
            this.lblPanelPh1.Text = "Panel Phone Line 1";
            // 
            // tbPanelPh2
            // 
            this.tbPanelPh2.Location = new System.Drawing.Point(150, 287);
            this.tbPanelPh2.Margin = new System.Windows.Forms.Padding(0);
            this.tbPanelPh2.Mask = "(999) 000-0000";
            this.tbPanelPh2.Name = "tbPanelPh2";
            this.tbPanelPh2.Size = new System.Drawing.Size(346, 20);
            this.tbPanelPh2.TabIndex = 8;
            this.tbPanelPh2.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // lblPanelPh2
            // 
            this.lblPanelPh2.AutoSize = true;
            this.lblPanelPh2.Location = new System.Drawing.Point(7, 290);
            this.lblPanelPh2.Margin = new System.Windows.Forms.Padding(0);
            this.lblPanelPh2.Name = "lblPanelPh2";
            this.lblPanelPh2.Size = new System.Drawing.Size(100, 13);
            this.lblPanelPh2.TabIndex = 18;
            this.lblPanelPh2.Text = "Panel Phone Line 2";
            // 
            // lblPhExample1
            // 
            this.lblPhExample1.AutoSize = true;
            this.lblPhExample1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPhExample1.Location = new System.Drawing.Point(147, 97);
            this.lblPhExample1.Margin = new System.Windows.Forms.Padding(0);
            this.lblPhExample1.Name = "lblPhExample1";
            this.lblPhExample1.Size = new System.Drawing.Size(122, 13);
            this.lblPhExample1.TabIndex = 21;
            this.lblPhExample1.Text = "Example: (111)111-1111";
            // 
            // lblStateExample
            // 
            this.lblStateExample.AutoSize = true;
            this.lblStateExample.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStateExample.Location = new System.Drawing.Point(147, 202);
            this.lblStateExample.Margin = new System.Windows.Forms.Padding(0);
            this.lblStateExample.Name = "lblStateExample";
            this.lblStateExample.Size = new System.Drawing.Size(70, 13);
            this.lblStateExample.TabIndex = 22;
            this.lblStateExample.Text = "Example: MN";
            // 
            // lblPhExample2
            // 
            this.lblPhExample2.AutoSize = true;
            this.lblPhExample2.Location = new System.Drawing.Point(147, 272);
            this.lblPhExample2.Margin = new System.Windows.Forms.Padding(0);
            this.lblPhExample2.Name = "lblPhExample2";
            this.lblPhExample2.Size = new System.Drawing.Size(122, 13);
            this.lblPhExample2.TabIndex = 23;
            this.lblPhExample2.Text = "Example: (111)111-1111";
            // 
            // lblPhExample3
            // 
            this.lblPhExample3.AutoSize = true;
            this.lblPhExample3.Location = new System.Drawing.Point(147, 307);
            this.lblPhExample3.Margin = new System.Windows.Forms.Padding(0);
            this.lblPhExample3.Name = "lblPhExample3";
            this.lblPhExample3.Size = new System.Drawing.Size(122, 13);
            this.lblPhExample3.TabIndex = 24;
            this.lblPhExample3.Text = "Example: (111)111-1111";
            // 
            // lblZipExample
            // 
            this.lblZipExample.AutoSize = true;
            this.lblZipExample.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblZipExample.Location = new System.Drawing.Point(147, 237);
            this.lblZipExample.Margin = new System.Windows.Forms.Padding(0);
            this.lblZipExample.Name = "lblZipExample";
            this.lblZipExample.Size = new System.Drawing.Size(110, 13);
            this.lblZipExample.TabIndex = 25;
            this.lblZipExample.Text = "Example: 22222-2222";
            // 
            // tbZip
            // 
            this.tbZip.Location = new System.Drawing.Point(150, 217);
            this.tbZip.Margin = new System.Windows.Forms.Padding(0);
            this.tbZip.Mask = "00000-9999";
            this.tbZip.Name = "tbZip";
            this.tbZip.Size = new System.Drawing.Size(346, 20);
            this.tbZip.TabIndex = 6;
            // 
            // pnlCustomerInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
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
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(pnlCustomerInfo_HelpRequested);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "pnlCustomerInfo";
            this.Size = new System.Drawing.Size(650, 336);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.TextBox tbContact;
        private System.Windows.Forms.Label lblContact;
        private System.Windows.Forms.Label lblCustPhone;
        /// <summary>
        /// The phone boxes strip prompt and literal characters, so a typed (612) 555-1234 reaches
        /// the bound column as 6125551234; tbZip sets no TextMaskFormat and keeps its hyphen.
        /// </summary>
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

    }
}
#pragma warning restore 1591
