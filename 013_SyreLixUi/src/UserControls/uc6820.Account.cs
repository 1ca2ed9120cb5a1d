/*
 * Loads a saved configuration file into the shared PanelManager panel, shows it in this control,
 * and writes it back to disk. vOpenAccount replaces both PanelManager panels with new ones, reads
 * the XML, and records the file name and path. It then hands over to vShowWindow, which snapshots
 * the loaded data as InitialConfiguration, fills the trees and navigation, and reports the
 * window's Tag to frmMain. vSaveFile writes currentPanel's data and then rebuilds
 * InitialConfiguration from the written file through vReadSavedState, so the snapshot follows what
 * is on disk. Exceptions inside the try blocks are logged, and the two public methods then return
 * false.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BrasaNo;
using SyreLix.Shared;
using SyreLix.Ui.Forms;
using SyreLix.Utility;

namespace SyreLix.Ui.UserControls
{
    /// <summary>
    /// Opening, showing and saving a configuration: the piece of uc6820 that frmMain and the
    /// close/save checks call (vOpenAccount, vShowWindow, vSaveFile).
    /// </summary>
    public partial class uc6820
    {
        /// <summary>
        /// Returns vShowWindow's result, or false if reading or any later step throws.
        /// </summary>
        public bool vOpenAccount(String _sAccntFileName, frmMain _objFrmMain, bool fromUpload)
        {
            try
            {
                PanelManager.currentPanel = new PanelInterface.Panel();
                PanelManager.tempPanel = new PanelInterface.Panel();
                PanelManager.currentPanel.ClearFlashHeader();
                PanelManager.currentPanel.OLDDSCONFIG.ReadXml(_sAccntFileName);
                // Only for the SDWRGX version, the two fix-ups run. If either reports a change,
                // the file is overwritten and reread, so the shown data matches the file.
                if (PanelManager.currentPanel.OLDDSCONFIG.GetVersion() == Convert.ToInt32(clsBrand.ENUM_SKSS_Version.SDWRGX))
                {
                    bool bCordsRemoved, bSyncIconUpdated;
                    bCordsRemoved = RemoveVIPPoints();
                    bSyncIconUpdated = FixOutputGroupForAUXPOWERSYNC();
                    if (bCordsRemoved || bSyncIconUpdated)
                    {
                        PanelManager.currentPanel.OLDDSCONFIG.WriteXml(_sAccntFileName);
                        // A new panel is built so that the reread starts from an empty
                        // configuration and not on top of the patched one.
                        PanelManager.currentPanel = new PanelInterface.Panel();
                        PanelManager.currentPanel.ClearFlashHeader();
                        PanelManager.currentPanel.OLDDSCONFIG.ReadXml(_sAccntFileName);
                    }
                }
                objdsConfigDefaults_f.Initialize(PanelManager.currentPanel);
                strAccountName_p = _sAccntFileName;
                strFileName_p = Path.GetFileName(_sAccntFileName);
                strPathName_p = Path.GetDirectoryName(_sAccntFileName);
                // Tag becomes the full path followed by "AccntTypeIFP_ExistingConfig", for example
                // "C:\a\b.cfgAccntTypeIFP_ExistingConfig". vSaveFile looks for
                // "IFP_ExistingConfig" in Tag to save straight to strAccountName_p without asking
                // for a name.
                this.UpdateTitleAndTag(strFileName_p, strAccountName_p + "AccntTypeIFP_ExistingConfig");
                return vShowWindow(_objFrmMain);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return false;
            }
        }

        public bool vShowWindow(frmMain _objfrmMain)
        {
            try
            {
                PanelManager.currentPanel.AddCauseDetails();
                // InitialConfiguration is the saved state; it is replaced after every successful
                // write, so it stays equal to what is on disk.
                InitialConfiguration = new PanelInterface.Panel();
                // DataSet.Copy copies both the schema and the rows, so later edits in the UI leave
                // this snapshot unchanged.
                InitialConfiguration.OLDDSCONFIG = (DsConfig)PanelManager.currentPanel.OLDDSCONFIG.Copy();

                // The flash version decides below whether the Voice tab is shown.
                objSharedProp_f.iFlashVersion = PanelManager.currentPanel.GetFlashVersion();
                this.frmMain_p = _objfrmMain;

                vPopulateControls();

                // At flash version 3 and above, the Voice tab is taken out of the tab control, not
                // only hidden. Below 3 the tab stays and frmMain's vHideVoiceLoad is called
                // instead.
                if (objSharedProp_f.iFlashVersion >= 3)
                {
                    this.tabPageVoice.Hide();
                    this.tabConfiguration.Controls.Remove(this.tabPageVoice);
                }
                else
                {
                    this.frmMain_p.vHideVoiceLoad();
                }

                // The delegate is bound to frmMain.vUpdateWindowList, which receives this window's
                // Tag here. After a Save As, vSaveFile invokes it again.
                this.PassWindow_p = new PassWindow(frmMain_p.vUpdateWindowList);
                this.PassWindow_p.Invoke(this.Tag.ToString());
                return true;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return false;
            }
        }

        private void vPopulateControls()
        {
            try
            {
                vConstructTV();
                vInitUserProfileTreeNodes();
                vInitControls();
                // The clicks run the two navigation handlers in this order, so the network
                // configuration view is the last one selected.
                navigbtnCompDetails.PerformClick();
                navigbtnNWConfig.PerformClick();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void vInitControls()
        {
            try
            {
                this.navigbtnNWConfig.RelatedControl = this.mstvPanelNwConfig;
                this.navigbtnUserProfile.RelatedControl = this.tvUserProfile;
                // Dialer and NWConfig share the same tree view, and the mapping panel starts
                // hidden.
                this.navigbtnDialer.RelatedControl = this.mstvPanelNwConfig;
                this.navigbtnMapping.RelatedControl = this.pnlMappingTV;
                this.navigbtnMapping.RelatedControl.Visible = false;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Writes the configuration to its file; a new configuration and Save As ask for the name
        /// first. After a write the file details go to the auto-sync records.
        /// </summary>
        private void vSaveFile(byte _byteSaveType)
        {
            clsSharedProp.eSaveType enumSaveType = (clsSharedProp.eSaveType)_byteSaveType;
            string strOldTag = null;
            // The name is asked for on Save As, or when the configuration has never been saved
            // (Tag contains "IFP_NewConfig").
            bool bAskName = enumSaveType == clsSharedProp.eSaveType.SaveAs || this.Tag.ToString().Contains("IFP_NewConfig");
            if (!bAskName)
            {
                // A plain save whose Tag marks neither a new nor an existing configuration returns
                // without writing anything.
                if (!this.Tag.ToString().Contains("IFP_ExistingConfig"))
                {
                    return;
                }
                try
                {
                    PanelManager.currentPanel.OLDDSCONFIG.WriteXml(strAccountName_p);
                    // The snapshot is reread after the write so that later change checks compare
                    // against the file on disk.
                    vReadSavedState();
                    UpdateAutoSyncDetails();
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
                return;
            }
            dcSaveFile.FileName = strFileName_p;
            dcSaveFile.DefaultExt = clsBrand.PanelModelSignatureString + SyreLix.Shared.Properties.Resources.Config_Ext;
            dcSaveFile.Filter = clsBrand.PanelModelFilterString(SyreLix.Shared.Properties.Resources.Config_Ext);
            if (dcSaveFile.ShowDialog() == DialogResult.OK)
            {
                // An empty name or directory part from the dialog keeps the previous value.
                if (Path.GetFileName(dcSaveFile.FileName).Length != 0)
                {
                    strFileName_p = Path.GetFileName(dcSaveFile.FileName);
                }
                if (Path.GetDirectoryName(dcSaveFile.FileName).Length != 0)
                {
                    strPathName_p = Path.GetDirectoryName(dcSaveFile.FileName);
                }
                try
                {
                    // The old Tag is kept so frmMain receives old Tag + "SaveAs" + new Tag and can
                    // tell which window entry was renamed.
                    strOldTag = this.Tag.ToString();
                    strAccountName_p = Path.Combine(strPathName_p, strFileName_p);
                    this.UpdateTitleAndTag(strFileName_p, strAccountName_p + "AccntTypeIFP_ExistingConfig");

                    PanelManager.currentPanel.OLDDSCONFIG.WriteXml(strAccountName_p);
                    vReadSavedState();

                    if (PassWindow_p != null)
                    {
                        PassWindow_p.Invoke(strOldTag + "SaveAs" + this.Tag.ToString());
                    }
                    UpdateAutoSyncDetails();
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
            else if (fceaFmrClosing_p != null && enumSaveType == clsSharedProp.eSaveType.Save)
            {
                fceaFmrClosing_p.Cancel = true;
            }
        }

        private void vReadSavedState()
        {
            // A new panel is read from the file, rather than currentPanel being copied, so the
            // snapshot holds exactly what was written. ClearFlashHeader runs before ReadXml, as it
            // does in vOpenAccount.
            InitialConfiguration = new PanelInterface.Panel();
            InitialConfiguration.ClearFlashHeader();
            InitialConfiguration.OLDDSCONFIG.ReadXml(strAccountName_p);
        }
    }
}
