using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Lang;
using SyreLix.Utility;

namespace SyreLix.Ui.Dialogs
{
    /// <summary>
    /// Assigns the switches of a voice module to the network panels: one row per switch, one check
    /// column per loaded panel. The state is the module's Voice780x "switch{n}panel{p}" flags, with
    /// panel ID p stored in slot p - 1. OK toggles the changed flags in the configuration the module
    /// dialog edits (tempPanel), which that dialog's OK copies into the current one.
    /// </summary>
    public partial class frmVoiceSwitchSetup : Form
    {
        private int iSKID_p;
        private readonly Dictionary<Tuple<int, int>, bool> dictInitialState_p = new Dictionary<Tuple<int, int>, bool>();

        public frmVoiceSwitchSetup()
        {
            InitializeComponent();
            try
            {
                Text = clsLang.strGetValue(clsLang.SKSS_VOICESWITCH);
                btnOK.Text = clsLang.strGetValue(clsLang.SKSS_OK);
                btnCancel.Text = clsLang.strGetValue(clsLang.SKSS_CANCEL);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Fills the grid with the switch assignments of the voice module _iSKID (device _iDeviceID
        /// of panel _bytePanelID).
        /// </summary>
        public void SetConfigObject(byte _bytePanelID, int _iDeviceID, int _iSKID, dsConfigDefaults _objdsConfigDefaults)
        {
            iSKID_p = _iSKID;
            dgvSwitches.Columns.Clear();
            dgvSwitches.Rows.Clear();
            dictInitialState_p.Clear();
            try
            {
                List<Tuple<int, int, bool>> lstSwitches = PanelManager.tempPanel.GetVoiceSwitches(_iSKID);
                foreach (Tuple<int, int, bool> switchState in lstSwitches)
                {
                    dictInitialState_p[Tuple.Create(switchState.Item1, switchState.Item2)] = switchState.Item3;
                }
                dgvSwitches.Columns.Add(new DataGridViewTextBoxColumn() { Name = "Switch", HeaderText = "Switch", ReadOnly = true });
                List<int> lstPanelIds = PanelManager.currentPanel.CurrentPanelsLoadedList.Select(p => p.PanelID).Where(id => id > 0).OrderBy(id => id).ToList();
                foreach (int iPanelId in lstPanelIds)
                {
                    dgvSwitches.Columns.Add(new DataGridViewCheckBoxColumn() { Name = "Panel" + iPanelId, HeaderText = "Panel " + iPanelId, Tag = iPanelId - 1 });
                }
                int iSwitchCount = Convert.ToInt32(PanelInterface.Enums.eMinMaxMiscConstants.Max7802EcsSwitchSet);
                for (int iSwitch = 0; iSwitch < iSwitchCount; iSwitch++)
                {
                    int iRow = dgvSwitches.Rows.Add();
                    dgvSwitches.Rows[iRow].Cells[0].Value = (iSwitch + 1).ToString();
                    for (int iCol = 1; iCol < dgvSwitches.Columns.Count; iCol++)
                    {
                        bool bState;
                        dictInitialState_p.TryGetValue(Tuple.Create(iSwitch, (int)dgvSwitches.Columns[iCol].Tag), out bState);
                        dgvSwitches.Rows[iRow].Cells[iCol].Value = bState;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                dgvSwitches.EndEdit();
                for (int iRow = 0; iRow < dgvSwitches.Rows.Count; iRow++)
                {
                    for (int iCol = 1; iCol < dgvSwitches.Columns.Count; iCol++)
                    {
                        int iSlot = (int)dgvSwitches.Columns[iCol].Tag;
                        bool bInitial;
                        dictInitialState_p.TryGetValue(Tuple.Create(iRow, iSlot), out bInitial);
                        if (Convert.ToBoolean(dgvSwitches.Rows[iRow].Cells[iCol].Value) != bInitial)
                        {
                            // UpdateVoiceSwitches flips the stored flag of one switch and panel slot.
                            PanelManager.tempPanel.UpdateVoiceSwitches(new List<int> { iRow }, iSlot, iSKID_p);
                        }
                    }
                }
                PanelManager.tempPanel.OLDDSCONFIG.Tables["Voice780x"].AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
    }
}
