/*
 * A dialog for editing five flags. The caller sets the b properties, Load copies them into the
 * radios and checkboxes, and OK copies the controls back into the properties. The three station
 * radios share the group box, so only one of them can be checked. The system-mappable-only choice
 * disables the silencing radios, the latching box and the system-mappable box, and forces that box
 * on; the other two station radios enable them again. Captions are replaced from clsLang right
 * after InitializeComponent, and Cancel closes through its DialogResult without touching the
 * properties.
 */
using System;
using System.Windows.Forms;
using SyreLix.Utility;
using SyreLix.Lang;

namespace SyreLix.Ui.v2.Forms
{
    /// <summary>
    /// Dialog for a device's station control, silencing, latching and system-mappable flags. Set
    /// the five _f properties before showing it, and read them back after DialogResult.OK.
    /// </summary>
    public class frmAccessoryOpts : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gbSingleOrMultistation;
        private System.Windows.Forms.RadioButton rdbSystemMappable;
        private System.Windows.Forms.RadioButton rdbSingleStation;
        private System.Windows.Forms.RadioButton rdbMultistation;
        private System.Windows.Forms.CheckBox cbSystemMappable;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.RadioButton rdbSileanceable;
        private System.Windows.Forms.RadioButton rdbNonSileanceable;
        private System.Windows.Forms.CheckBox cbLatching;
        private System.Windows.Forms.Panel pnlSilencable;

        public frmAccessoryOpts()
        {
            InitializeComponent();
            vSetUITextValues();
        }


