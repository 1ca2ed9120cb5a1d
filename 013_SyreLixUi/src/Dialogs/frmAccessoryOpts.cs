/*
 * Options dialog for accessory settings: station mode, silencing, latching, system-mappable and
 * volume. The caller sets the public properties before showing the form, because the constructor
 * only builds controls and localizes their text. On Load, the volume list is filled, the controls
 * are set from the properties, and the volume choice is enabled only for the VoiceEvent function.
 * The radio handlers enable or lock the dependent controls. Only the OK click copies control state
 * back into the properties, so after Cancel they keep the caller's values.
 */
using SyreLix.Lang;
using SyreLix.Utility;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyreLix.Ui.Dialogs
{
    public partial class frmAccessoryOpts : Form
    {
        /// <summary>
        /// All flags start false, so a caller that sets none gets the System Mappable Only mode at
        /// load.
        /// </summary>
        private bool bSingleStat_p = false;
        private bool bMultiStat_p = false;
        private bool bSilencing_p = false;
        private bool bLatching_p = false;
        private bool bSysMappable_p = false;

        public bool bSingleStat_f
        {
            get { return bSingleStat_p; }
            set { bSingleStat_p = value; }
        }

        public bool bMultiStat_f
        {
            get { return bMultiStat_p; }
            set { bMultiStat_p = value; }
        }

        public bool bSilencing_f 
        {
            get { return bSilencing_p; }
            set { bSilencing_p = value; }
        }

        public bool bLatching_f
        {
            get { return bLatching_p; }
            set { bLatching_p = value; }
        }

        public bool bSysMappable_f
        {
            get { return bSysMappable_p; }
            set { bSysMappable_p = value; }
        }

        /// <summary>
        /// For High/Low Volume Settings
        /// </summary>
        public bool Volume_f {get;set;}

        /// <summary>
        /// 131 - Voice Event
        /// </summary>
        public int AccessoryFunction_f { get; set; }
        public frmAccessoryOpts()
        {
            InitializeComponent();

            // Runs after InitializeComponent so the translated strings replace the designer text;
            // a failure part-way is logged and leaves the remaining controls with designer text.
            vSetUITextValues();
        }

        private void vSetUITextValues() 
        {
            try
            {
                this.Text = clsLang.strGetValue(clsLang.SKSS_ACCOPTIONS);
                this.gbSingleOrMultistation.Text = clsLang.strGetValue(clsLang.SKSS_SINMULCTRL);
                this.rdbMultistation.Text = clsLang.strGetValue(clsLang.SKSS_MULSTATION);
                this.rdbSingleStation.Text = clsLang.strGetValue(clsLang.SKSS_SINSTATION);
                this.rdbSystemMappable.Text = clsLang.strGetValue(clsLang.SKSS_SYSMAPONLY);
                this.rdbNonSileanceable.Text = clsLang.strGetValue(clsLang.SKSS_NONSIL);
                this.rdbSileanceable.Text = clsLang.strGetValue(clsLang.SKSS_SIL);
                this.cbLatching.Text = clsLang.strGetValue(clsLang.SKSS_LATCHING);
                this.cbSystemMappable.Text = clsLang.strGetValue(clsLang.SKSS_SYSMAP);
                this.lblVolume.Text = clsLang.strGetValue(clsLang.SKSS_VOLUME);
                this.btnOK.Text = clsLang.strGetValue(clsLang.SKSS_OK);
                this.btnCancel.Text = clsLang.strGetValue(clsLang.SKSS_CANCEL);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// System-mappable-only mode disables the silencing options and latching, and forces the
        /// System Mappable box checked and locked so it matches the mode.
        /// </summary>
        private void rdbSystemMappable_CheckedChanged(object sender, EventArgs e)
        {
            rdbSileanceable.Enabled = false;
            rdbNonSileanceable.Enabled = false;
            cbLatching.Enabled = false;

            cbSystemMappable.Checked = true;
            cbSystemMappable.Enabled = false;
        }

        private void rdbSingleStation_CheckedChanged(object sender, EventArgs e)
        {
            rdbSileanceable.Enabled = true;
            rdbNonSileanceable.Enabled = true;
            cbLatching.Enabled = true;
 
            cbSystemMappable.Enabled = true;
        }

        private void rdbMultistation_CheckedChanged(object sender, EventArgs e)
        {
            rdbSileanceable.Enabled = true;
            rdbNonSileanceable.Enabled = true;
            cbLatching.Enabled = true;

            cbSystemMappable.Enabled = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only copies state; the button's DialogResult of OK closes the dialog afterwards.
            vSaveControlData();
        }

        private void frmAccessoryOpts_Load(object sender, EventArgs e)
        {
            vFillVolumeDropdown();
            vPopulateControls();

            if(this.AccessoryFunction_f == (int)AccessoryFunctions.VoiceEvent)
            {
                lblVolume.Enabled = true;
                cboVolume.Enabled = true;
            }
            else
            {
                // Selects the false value ("High") and overrides whatever vPopulateControls chose,
                // so for any other function OK saves Volume_f as false.
                cboVolume.SelectedValue = false;
                lblVolume.Enabled = false;
                cboVolume.Enabled = false;
            }
        }

        private void vFillVolumeDropdown()
        {
            // Maps display text to the stored flag: "High" is false and "Low" is true.
            IDictionary<string, bool> volume = new Dictionary<string, bool>();

             volume.Add("High", false);
            volume.Add("Low", true);

            // A BindingSource over the dictionary exposes KeyValuePair items, so Key is shown and
            // Value is what SelectedValue reads and matches.
            this.cboVolume.DataSource = new BindingSource(volume, null);
            this.cboVolume.DisplayMember = "Key";
            this.cboVolume.ValueMember = "Value";
        }

        private void vPopulateControls()
        {
            try
            {
                // These radios share one group box, so checking one unchecks the others. With
                // multistation checked by the designer, single=false and multi=false leaves all
                // three unchecked until the branch below picks system mappable.
                rdbSingleStation.Checked = bSingleStat_f;
                rdbMultistation.Checked = bMultiStat_f;

                // Setting system mappable last lets its handler's disabling win over the enabling
                // run by the multistation handler when it was unchecked.
                if (!bSingleStat_f && !bMultiStat_f)
                    rdbSystemMappable.Checked = true;
                else
                    rdbSystemMappable.Checked = false;

                cbLatching.Checked = bLatching_f;
                // Keeps the box checked whenever the mode is system-mappable-only, even if the
                // stored flag is false.
                cbSystemMappable.Checked = bSysMappable_f || rdbSystemMappable.Checked;
                rdbSileanceable.Checked = bSilencing_f;
                // The two silencing radios are driven as complements, and on save only the
                // Silenceable radio is read back.
                rdbNonSileanceable.Checked = !bSilencing_f;

                // Matches against the dictionary values: true selects "Low", false selects "High".
                this.cboVolume.SelectedValue = Volume_f;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void vSaveControlData() 
        {
            try
            {
                bSingleStat_f = rdbSingleStation.Checked;
                bMultiStat_f = rdbMultistation.Checked;
                bLatching_f = cbLatching.Checked;
                bSilencing_f = rdbSileanceable.Checked;
                bSysMappable_f = cbSystemMappable.Checked;
                // SelectedValue holds the bound bool, which is converted back into the volume
                // flag.
                Volume_f = Convert.ToBoolean(this.cboVolume.SelectedValue);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
    }
}
