using System;
using System.Windows.Forms;
using SyreLix.Lang;

namespace SyreLix.Ui.v5.Dialogs.Edit_Module_User_Controls
{
    public class Device7800Edit : UserControl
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
            this.gbOPVolSelection = new System.Windows.Forms.GroupBox();
            this.rdb70VRMS = new System.Windows.Forms.RadioButton();
            this.rdb25VRMS = new System.Windows.Forms.RadioButton();
            this.cbVIPCE4Installed = new System.Windows.Forms.CheckBox();
            this.comboBoxAmpSetup = new System.Windows.Forms.ComboBox();
            this.labelAmpSetup = new System.Windows.Forms.Label();
            this.gbOPVolSelection.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbOPVolSelection
            // 
            this.gbOPVolSelection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbOPVolSelection.Controls.Add(this.rdb70VRMS);
            this.gbOPVolSelection.Controls.Add(this.rdb25VRMS);
            this.gbOPVolSelection.Location = new System.Drawing.Point(0, 33);
            this.gbOPVolSelection.Name = "gbOPVolSelection";
            this.gbOPVolSelection.Size = new System.Drawing.Size(191, 73);
            this.gbOPVolSelection.TabIndex = 2;
            this.gbOPVolSelection.TabStop = false;
            this.gbOPVolSelection.Text = "Output Voltage Selection";
            // 
            // rdb70VRMS
            // 
            this.rdb70VRMS.AutoEllipsis = true;
            this.rdb70VRMS.CausesValidation = false;
            this.rdb70VRMS.Location = new System.Drawing.Point(12, 46);
            this.rdb70VRMS.Name = "rdb70VRMS";
            this.rdb70VRMS.Size = new System.Drawing.Size(173, 17);
            this.rdb70VRMS.TabIndex = 2;
            this.rdb70VRMS.TabStop = true;
            this.rdb70VRMS.Text = "70.7V RMS";
            this.rdb70VRMS.UseVisualStyleBackColor = true;
            // 
            // rdb25VRMS
            // 
            this.rdb25VRMS.AutoEllipsis = true;
            this.rdb25VRMS.CausesValidation = false;
            this.rdb25VRMS.Location = new System.Drawing.Point(12, 19);
            this.rdb25VRMS.Name = "rdb25VRMS";
            this.rdb25VRMS.Size = new System.Drawing.Size(173, 21);
            this.rdb25VRMS.TabIndex = 1;
            this.rdb25VRMS.TabStop = true;
            this.rdb25VRMS.Text = "25V RMS";
            this.rdb25VRMS.UseVisualStyleBackColor = true;
            // 
            // cbVIPCE4Installed
            // 
            this.cbVIPCE4Installed.AutoEllipsis = true;
            this.cbVIPCE4Installed.CausesValidation = false;
            this.cbVIPCE4Installed.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbVIPCE4Installed.Location = new System.Drawing.Point(0, 3);
            this.cbVIPCE4Installed.Name = "cbVIPCE4Installed";
            this.cbVIPCE4Installed.Size = new System.Drawing.Size(191, 24);
            this.cbVIPCE4Installed.TabIndex = 1;
            this.cbVIPCE4Installed.Text = "Circuit Expander Installed";
            this.cbVIPCE4Installed.UseVisualStyleBackColor = true;
            // 
            // comboBoxAmpSetup
            // 
            this.comboBoxAmpSetup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxAmpSetup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAmpSetup.FormattingEnabled = true;
            this.comboBoxAmpSetup.Location = new System.Drawing.Point(0, 125);
            this.comboBoxAmpSetup.Name = "comboBoxAmpSetup";
            this.comboBoxAmpSetup.Size = new System.Drawing.Size(191, 21);
            this.comboBoxAmpSetup.TabIndex = 3;
            // 
            // labelAmpSetup
            // 
            this.labelAmpSetup.AutoSize = true;
            this.labelAmpSetup.Location = new System.Drawing.Point(3, 110);
            this.labelAmpSetup.Name = "labelAmpSetup";
            this.labelAmpSetup.Size = new System.Drawing.Size(62, 13);
            this.labelAmpSetup.TabIndex = 4;
            this.labelAmpSetup.Text = "Amp Setup:";
            // 
            // Device7800Edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelAmpSetup);
            this.Controls.Add(this.comboBoxAmpSetup);
            this.Controls.Add(this.gbOPVolSelection);
            this.Controls.Add(this.cbVIPCE4Installed);
            this.Name = "Device7800Edit";
            this.Size = new System.Drawing.Size(194, 149);
            this.gbOPVolSelection.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public Device7800Edit()
        {
            InitializeComponent();
        }

