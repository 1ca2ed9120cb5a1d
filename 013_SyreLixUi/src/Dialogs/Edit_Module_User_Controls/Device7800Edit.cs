/*
 * Edits one device row's expander, output-voltage and amplifier-setup fields.
 * Read7800DeviceFromTable loads the first row of the array into the check box, the two voltage
 * radio buttons and the amp-setup combo, and enables each control according to the row's device
 * type. SaveVoice7800Device writes the controls back to the same row, then vSetPoints updates
 * spare points 5 to 8 of the module in the Point table from the expander check box. The combo is
 * filled only for the VCM28 type. UpdateComboBox turns the two stored backup flags into an entry,
 * SetRowValues turns the selection back into flags, and both depend on identical entry texts.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SyreLix.Ui.Forms;
using SyreLix.Ui.Classes;
using PanelManager = SyreLix.Ui.PanelManager;

using SyreLix.Lang;
using SyreLix.Utility;
using SyreLix.Shared.Properties;
using SyreLix.Ui.UserControls;

using BrasaNo;
using PanelInterface;
using static PanelInterface.Enums;
using BrasaNo;

namespace SyreLix.Ui.Dialogs.Edit_Module_User_Controls
{
    public class Device7800Edit : UserControl
    {
        // Fields
        IContainer components;

        // 4017 components
        GroupBox gbOPVolSelection;
        RadioButton rdb70VRMS;
        RadioButton rdb25VRMS;
        CheckBox cbVIPCE4Installed;
        ComboBox comboBoxAmpSetup;
        Label labelAmpSetup;

        /// <summary>
        /// Entry texts whose %1 is replaced by the GetAmpSetupType prefix both when the combo is
        /// filled and when a selection is matched, so both moments must yield the same text.
        /// </summary>
        private string AMPSETUP_REQUIRES_100WBU = "100W With Backup (Requires %1-50WBU Expander Card)";
        private string AMPSETUP_REQUIRES_50WBU = "50W With Backup (Requires %1-50WBU Expander Card)";

        /// <summary>
        /// Prefixes that GetAmpSetupType substitutes for %1 in the two expander entries.
        /// </summary>
        private string EVS = "EVS";
        private string FIK = "FIK";
        private string ECS = "ECS";

        /// <summary>
        /// Combo entries compared by exact string in UpdateComboBox and SetRowValues; editing one
        /// text changes which flags are selected or saved.
        /// </summary>
        private string No_Backup_100W = "100W No Backup";
        private string No_Backup_50W = "50W No Backup";
        private string With_Backup_50W = "50W With Backup";


        public Device7800Edit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the designer captions with localized strings; the amp-setup label and combo
        /// entries keep their fixed English text.
        /// </summary>
        public void SetText()
        {
            // 4017 strings
            cbVIPCE4Installed.Text = clsLang.strGetValue(clsLang.SKSS_VIPCE4);
            gbOPVolSelection.Text = clsLang.strGetValue(clsLang.SKSS_OPVOLSEL);
            rdb25VRMS.Text = clsLang.strGetValue(clsLang.SKSS_24RMS);
            rdb70VRMS.Text = clsLang.strGetValue(clsLang.SKSS_70RMS);
        }

        /// <summary>
        /// Picks the expander card prefix from the panels in the system. A SED panel wins over an
        /// Evlaren panel, and if the check throws, ECS is kept.
        /// </summary>
        private string GetAmpSetupType()
        {
            string ampSetupString = ECS;

            try
            {
                if (PanelManager.currentPanel.IsSEDPanelPresentInSystem())
                {
                    ampSetupString = EVS;
                }
                else if (PanelManager.currentPanel.IsEvlarenPanelPresentInSystem())
                {
                    ampSetupString = FIK;
                }
                else
                {
                    ampSetupString = ECS;
                }
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }

            return ampSetupString;
        }

        /// <summary>
        /// Reads only adrDevice_p[0]. An empty array throws IndexOutOfRangeException, which the
        /// catch logs, and any exception stops loading at that step with the remaining controls
        /// untouched.
        /// </summary>
        public void Read7800DeviceFromTable(DataRow[] adrDevice_p, byte panelID, DsConfig.PanelType panelType)
        {
            try
            {
                // These three panel types get a fixed, unlocalized caption; a later SetText call
                // would replace it.
                if (panelType == DsConfig.PanelType.X100BC ||
                    panelType == DsConfig.PanelType.X200BC ||
                    panelType == DsConfig.PanelType.VIP)
                {
                    cbVIPCE4Installed.Text = "FIK-CE4 Installed";
                }
                // Convert.ToBoolean throws InvalidCastException on DBNull, so a null expander or
                // voltage column ends loading here, before the type-based enabling below.
                cbVIPCE4Installed.Checked = Convert.ToBoolean(adrDevice_p[0]["expander7804Installed"]);
                rdb70VRMS.Checked = Convert.ToBoolean(adrDevice_p[0]["vrmsIs70Volts"]);
                // The buttons are set as complements so one of them shows checked; only the VCM14
                // branch clears both.
                rdb25VRMS.Checked = !(Convert.ToBoolean(adrDevice_p[0]["vrmsIs70Volts"]));


                // Each branch tests for DBNull first, so a row with no type matches no branch and
                // the controls keep their current Enabled state.
                if (adrDevice_p[0]["type"] != System.DBNull.Value &&
                    Convert.ToUInt16(adrDevice_p[0]["type"]) == Convert.ToUInt16(eSbusDeviceType.VCM7))
                {
                    cbVIPCE4Installed.Enabled = true;
                    rdb70VRMS.Enabled = true;
                    rdb25VRMS.Enabled = true;
                    comboBoxAmpSetup.Enabled = false;
                }
                else if (adrDevice_p[0]["type"] != System.DBNull.Value && 
                         Convert.ToUInt16(adrDevice_p[0]["type"]) == Convert.ToUInt16(eSbusDeviceType.VCM7_CMO32DE))
                {
                    cbVIPCE4Installed.Enabled = true;
                    rdb70VRMS.Enabled = true;
                    rdb25VRMS.Enabled = true;
                    comboBoxAmpSetup.Enabled = false;
                }
                else if (adrDevice_p[0]["type"] != System.DBNull.Value &&
                         Convert.ToUInt16(adrDevice_p[0]["type"]) == Convert.ToUInt16(eSbusDeviceType.VCM14))
                {
                    cbVIPCE4Installed.Enabled = true;
                    // With both buttons unchecked, saving writes vrmsIs70Volts as false for VCM14.
                    rdb70VRMS.Enabled = false;
                    rdb70VRMS.Checked = false;
                    rdb25VRMS.Enabled = false;
                    rdb25VRMS.Checked = false;
                    comboBoxAmpSetup.Enabled = false;
                }
                else if (adrDevice_p[0]["type"] != System.DBNull.Value &&
                         Convert.ToUInt16(adrDevice_p[0]["type"]) == Convert.ToUInt16(eSbusDeviceType.VCM28))
                {
                    cbVIPCE4Installed.Enabled = false;
                    rdb70VRMS.Enabled = true;
                    rdb25VRMS.Enabled = true;
                    // Only VCM28 enables and fills the combo. The other matched types disable it,
                    // so saving writes 0 to both backup flags for them.
                    comboBoxAmpSetup.Enabled = true;

                    // Entries are added to whatever the combo already holds. Example: single
                    // channel with an SED panel present gives three entries, the last being 100W
                    // With Backup (Requires EVS-50WBU Expander Card); dual channel gives two.
                    if (!PanelManager.tempPanel.IsDualChannelEnabled((int)panelID))
                    {
                        comboBoxAmpSetup.Items.Add(No_Backup_100W);
                        comboBoxAmpSetup.Items.Add(With_Backup_50W);
                        comboBoxAmpSetup.Items.Add(AMPSETUP_REQUIRES_100WBU.Replace("%1", GetAmpSetupType()));
                    }
                    else
                    {
                        comboBoxAmpSetup.Items.Add(No_Backup_50W);
                        comboBoxAmpSetup.Items.Add(AMPSETUP_REQUIRES_50WBU.Replace("%1", GetAmpSetupType()));
                    }

                    // Selection comes after the entries exist, because setting SelectedItem to
                    // text not in the list leaves nothing selected.
                    UpdateComboBox(adrDevice_p[0]["amp2BacksUpAmp1"], adrDevice_p[0]["backupDaughtercardInstalled"], panelID);
                }
                else if (adrDevice_p[0]["type"] != System.DBNull.Value &&
                         Convert.ToUInt16(adrDevice_p[0]["type"]) == Convert.ToUInt16(eSbusDeviceType.VCM28_CMO32AD))
                {
                    // VCM28_CMO32AD enables the voltage buttons like VCM28 but leaves the combo
                    // disabled and unfilled.
                    cbVIPCE4Installed.Enabled = false;
                    rdb70VRMS.Enabled = true;
                    rdb25VRMS.Enabled = true;
                    comboBoxAmpSetup.Enabled = false;
                }
            }
            catch (Exception exc)
            {
                // Errors are logged and swallowed, so the caller gets no sign that loading stopped
                // early.
                clsLogger.LogMessageToFile(exc);
            }
        }

        private void UpdateComboBox(Object amp2backupAmp1, Object backupDaughterCard, int panelID)
        {
            bool amp2backupAmp1Bool = false;
            bool backupDaughterCardBool = false;

            // DBNull counts as false, so a row with null flags maps to a No Backup entry.
            amp2backupAmp1Bool = (amp2backupAmp1 != DBNull.Value && Convert.ToBoolean(amp2backupAmp1));
            backupDaughterCardBool = (backupDaughterCard != DBNull.Value && Convert.ToBoolean(backupDaughterCard));

            // Must take the same branch as the filling step, since each branch only selects
            // entries from its own list. Both flags true, or amp2 alone under dual channel, select
            // nothing, and SetRowValues then keeps the stored flags.
            if (!PanelManager.tempPanel.IsDualChannelEnabled(panelID))
            {
                if (!amp2backupAmp1Bool && backupDaughterCardBool)
                {
                    comboBoxAmpSetup.SelectedItem = AMPSETUP_REQUIRES_100WBU.Replace("%1", GetAmpSetupType());
                }
                else if (amp2backupAmp1Bool && !backupDaughterCardBool)
                {
                    comboBoxAmpSetup.SelectedItem = With_Backup_50W;
                }
                else if (!amp2backupAmp1Bool && !backupDaughterCardBool)
                {
                    comboBoxAmpSetup.SelectedItem = No_Backup_100W;
                }
            }
            else
            {
                if (!amp2backupAmp1Bool && !backupDaughterCardBool)
                {
                    comboBoxAmpSetup.SelectedItem = No_Backup_50W;
                }
                else if (!amp2backupAmp1Bool && backupDaughterCardBool)
                {
                    comboBoxAmpSetup.SelectedItem = AMPSETUP_REQUIRES_50WBU.Replace("%1", GetAmpSetupType());
                }
            }
        }

        /// <summary>
        /// Inverse of UpdateComboBox. Both "requires expander" entries map to a daughter card
        /// without amp2 backup, and both "no backup" entries map to neither flag. With no item
        /// selected, both flags keep their stored values.
        /// </summary>
        private void SetRowValues(DataRow[] adrDevice_p)
        {
            bool amp2backupAmp1 = false;
            bool backupDaughterCard = false;
            if (comboBoxAmpSetup.SelectedItem == null)
            {
                return;
            }

            // The expander texts are rebuilt from GetAmpSetupType on each comparison. If the
            // panels in the system changed since loading, the selection matches no branch and both
            // flags are written as false.
            if (comboBoxAmpSetup.SelectedItem.ToString() == AMPSETUP_REQUIRES_100WBU.Replace("%1", GetAmpSetupType()))
            {
                amp2backupAmp1 = false;
                backupDaughterCard = true;
            }
            else if (comboBoxAmpSetup.SelectedItem.ToString() == With_Backup_50W)
            {
                amp2backupAmp1 = true;
                backupDaughterCard = false;
            }
            else if (comboBoxAmpSetup.SelectedItem.ToString() == No_Backup_100W)
            {
                amp2backupAmp1 = false;
                backupDaughterCard = false;
            }
            else if (comboBoxAmpSetup.SelectedItem.ToString() == No_Backup_50W)
            {
                amp2backupAmp1 = false;
                backupDaughterCard = false;
            }
            else if (comboBoxAmpSetup.SelectedItem.ToString() == AMPSETUP_REQUIRES_50WBU.Replace("%1", GetAmpSetupType()))
            {
                amp2backupAmp1 = false;
                backupDaughterCard = true;
            }

            adrDevice_p[0]["amp2BacksUpAmp1"] = amp2backupAmp1;
            adrDevice_p[0]["backupDaughtercardInstalled"] = backupDaughterCard;
        }

        /// <summary>
        /// deviceChanged is set before any write, so the caller sees true even when nothing differs
        /// or a later step throws.
        /// </summary>
        public void SaveVoice7800Device(DataRow[] adrDevice_p, ref bool deviceChanged, int skID)
        {
            try
            {
                deviceChanged = true;
                adrDevice_p[0]["expander7804Installed"] = cbVIPCE4Installed.Checked;
                adrDevice_p[0]["vrmsIs70Volts"] = rdb70VRMS.Checked;

                // The Enabled state left by Read7800DeviceFromTable decides whether the flags come
                // from the selection or are cleared.
                if (comboBoxAmpSetup.Enabled)
                {
                    SetRowValues(adrDevice_p);
                }
                else
                {
                    adrDevice_p[0]["amp2BacksUpAmp1"] = 0;
                    adrDevice_p[0]["backupDaughtercardInstalled"] = 0;
                }

                // vSetPoints looks the module up by skID in tempPanel's deviceHeader table, not in
                // adrDevice_p.
                vSetPoints(cbVIPCE4Installed.Checked, skID);
            }
            catch (Exception e)
            {
                // Logged only; the row may be partly updated when an exception occurs.
                clsLogger.LogMessageToFile(e);
            }
        }

        //*****************************************************************************
        // Create spare points 5, 6, 7, 8 that are in effect when the VIP-CE4
        // card is not isntalled and copy point 1 data into those points when it 
        // is installed.
        //*****************************************************************************
        void vSetPoints(bool bChecked, int iSKID_p)
        {
            try
            {
                // make sure there is a Point 1 & that the module is not a VIP-WB CIM
                DataRow[] adrModule = PanelManager.tempPanel.OLDDSCONFIG.Tables["deviceHeader"].Select("SKId = " + iSKID_p);
                bool bIsCIM = false;
                // adrModule[0] throws when no deviceHeader row has this SKId; the catch logs it
                // and no point changes.
                if (Convert.ToUInt16(adrModule[0]["type"]) == Convert.ToUInt16(eSbusDeviceType.VCM28))
                {
                    // For VCM28 an unchecked expander leaves the spare points as they are instead
                    // of marking them unused.
                    bIsCIM = true;
                }

                string sStatement = "[SKId] = " + iSKID_p + " AND ([number] = 5 OR [number] = 6 OR [number] = 7 OR [number] = 8)";
                DataRow[] adrSparePoint = PanelManager.tempPanel.OLDDSCONFIG.Tables["Point"].Select(sStatement);
                // Nothing changes unless exactly four spare rows exist, one per number 5 to 8.
                if (adrSparePoint != null && adrSparePoint.Length == 4)
                {
                    if (bChecked == true)
                    {
                        // copy point 1 info into the spare points
                        sStatement = "[SKId] = " + iSKID_p + " AND [number] = 1";
                        DataRow[] adrPoint1 = PanelManager.tempPanel.OLDDSCONFIG.Tables["Point"].Select(sStatement);
                        // Copying needs exactly one point 1 row. Otherwise the spare points stay
                        // unchanged, though AcceptChanges below still runs.
                        if (adrPoint1 != null && adrPoint1.Length == 1)
                        {
                            for (int i = 0; i < adrSparePoint.Length; i++)
                            {
                                adrSparePoint[i]["type"] = adrPoint1[0]["type"];
                                adrSparePoint[i]["typeDescription"] = adrPoint1[0]["typeDescription"];
                                adrSparePoint[i]["opg"] = adrPoint1[0]["opg"];
                                adrSparePoint[i]["visible"] = adrPoint1[0]["visible"];
                            }
                        }
                    }
                    else if (bIsCIM == false)
                    {
                        // set spare points to type "unused" if it is NOT FACP-WB
                        for (int i = 0; i < adrSparePoint.Length; i++)
                        {
                            adrSparePoint[i]["type"] = 0;
                            adrSparePoint[i]["typeDescription"] = "Unused";
                            adrSparePoint[i]["visible"] = false;
                            adrSparePoint[i]["opg"] = DBNull.Value;
                        }
                    }
                    // AcceptChanges marks every row of the Point table as unchanged, so these
                    // edits no longer appear as pending changes in its change tracking.
                    PanelManager.tempPanel.OLDDSCONFIG.Tables["Point"].AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent does not assign components, so it stays null and this check
            // skips it.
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
            gbOPVolSelection = new GroupBox();
            rdb70VRMS = new RadioButton();
            rdb25VRMS = new RadioButton();
            cbVIPCE4Installed = new CheckBox();
            comboBoxAmpSetup = new ComboBox();
            labelAmpSetup = new Label();
            gbOPVolSelection.SuspendLayout();
            SuspendLayout();
            // 
            // gbOPVolSelection
            // 
            gbOPVolSelection.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbOPVolSelection.Controls.Add(rdb70VRMS);
            gbOPVolSelection.Controls.Add(rdb25VRMS);
            gbOPVolSelection.Location = new Point(0, 33);
            gbOPVolSelection.Name = "gbOPVolSelection";
            gbOPVolSelection.Size = new System.Drawing.Size(191, 73);
            gbOPVolSelection.TabIndex = 2;
            gbOPVolSelection.TabStop = false;
            gbOPVolSelection.Text = "Output Voltage Selection";
            // 
            // rdb70VRMS
            // 
            rdb70VRMS.AutoEllipsis = true;
            rdb70VRMS.CausesValidation = false;
            rdb70VRMS.Location = new Point(12, 46);
            rdb70VRMS.Name = "rdb70VRMS";
            rdb70VRMS.Size = new System.Drawing.Size(173, 17);
            rdb70VRMS.TabIndex = 2;
            rdb70VRMS.TabStop = true;
            rdb70VRMS.Text = "70.7V RMS";
            rdb70VRMS.UseVisualStyleBackColor = true;
            // 
            // rdb25VRMS
            // 
            rdb25VRMS.AutoEllipsis = true;
            rdb25VRMS.CausesValidation = false;
            rdb25VRMS.Location = new Point(12, 19);
            rdb25VRMS.Name = "rdb25VRMS";
            rdb25VRMS.Size = new System.Drawing.Size(173, 21);
            rdb25VRMS.TabIndex = 1;
            rdb25VRMS.TabStop = true;
            rdb25VRMS.Text = "25V RMS";
            rdb25VRMS.UseVisualStyleBackColor = true;
            // 
            // cbVIPCE4Installed
            // 
            cbVIPCE4Installed.AutoEllipsis = true;
            cbVIPCE4Installed.CausesValidation = false;
            cbVIPCE4Installed.CheckAlign = ContentAlignment.TopLeft;
            cbVIPCE4Installed.Location = new Point(0, 3);
            cbVIPCE4Installed.Name = "cbVIPCE4Installed";
            cbVIPCE4Installed.Size = new System.Drawing.Size(191, 24);
            cbVIPCE4Installed.TabIndex = 1;
            cbVIPCE4Installed.Text = "Circuit Expander Installed";
            cbVIPCE4Installed.UseVisualStyleBackColor = true;
            // 
            // comboBoxAmpSetup
            // 
            comboBoxAmpSetup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            comboBoxAmpSetup.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxAmpSetup.FormattingEnabled = true;
            comboBoxAmpSetup.Location = new Point(0, 125);
            comboBoxAmpSetup.Name = "comboBoxAmpSetup";
            comboBoxAmpSetup.Size = new System.Drawing.Size(191, 21);
            comboBoxAmpSetup.TabIndex = 3;
            // 
            // labelAmpSetup
            // 
            labelAmpSetup.AutoSize = true;
            labelAmpSetup.Location = new Point(3, 110);
            labelAmpSetup.Name = "labelAmpSetup";
            labelAmpSetup.Size = new System.Drawing.Size(62, 13);
            labelAmpSetup.TabIndex = 4;
            labelAmpSetup.Text = "Amp Setup:";
            // 
            // Device7800Edit
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(labelAmpSetup);
            Controls.Add(comboBoxAmpSetup);
            Controls.Add(gbOPVolSelection);
            Controls.Add(cbVIPCE4Installed);
            Name = "Device7800Edit";
            Size = new System.Drawing.Size(194, 149);
            gbOPVolSelection.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
