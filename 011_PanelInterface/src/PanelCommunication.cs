/*
 * Wraps one SkPanel, created from the communication type passed to the constructor, and forwards
 * every property and method to it without keeping state of its own. Callers reach the panel's
 * transaction queue, configuration, history and detector data sets, user profile and computer code
 * tables, and transfer counters through this object. Property reads and writes go straight to the
 * same members of panel, so a change made through either object is seen through the other.
 */
using BrasaNo;
using System.Data;

namespace PanelInterface
{
    public class PanelCommunication
    {
        /// <summary>
        /// Public and assigned only in the constructor here; replacing it redirects every wrapper
        /// member to the new panel.
        /// </summary>
        public SkPanel panel;

        /// <summary>
        /// PanelCommunication constructor
        /// </summary>
        /// <param name="comm_type">The communication type.</param>
        public PanelCommunication(int comm_type)
        {
            panel = new SkPanel(comm_type);
        }

        #region Properties
        public MideMex mideMex
        {
            get { return (panel.mideMex); }
            set { panel.mideMex = value; }
        }

        public DsQueue dsQ
        {
            get { return (panel.dsQ); }
            set { panel.dsQ = value; }
        }

        /// <summary>
        /// The status text and both byte counters are read-only here; only the panel itself can
        /// change them.
        /// </summary>
        public string m_csStatusMessage
        {
            get { return (panel.m_csStatusMessage); }
        }

        public int m_nBytesReceived
        {
            get { return (panel.m_nBytesReceived); }
        }

        public int m_nBytesTransmitted
        {
            get { return (panel.m_nBytesTransmitted); }
        }

        public int UpdateProfilePasswordRetVal
        {
            get { return (panel.UpdateProfilePasswordRetVal); }
            set { panel.UpdateProfilePasswordRetVal = value; }
        }
        #endregion

        #region Public Methods

        public void Submit(int transId) { panel.Submit(transId); }

        public void CancelCurrentTask() { panel.CancelCurrentTask(); }

        public void RemoveQItems(string id) { panel.RemoveQItems(id); }

        public void RemoveQItems() { panel.RemoveQItems(); }

        public int DefaultVersion() { return (panel.dsConfig.DefaultVersion()); }

        /// <summary>
        /// The three Dispose helpers do nothing when their data set is null, while the Write...XML
        /// and GetDs... members use the data sets without such a check.
        /// </summary>
        public void DisposeDsConfig() { if (panel.dsConfig != null) panel.dsConfig.Dispose(); }

        public void DisposeDsHistory() { if (panel.dsHistory != null) panel.dsHistory.Dispose(); }

        public void DisposeDsDetector() { if (panel.dsDetector != null) panel.dsDetector.Dispose(); }

        public void WriteDsConfigXML(string location) { panel.dsConfig.WriteXml(location); }

        public void WriteVoiceMessage(string fileName) { panel.WriteVoiceMessage(fileName); }

        public void UpdateUserProfileData(DataTable dt) { panel.UpdateUserProfileData(dt); }

        public DataTable GetUserProfileData() { return panel.GetUserProfileData(); }

        public void UpdateComputerCodesData(DataTable dt) { panel.UpdateComputerCodesData(dt); }

        public DataTable GetComputerCodesData() { return panel.GetComputerCodesData(); }

        public void WriteDsDetectorXML(string location) { panel.dsDetector.WriteXml(location); }

        public void WriteDsHistoryXML(string location) { panel.dsHistory.WriteXml(location); }

        /// <summary>
        /// Fetches the profile table from the panel on this call and writes that table as XML.
        /// </summary>
        public void WriteUserProfileXML(string location) { panel.GetUserProfileData().WriteXml(location); }

        public DataSet GetDsDetector() { return panel.dsDetector; }

        public bool IsQueueBussy() { return panel.IsQueueBussy(); }

        public DataSet GetDsHistory() { return panel.dsHistory; }

        public void Dispose() { panel.Dispose(); }

        public void RunConfigDialog() { panel.RunConfigDlg(); }

        #endregion
    }
}