        public void SetText()
        {
            cbVIPCE4Installed.Text = clsLang.strGetValue(clsLang.SKSS_VIPCE4);
            gbOPVolSelection.Text = clsLang.strGetValue(clsLang.SKSS_OPVOLSEL);
            rdb25VRMS.Text = clsLang.strGetValue(clsLang.SKSS_24RMS);
            rdb70VRMS.Text = clsLang.strGetValue(clsLang.SKSS_70RMS);
        }

        public void Read7800DeviceFromTable(System.Data.DataRow[] adrDevice_p,int panelID, BrasaNo.DsConfig dsConfig)
        {
            try
            {               
                cbVIPCE4Installed.Checked = Convert.ToBoolean(adrDevice_p[0]["expander7804Installed"]);
                rdb70VRMS.Checked = Convert.ToBoolean(adrDevice_p[0]["vrmsIs70Volts"]);
                rdb25VRMS.Checked = !Convert.ToBoolean(adrDevice_p[0]["vrmsIs70Volts"]);               
                if (adrDevice_p[0]["type"] != DBNull.Value && Convert.ToUInt16(adrDevice_p[0]["type"]) == Convert.ToUInt16(BrasaNo.DsConfig.eSbusDeviceType.VOICE_MODULE))
                {
                    cbVIPCE4Installed.Enabled = true;
                    rdb70VRMS.Enabled = true;
                    rdb25VRMS.Enabled = true;
                    comboBoxAmpSetup.Enabled = false;
                }
                else if (adrDevice_p[0]["type"] != DBNull.Value && Convert.ToUInt16(adrDevice_p[0]["type"]) == Convert.ToUInt16(BrasaNo.DsConfig.eSbusDeviceType.VOICE_MODULE_70V))
                {
                    cbVIPCE4Installed.Enabled = true;
                    rdb70VRMS.Enabled = true;
                    rdb25VRMS.Enabled = true;
                    comboBoxAmpSetup.Enabled = false;
                }
                else if (adrDevice_p[0]["type"] != DBNull.Value && Convert.ToUInt16(adrDevice_p[0]["type"]) == Convert.ToUInt16(BrasaNo.DsConfig.eSbusDeviceType.VOICE_AMP_50W))
                {
                    cbVIPCE4Installed.Enabled = true;
                    rdb70VRMS.Enabled = false;
                    rdb70VRMS.Checked = false;
                    rdb25VRMS.Enabled = false;
                    rdb25VRMS.Checked = false;
                    comboBoxAmpSetup.Enabled = false;
                }
                else if (adrDevice_p[0]["type"] != DBNull.Value && Convert.ToUInt16(adrDevice_p[0]["type"]) == Convert.ToUInt16(BrasaNo.DsConfig.eSbusDeviceType.DUAL_VOICE_MODULE))
                {
                    cbVIPCE4Installed.Enabled = false;
                    rdb70VRMS.Enabled = true;
                    rdb25VRMS.Enabled = true;
                    comboBoxAmpSetup.Enabled = true;
                    if (!dsConfig.IsDualChannelEnabled(panelID))
                    {
                        comboBoxAmpSetup.Items.Add("100W No Backup");
                        comboBoxAmpSetup.Items.Add("50W With Backup");
                        comboBoxAmpSetup.Items.Add("100W With Backup (Requires ECS-50WBU Expander Card)");
                    }
                    else
                    {
                        comboBoxAmpSetup.Items.Add("50W No Backup");
                        comboBoxAmpSetup.Items.Add("50W with Backup (Requires ECS-50WBU Expander Card)");

                    }
                    UpdateComboBox(adrDevice_p[0]["amp2BacksUpAmp1"], adrDevice_p[0]["backupDaughtercardInstalled"], dsConfig, panelID);
                }
                else if (adrDevice_p[0]["type"] != DBNull.Value && Convert.ToUInt16(adrDevice_p[0]["type"]) == Convert.ToUInt16(BrasaNo.DsConfig.eSbusDeviceType.DUAL_VOICE_MODULE_70V))
                {
                    cbVIPCE4Installed.Enabled = false;
                    rdb70VRMS.Enabled = true;
                    rdb25VRMS.Enabled = true;
                    comboBoxAmpSetup.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void UpdateComboBox(object amp2backupAmp1, object backupDaughterCard, BrasaNo.DsConfig dsConfig, int panelID)
        {
            bool amp2BackupAmp1 = false;
            bool backDaughterCard = false;
            amp2BackupAmp1 = (amp2backupAmp1 != System.DBNull.Value) && Convert.ToBoolean(amp2backupAmp1) ? true : false;
            backDaughterCard = (backupDaughterCard != System.DBNull.Value) && Convert.ToBoolean(backupDaughterCard) ? true : false;
            if (!dsConfig.IsDualChannelEnabled(panelID))
            {
                if (amp2BackupAmp1 == false && backDaughterCard == true)
                {
                    comboBoxAmpSetup.SelectedItem = "100W With Backup (Requires ECS-50WBU Expander Card)";
                }
                else if (amp2BackupAmp1 == true && backDaughterCard == false)
                {
                    comboBoxAmpSetup.SelectedItem = "50W With Backup";
                }
                else if (amp2BackupAmp1 == false && backDaughterCard == false)
                {
                    comboBoxAmpSetup.SelectedItem = "100W No Backup";
                }
            }
            else
            {
                if (amp2BackupAmp1 == false && backDaughterCard == false)
                {
                    comboBoxAmpSetup.SelectedItem = "50W No Backup";
                }
                else if (amp2BackupAmp1 == false && backDaughterCard == true)
                {
                    comboBoxAmpSetup.SelectedItem = "50W with Backup (Requires ECS-50WBU Expander Card)";
                }
            }

        }
        private void SetRowValues(System.Data.DataRow[] adrDevice_p)
        {
            bool amp2BackupAmp1 = false;
            bool backDaughterCard = false;
            if (comboBoxAmpSetup.SelectedItem == null)
            {
                return;
            }
            if (comboBoxAmpSetup.SelectedItem.ToString() == "100W With Backup (Requires ECS-50WBU Expander Card)")
            {
                amp2BackupAmp1 = false;
                backDaughterCard = true;
            }
            else if (comboBoxAmpSetup.SelectedItem.ToString() == "50W With Backup")
            {
                amp2BackupAmp1 = true;
                backDaughterCard = false;
            }
            else if (comboBoxAmpSetup.SelectedItem.ToString() == "100W No Backup")
            {
                amp2BackupAmp1 = false;
                backDaughterCard = false;
            }
            else if (comboBoxAmpSetup.SelectedItem.ToString() == "50W No Backup")
            {
                amp2BackupAmp1 = false;
                backDaughterCard = false;
            }
            else if (comboBoxAmpSetup.SelectedItem.ToString() == "50W with Backup (Requires ECS-50WBU Expander Card)")
            {
                amp2BackupAmp1 = false;
                backDaughterCard = true;
            }
            adrDevice_p[0]["amp2BacksUpAmp1"] = amp2BackupAmp1;
            adrDevice_p[0]["backupDaughtercardInstalled"] = backDaughterCard;
        }
        public void SaveVoice7800Device(System.Data.DataRow[] adrDevice_p, ref bool deviceChanged, int skID, BrasaNo.DsConfig dsConfig)
        {
            try
            {
                deviceChanged = true;
                adrDevice_p[0]["expander7804Installed"] = cbVIPCE4Installed.Checked;
                adrDevice_p[0]["vrmsIs70Volts"] = rdb70VRMS.Checked;
                if (comboBoxAmpSetup.Enabled)
                {
                    SetRowValues(adrDevice_p);
                }
                else
                {
                    adrDevice_p[0]["amp2BacksUpAmp1"] = 0;
                    adrDevice_p[0]["backupDaughtercardInstalled"] = 0;
                }

                vSetPoints(cbVIPCE4Installed.Checked, skID, dsConfig);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void vSetPoints(bool bChecked, int iSKID_p, BrasaNo.DsConfig dsConfiguration_f)
        {
            try
            {
                System.Data.DataTable dtDeviceHeader = dsConfiguration_f.Tables["deviceHeader"];
                System.Data.DataRow[] drDeviceHeader = dtDeviceHeader.Select("SKId = " + iSKID_p);
                bool b2AmpModule = false;
                if (Convert.ToUInt16(drDeviceHeader[0]["type"]) == Convert.ToUInt16(BrasaNo.DsConfig.eSbusDeviceType.DUAL_VOICE_MODULE))
                {
                    b2AmpModule = true;
                }

                string strCondition = "[SKId] = " + iSKID_p + " AND ([number] = 5 OR [number] = 6 OR " +
                                                                    "[number] = 7 OR [number] = 8)";
                System.Data.DataRow[] v7804Points_f = dsConfiguration_f.Tables["Point"].Select(strCondition);

                if (v7804Points_f != null && v7804Points_f.Length == 4)
                {
                    if (bChecked)
                    {
                        strCondition = "[SKId] = " + iSKID_p + " AND [number] = 1";
                        System.Data.DataRow[] aspMainPoint_f = dsConfiguration_f.Tables["Point"].Select(strCondition);

                        if (aspMainPoint_f != null && aspMainPoint_f.Length == 1)
                        {
                            for (int iCount_f = 0; iCount_f < v7804Points_f.Length; iCount_f++)
                            {
                                v7804Points_f[iCount_f]["type"] = aspMainPoint_f[0]["type"];
                                v7804Points_f[iCount_f]["typeDescription"] = aspMainPoint_f[0]["typeDescription"];
                                v7804Points_f[iCount_f]["opg"] = aspMainPoint_f[0]["opg"];
                                v7804Points_f[iCount_f]["visible"] = aspMainPoint_f[0]["visible"];
                            }
                        }
                    }
                    else
                    {
                        if (!b2AmpModule)
                        {
                            for (int iCount_f = 0; iCount_f < v7804Points_f.Length; iCount_f++)
                            {
                                v7804Points_f[iCount_f]["type"] = 0;
                                v7804Points_f[iCount_f]["typeDescription"] = "Unused";
                                v7804Points_f[iCount_f]["visible"] = false;
                                v7804Points_f[iCount_f]["opg"] = System.DBNull.Value;

                            }
                        }
                    }

                    dsConfiguration_f.Tables["Point"].AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        #region Data Members

        private System.Windows.Forms.GroupBox gbOPVolSelection;
        private System.Windows.Forms.RadioButton rdb70VRMS;
        private System.Windows.Forms.RadioButton rdb25VRMS;
        private System.Windows.Forms.CheckBox cbVIPCE4Installed;
        private System.Windows.Forms.ComboBox comboBoxAmpSetup;
        private System.Windows.Forms.Label labelAmpSetup;

        #endregion
    }
}