        /// <summary>
        /// The lookups run in order; if one throws, that caption and all the later ones keep their
        /// designer English text.
        /// </summary>
        private void vSetUITextValues()
        {
            try
            {
                this.Text = clsLang.strGetValue(clsLang.SKSS_ACCOPTIONS);
                gbSingleOrMultistation.Text = clsLang.strGetValue(clsLang.SKSS_SINMULCTRL);
                rdbMultistation.Text = clsLang.strGetValue(clsLang.SKSS_MULSTATION);
                rdbSingleStation.Text = clsLang.strGetValue(clsLang.SKSS_SINSTATION);
                rdbSystemMappable.Text = clsLang.strGetValue(clsLang.SKSS_SYSMAPONLY);
                rdbNonSileanceable.Text = clsLang.strGetValue(clsLang.SKSS_NONSIL);
                rdbSileanceable.Text = clsLang.strGetValue(clsLang.SKSS_SIL);
                cbLatching.Text = clsLang.strGetValue(clsLang.SKSS_LATCHING);
                cbSystemMappable.Text = clsLang.strGetValue(clsLang.SKSS_SYSMAP);
                btnOK.Text = clsLang.strGetValue(clsLang.SKSS_OK);
                btnCancel.Text = clsLang.strGetValue(clsLang.SKSS_CANCEL);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Checked is not tested, so this also runs when the radio is unchecked; the single and
        /// multistation handlers then re-enable the controls. cbSystemMappable stays checked after
        /// leaving this mode.
        /// </summary>
        private void rdbSystemMappable_CheckedChanged(object sender, EventArgs e)
        {
            rdbSileanceable.Enabled = false;
            rdbNonSileanceable.Enabled = false;
            cbLatching.Enabled = false;
            cbSystemMappable.Checked = true;
            cbSystemMappable.Enabled = false;
        }

        /// <summary>
        /// This enables the controls that system-mappable-only mode disables and keeps their
        /// checked states as they were.
        /// </summary>
        private void rdbSingleStation_CheckedChanged(object sender, EventArgs e)
        {
            rdbSileanceable.Enabled = true;
            rdbNonSileanceable.Enabled = true;
            cbLatching.Enabled = true;
            cbSystemMappable.Enabled = true;
        }

        /// <summary>
        /// This is the same enabling as the single-station handler; multistation allows the same
        /// options.
        /// </summary>
        private void rdbMultistation_CheckedChanged(object sender, EventArgs e)
        {
            rdbSileanceable.Enabled = true;
            rdbNonSileanceable.Enabled = true;
            cbLatching.Enabled = true;
            cbSystemMappable.Enabled = true;
        }

        /// <summary>
        /// Only OK copies the controls back; Cancel leaves the properties as they were populated.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // This runs before the form closes through btnOK's DialogResult, so the properties are
            // already updated when ShowDialog returns OK.
            vSaveControlData();
        }

        private void frmAccessoryOpts_Load(object sender, EventArgs e)
        {
            // Populating in Load, not in the constructor, lets the caller set the properties
            // between construction and ShowDialog.
            vPopulateControls();
        }

        private void vPopulateControls()
        {
            try
            {
                // Setting a radio to true unchecks its siblings, so if both flags are true,
                // multistation wins. If both are false, the designer's default multistation choice
                // is cleared and system-mappable-only is selected.
                rdbSingleStation.Checked = bSingleStat;
                rdbMultistation.Checked = bMultiStat;
                if (!bSingleStat && !bMultiStat)
                {
                    rdbSystemMappable.Checked = true;
                }
                else
                {
                    rdbSystemMappable.Checked = false;
                }
                cbLatching.Checked = bLatching;
                // Assigned after the station radios, so the stored flag replaces the value forced
                // by the system-mappable handler; in system-mappable-only mode the box stays on.
                cbSystemMappable.Checked = bSysMappable || rdbSystemMappable.Checked;
                rdbSileanceable.Checked = bSilencing;
                // One flag drives both silencing radios, so exactly one of them is checked.
                rdbNonSileanceable.Checked = !bSilencing;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Disabled controls are saved as they stand, so in system-mappable-only mode bLatching
        /// keeps whatever cbLatching showed. Example: with Multistation, Silenceable and Latching
        /// off, this saves bSingleStat false, bMultiStat true, bSilencing true, bLatching false.
        /// </summary>
        private void vSaveControlData()
        {
            try
            {
                // In system-mappable-only mode both station flags are saved as false, and
                // vPopulateControls reads that back as the same mode.
                bSingleStat = rdbSingleStation.Checked;
                bMultiStat = rdbMultistation.Checked;
                bLatching = cbLatching.Checked;
                // Only the Silenceable radio is read; Non-Silenceable is always its complement
                // because the two radios form their own pair in pnlSilencable.
                bSilencing = rdbSileanceable.Checked;
                bSysMappable = cbSystemMappable.Checked;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// All false on a new instance, so a dialog with no properties set opens in
        /// system-mappable-only mode.
        /// </summary>
        private bool bSingleStat_p;
        private bool bMultiStat_p;
        private bool bSilencing_p;
        private bool bLatching_p;
        private bool bSysMappable_p;

        #region accessor methods

        /// <summary>
        /// This is a plain pass-through with no cross-check, so a caller can set both station flags
        /// to true, and vPopulateControls then shows multistation.
        /// </summary>
        public bool bSingleStat
        {
            get
            {
                return bSingleStat_p;
            }
            set
            {
                bSingleStat_p = value;
            }
        }

        public bool bMultiStat
        {
            get
            {
                return bMultiStat_p;
            }
            set
            {
                bMultiStat_p = value;
            }
        }

        /// <summary>
        /// On load, true selects Silenceable and false selects Non-Silenceable.
        /// </summary>
        public bool bSilencing
        {
            get
            {
                return bSilencing_p;
            }
            set
            {
                bSilencing_p = value;
            }
        }

        public bool bLatching
        {
            get
            {
                return bLatching_p;
            }
            set
            {
                bLatching_p = value;
            }
        }

        /// <summary>
        /// This is overridden on load when both station flags are false, because the box is then
        /// forced on.
        /// </summary>
        public bool bSysMappable
        {
            get
            {
                return bSysMappable_p;
            }
            set
            {
                bSysMappable_p = value;
            }
        }

        #endregion

        /// <summary>
        /// components is disposed only on an explicit Dispose call; base.Dispose then releases the
        /// controls.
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
        /// rdbMultistation starts checked, but vPopulateControls replaces that choice. The
        /// silencing radios sit in pnlSilencable, a separate container, so they are exclusive only
        /// with each other and not with the station radios. OK and Cancel carry DialogResults and
        /// serve as the Accept and Cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbSingleOrMultistation = new System.Windows.Forms.GroupBox();
            this.pnlSilencable = new System.Windows.Forms.Panel();
            this.rdbNonSileanceable = new System.Windows.Forms.RadioButton();
            this.cbLatching = new System.Windows.Forms.CheckBox();
            this.rdbSileanceable = new System.Windows.Forms.RadioButton();
            this.rdbMultistation = new System.Windows.Forms.RadioButton();
            this.rdbSingleStation = new System.Windows.Forms.RadioButton();
            this.rdbSystemMappable = new System.Windows.Forms.RadioButton();
            this.cbSystemMappable = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbSingleOrMultistation.SuspendLayout();
            this.pnlSilencable.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSingleOrMultistation
            // 
            this.gbSingleOrMultistation.AutoSize = true;
            this.gbSingleOrMultistation.Controls.Add(this.pnlSilencable);
            this.gbSingleOrMultistation.Controls.Add(this.rdbMultistation);
            this.gbSingleOrMultistation.Controls.Add(this.rdbSingleStation);
            this.gbSingleOrMultistation.Controls.Add(this.rdbSystemMappable);
            this.gbSingleOrMultistation.Location = new System.Drawing.Point(5, 5);
            this.gbSingleOrMultistation.Name = "gbSingleOrMultistation";
            this.gbSingleOrMultistation.Size = new System.Drawing.Size(259, 191);
            this.gbSingleOrMultistation.TabIndex = 1;
            this.gbSingleOrMultistation.TabStop = false;
            this.gbSingleOrMultistation.Text = "Single/Multistation Control";
            // 
            // pnlSilencable
            // 
            this.pnlSilencable.Controls.Add(this.rdbNonSileanceable);
            this.pnlSilencable.Controls.Add(this.cbLatching);
            this.pnlSilencable.Controls.Add(this.rdbSileanceable);
            this.pnlSilencable.Location = new System.Drawing.Point(7, 93);
            this.pnlSilencable.Name = "pnlSilencable";
            this.pnlSilencable.Size = new System.Drawing.Size(231, 79);
            this.pnlSilencable.TabIndex = 7;
            // 
            // rdbNonSileanceable
            // 
            this.rdbNonSileanceable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbNonSileanceable.AutoSize = true;
            this.rdbNonSileanceable.Location = new System.Drawing.Point(18, 8);
            this.rdbNonSileanceable.Name = "rdbNonSileanceable";
            this.rdbNonSileanceable.Size = new System.Drawing.Size(142, 17);
            this.rdbNonSileanceable.TabIndex = 4;
            this.rdbNonSileanceable.TabStop = true;
            this.rdbNonSileanceable.Text = "Non - Silenceable (NSIL)";
            this.rdbNonSileanceable.UseVisualStyleBackColor = true;
            // 
            // cbLatching
            // 
            this.cbLatching.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbLatching.AutoSize = true;
            this.cbLatching.Location = new System.Drawing.Point(18, 56);
            this.cbLatching.Name = "cbLatching";
            this.cbLatching.Size = new System.Drawing.Size(67, 17);
            this.cbLatching.TabIndex = 6;
            this.cbLatching.Text = "Latching";
            this.cbLatching.UseVisualStyleBackColor = true;
            // 
            // rdbSileanceable
            // 
            this.rdbSileanceable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbSileanceable.AutoSize = true;
            this.rdbSileanceable.Location = new System.Drawing.Point(18, 31);
            this.rdbSileanceable.Name = "rdbSileanceable";
            this.rdbSileanceable.Size = new System.Drawing.Size(80, 17);
            this.rdbSileanceable.TabIndex = 5;
            this.rdbSileanceable.TabStop = true;
            this.rdbSileanceable.Text = "Silenceable";
            this.rdbSileanceable.UseVisualStyleBackColor = true;
            // 
            // rdbMultistation
            // 
            this.rdbMultistation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbMultistation.AutoSize = true;
            this.rdbMultistation.Checked = true;
            this.rdbMultistation.Location = new System.Drawing.Point(10, 18);
            this.rdbMultistation.Name = "rdbMultistation";
            this.rdbMultistation.Size = new System.Drawing.Size(110, 17);
            this.rdbMultistation.TabIndex = 1;
            this.rdbMultistation.TabStop = true;
            this.rdbMultistation.Text = "Multistation (MST)";
            this.rdbMultistation.UseVisualStyleBackColor = true;
            this.rdbMultistation.CheckedChanged += new System.EventHandler(this.rdbMultistation_CheckedChanged);
            // 
            // rdbSingleStation
            // 
            this.rdbSingleStation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbSingleStation.AutoSize = true;
            this.rdbSingleStation.Location = new System.Drawing.Point(10, 43);
            this.rdbSingleStation.Name = "rdbSingleStation";
            this.rdbSingleStation.Size = new System.Drawing.Size(120, 17);
            this.rdbSingleStation.TabIndex = 2;
            this.rdbSingleStation.TabStop = true;
            this.rdbSingleStation.Text = "Single Station (SST)";
            this.rdbSingleStation.UseVisualStyleBackColor = true;
            this.rdbSingleStation.CheckedChanged += new System.EventHandler(this.rdbSingleStation_CheckedChanged);
            // 
            // rdbSystemMappable
            // 
            this.rdbSystemMappable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbSystemMappable.AutoSize = true;
            this.rdbSystemMappable.Location = new System.Drawing.Point(10, 68);
            this.rdbSystemMappable.Name = "rdbSystemMappable";
            this.rdbSystemMappable.Size = new System.Drawing.Size(189, 17);
            this.rdbSystemMappable.TabIndex = 3;
            this.rdbSystemMappable.TabStop = true;
            this.rdbSystemMappable.Text = "System Mappable Only (SYS MAP)";
            this.rdbSystemMappable.UseVisualStyleBackColor = true;
            this.rdbSystemMappable.CheckedChanged += new System.EventHandler(this.rdbSystemMappable_CheckedChanged);
            // 
            // cbSystemMappable
            // 
            this.cbSystemMappable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSystemMappable.AutoSize = true;
            this.cbSystemMappable.Location = new System.Drawing.Point(8, 202);
            this.cbSystemMappable.Name = "cbSystemMappable";
            this.cbSystemMappable.Size = new System.Drawing.Size(110, 17);
            this.cbSystemMappable.TabIndex = 7;
            this.cbSystemMappable.Text = "System Mappable";
            this.cbSystemMappable.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.AutoSize = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnOK.Location = new System.Drawing.Point(58, 223);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnCancel.Location = new System.Drawing.Point(135, 223);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmAccessoryOpts
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(267, 250);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbSystemMappable);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gbSingleOrMultistation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccessoryOpts";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Accessory Options";
            this.Load += new System.EventHandler(this.frmAccessoryOpts_Load);
            this.gbSingleOrMultistation.ResumeLayout(false);
            this.gbSingleOrMultistation.PerformLayout();
            this.pnlSilencable.ResumeLayout(false);
            this.pnlSilencable.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
