using System;
using System.Windows.Forms;
using SyreLix.Utility;
using SyreLix.Lang;
using SyreLix.Dal.v5;

namespace SyreLix.Ui.v2.Forms
{
    /// <summary>
    /// Dialog for entering a zone, group or point name. Set strName and bCharEnter before
    /// showing it; after DialogResult.OK strName holds the typed text, and Cancel leaves it
    /// unchanged.
    /// </summary>
    public class frmZoneRGroupName : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox tbZoneRGroupName;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblZoneRGroupNameNote;
        private System.Windows.Forms.Label lblName;

        /// <summary>
        /// When true, the existing name is not selected on load and the caret goes to the end of
        /// the text.
        /// </summary>
        public bool bCharEnter;
        public string strName
        {
            set
            {
                strName_p = value;
            }
            get
            {
                return strName_p;
            }
        }

        /// <summary>
        /// Defaults to 1, so the parameterless constructor gets the version-1 note; with strType_p
        /// empty, no case in InitControls matches and MaxLength stays at the designer's 200.
        /// </summary>
        private int iFlashVersion_p = (int)1;
        private string strName_p;
        private string strType_p = String.Empty;

        public frmZoneRGroupName()
        {
            InitializeComponent();
            vSetFieldValidation();
        }

        public frmZoneRGroupName(string _strType,int _iFlashVersion)
        {
            InitializeComponent();
            vSetFieldValidation();
            try
            {
                iFlashVersion_p = _iFlashVersion;
                this.strType_p = _strType;
                lblZoneRGroupNameNote.Text = clsLang.strGetValue(clsLang.SKSS_TRUNCATEDLENGTH);
                btnOK.Text = clsLang.strGetValue(clsLang.SKSS_OK);
                btnCancel.Text = clsLang.strGetValue(clsLang.SKSS_CANCEL);
                // Type strings are matched exactly and case-sensitively; any other value keeps the
                // designer's "Zone Name" texts.
                if (_strType.Equals("Group"))
                {
					Text = clsLang.strGetValue(clsLang.SKSS_GRPNAME);
					lblName.Text = clsLang.strGetValue(clsLang.SKSS_GRPNAME);
                }
                else if (_strType.Equals("Point"))
                {
					Text = clsLang.strGetValue(clsLang.SKSS_POINTNAME);
					lblName.Text = clsLang.strGetValue(clsLang.SKSS_POINTNAME);

                    if (iFlashVersion_p >= 2)
                    {
                        lblZoneRGroupNameNote.Text = "";
                    }
                }
                else if (_strType.Equals("Zone"))
                {
					Text = clsLang.strGetValue(clsLang.SKSS_ZONENAME);
					lblName.Text = clsLang.strGetValue(clsLang.SKSS_ZONENAME);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void vSetFieldValidation()
        {
            try
            {
                tbZoneRGroupName.KeyPress += new KeyPressEventHandler(SyreLix.Shared.clsValidations.ValidateNameFields);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void InitControls()
        {
            try
            {
                // From version 2, points get their own limit and zones and groups share the V2
                // zone limit; at version 1 or below all three use the V1 zone limit. A limit above
                // 32767 makes Convert.ToInt16 throw, which is only logged.
                if (iFlashVersion_p > 1)
                {
                    switch (strType_p)
                    {
                        case "Point":
                            tbZoneRGroupName.MaxLength = Convert.ToInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.minmaxLENGTH_POINTNAME);
                            break;
                        case "Zone":
                            tbZoneRGroupName.MaxLength = Convert.ToInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.minmaxLENGTH_ZONENAME_V2);
                            break;
                        case "Group":
                            tbZoneRGroupName.MaxLength = Convert.ToInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.minmaxLENGTH_ZONENAME_V2);
                            break;
                    }
                }
                else
                {
                    switch (strType_p)
                    {

                        case "Point":
                            tbZoneRGroupName.MaxLength = Convert.ToInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.minmaxLENGTH_ZONENAME_V1);
                            break;
                        case "Zone":
                            tbZoneRGroupName.MaxLength = Convert.ToInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.minmaxLENGTH_ZONENAME_V1);
                            break;
                        case "Group":
                            tbZoneRGroupName.MaxLength = Convert.ToInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.minmaxLENGTH_ZONENAME_V1);
                            break;
                    }

                }

                // MaxLength only limits typing, so a stored name longer than the limit is still
                // shown in full.
                tbZoneRGroupName.Text = strName;

                // Selecting all lets the first keystroke replace the whole name.
                if ((strName != null )&& (!strName.Equals(String.Empty)) && (!bCharEnter))
                {
                    tbZoneRGroupName.SelectAll();
                }
                else
                {
                    tbZoneRGroupName.SelectionLength = 0;
                    tbZoneRGroupName.SelectionStart = tbZoneRGroupName.Text.Length;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Runs on Load, not in the constructor, so strName and bCharEnter set after
        /// construction still take effect.
        /// </summary>
        private void frmZoneRGroupName_Load(object sender, EventArgs e)
        {
            InitControls();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            strName = tbZoneRGroupName.Text;
        }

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
            this.tbZoneRGroupName = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblZoneRGroupNameNote = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tbZoneRGroupName
            // 
            this.tbZoneRGroupName.Location = new System.Drawing.Point(3, 25);
            this.tbZoneRGroupName.MaxLength = 200;
            this.tbZoneRGroupName.Name = "tbZoneRGroupName";
            this.tbZoneRGroupName.Size = new System.Drawing.Size(277, 20);
            this.tbZoneRGroupName.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnOK.Location = new System.Drawing.Point(67, 85);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnCancel.Location = new System.Drawing.Point(145, 85);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblZoneRGroupNameNote
            // 
            this.lblZoneRGroupNameNote.Location = new System.Drawing.Point(2, 51);
            this.lblZoneRGroupNameNote.Name = "lblZoneRGroupNameNote";
            this.lblZoneRGroupNameNote.Size = new System.Drawing.Size(280, 33);
            this.lblZoneRGroupNameNote.TabIndex = 3;
            this.lblZoneRGroupNameNote.Text = "Names are truncated to 25 characters on the IFP-2000 display";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(2, 7);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(63, 13);
            this.lblName.TabIndex = 4;
            this.lblName.Text = "Zone Name";
            // 
            // frmZoneRGroupName
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(286, 115);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tbZoneRGroupName);
            this.Controls.Add(this.lblZoneRGroupNameNote);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmZoneRGroupName";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zone Name";
            this.Load += new System.EventHandler(this.frmZoneRGroupName_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
