/*
 * Runs a modal panel rebrand: it reads the connected panel's brand, settles on a target brand, and
 * writes that brand back through the shared queue control. A super user picks the target from
 * radio options filtered through the brand map; other users supply a license file, either uploaded
 * or generated, whose serial number and brand must fit the panel. Reads and writes both go out
 * through objucQueue_fs, and each reply arrives on a one-shot event subscription. A Rebrand click
 * reads the panel again in the background and sends the set request only if that fresh reply still
 * passes validation. closeWindow keeps the OK-bound Rebrand button from closing the form while
 * that round trip runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SyreLix.Ui.FlexeraStack;
using SyreLix.Ui.Classes;
using SyreLix.Ui.SoftwareLicensing;
using SyreLix.Ui.UserControls;
using SyreLix.Lang;
using SyreLix.Utility;
using CyneNor;
using SyreLix.Shared;
using static BrasaNo.DsConfig;
using eUploadAccountDefaults = PanelInterface.Enums.eUploadAccountDefaults;
using static PanelInterface.Enums;

namespace SyreLix.Ui.Forms
{
    public partial class frmRebrand : Form
    {
        #region Fields

        /// <summary>
        /// Filter for the open-file dialog. IsValidFile checks for the same .bin extension again,
        /// so paths typed by hand are held to the same rule.
        /// </summary>
        private string fileFilter = "License Files (*.bin)|*.bin";
        /// <summary>
        /// Read and then reset by FormClosing. btnRebrand_Click sets it to false so that the
        /// DialogResult.OK bound to the Rebrand button does not close the form before the set reply
        /// arrives.
        /// </summary>
        private bool closeWindow = true;
        /// <summary>
        /// Static, so every instance of this form shares the queue control most recently passed to
        /// a constructor. All get and set brand requests, and their reply events, go through it.
        /// </summary>
        public static UserControls.ucQueue objucQueue_fs;
        /// <summary>
        /// The most recent parsed panel reply. The get handler fills it, and
        /// btnFetchLicenseDetails_Click, PrepareSetBrandData and the set handler read it.
        /// </summary>
        private FlexeraStack.PanelGetSetDetails panelGetSetDetails;
        /// <summary>
        /// Replaced by LoadLicenseDetails with each file it reads. On the non-super-user path,
        /// ValidateRebrandDetails and PrepareSetBrandData take their serial number, brand, version
        /// and date from it.
        /// </summary>
        private LicenseDetails licenseDetails = new LicenseDetails();
        /// <summary>
        /// The target brand text. ValidateRebrandDetails sets it, PrepareSetBrandData converts it
        /// to a type id, and the success message shows it.
        /// </summary>
        private string panel_new_brand = string.Empty;
        PanelInterface.PanelCommunication skSKPanel_p;
        /// <summary>
        /// Chooses between two flows: the brand radio options (true) or the license upload and
        /// generate controls (false).
        /// </summary>
        private bool IsSuperUser;
        /// <summary>
        /// Set by FetchPanelDetails before each request. The get reply handler uses it to tell a
        /// Get Panel Details click (false) from the re-read started by Rebrand (true).
        /// </summary>
        private bool fetchPanel_background_call = false;
        /// <summary>
        /// When false, the generate-license button stays disabled even after a valid panel is read.
        /// </summary>
        private bool IsUserLoggedIn = false;

        #endregion

        #region Properties

        /// <summary>
        /// Assigned by the caller. When it is null, FetchPanelDetails skips its busy-queue check.
        /// In SetPanelDetails the busy check is inside a try, so any exception from it is logged
        /// and the set request goes ahead.
        /// </summary>
        public PanelInterface.PanelCommunication skSKPanel_f
        {
            get { return skSKPanel_p; }
            set { skSKPanel_p = value; }
        }

        #endregion

        #region Constructor

        public frmRebrand(UserControls.ucQueue _objucQueue, bool isSuperUser, bool _isUserLoggedIn)
        {
            InitializeComponent();

            // The MaxLength limits come from the underlying values of the queue's account defaults
            // enum, so the typed lengths follow that enum.
            txtComputerAccess.MaxLength = Convert.ToUInt16(eUploadAccountDefaults.ACCESS_NUM);
            txtComputerCode.MaxLength = Convert.ToUInt16(eUploadAccountDefaults.CCODE);

            // Overwrites the static queue reference for all instances, so the queue passed to the
            // most recently constructed form is the one every request uses.
            objucQueue_fs = _objucQueue;
            IsSuperUser = isSuperUser;
            IsUserLoggedIn = _isUserLoggedIn;
            // Stays disabled until a valid panel read enables it.
            btnFetchLicenseDetails.Enabled = false;
        }

        #endregion

        #region Events

        private void btnUploadLicense_Click(object sender, EventArgs e)
        {
            // The dialog settings are applied on each click before the dialog is shown.
            openDlgLicenseFile.Title = "Browse license File";
            openDlgLicenseFile.CheckPathExists = true;
            openDlgLicenseFile.AddExtension = true;
            openDlgLicenseFile.Filter = fileFilter;

            if (openDlgLicenseFile.ShowDialog() == DialogResult.OK)
            {
                txtLicenseFilePath.Text = openDlgLicenseFile.FileName;
                // The trimmed path goes through the same validation and replace prompt as a path
                // typed into the box and confirmed with Enter.
                ValidateAndReadLicenseFile(txtLicenseFilePath.Text.Trim());
            }
        }

        private void btnFetchLicenseDetails_Click(object sender, EventArgs e)
        {
            // Publishes the current panel's brand, serial number and type id in the shared static
            // for the license form to read. It depends on panelGetSetDetails already holding a
            // successful get reply. The type id is looked up by indexer, so the brand must be a
            // key in PanelTypeIds.
            SyreLix.Shared.clsRebrand.PanelDetailsObj = new PanelDetails
            {
                Brand = panelGetSetDetails.CurrentPanelType,
                SerialNumber = panelGetSetDetails.SerialNumber,
                PanelTypeId = FlexeraStack.RebrandInfo.PanelTypeIds[panelGetSetDetails.CurrentPanelType]
            };

            frmCLSSLicense f = new frmCLSSLicense();
            // The license form is modal, so any file it writes already exists when the directory
            // search below runs.
            f.ShowDialog();

            DirectoryInfo dirInfo = new DirectoryInfo(Environment.CurrentDirectory);
            try
            {
                // Only the working directory is searched, for files named after the panel serial
                // number followed by an underscore and a .bin suffix. For serial AB12, both
                // AB12_1.bin and AB12_x.bin match.
                FileInfo[] licenseFiles = dirInfo.GetFiles(panelGetSetDetails.SerialNumber + "_*.bin");
                if (licenseFiles.Length == 0)
                {
                    MessageBox.Show("License file not generated/downloaded.", "CLSS License", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // When several files match, the one written most recently is taken. If
                    // AB12_1.bin was written before AB12_2.bin, AB12_2.bin is loaded.
                    FileInfo latestlicensefile = licenseFiles.OrderByDescending(file => file.LastWriteTime).First();
                    ValidateAndReadLicenseFile(latestlicensefile.FullName);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not generate the License file.", "CLSS License", MessageBoxButtons.OK, MessageBoxIcon.Error);
                clsLogger.LogMessageToFile(ex.Message, "LORBEZALog.txt");
            }
        }

        private void txtComputerAccess_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Allows only numeric characters and backspace. Char.IsNumber also accepts Unicode
                // numerics beyond ASCII 0 to 9.
                if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex.Message, "LORBEZALog.txt");
            }
        }

        private void txtComputerCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Applies the same digit-and-backspace rule as the access number box.
                if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex.Message, "LORBEZALog.txt");
            }
        }

        private void btnFetchPanelDetails_Click(object sender, EventArgs e)
        {
            // Both boxes must be non-empty; their lengths are already capped by the MaxLength set
            // in the constructor.
            if (string.IsNullOrEmpty(txtComputerAccess.Text) || string.IsNullOrEmpty(txtComputerCode.Text))
            {
                MessageBox.Show("Please enter a valid Computer Access Number or Code.", "Panel Details", MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnRebrand.Enabled = false;
                return;
            }

            // Clears the old panel text first, so a failed or late reply cannot leave stale
            // details next to fresh ones.
            txtPanelBrand.Text = string.Empty;
            txtPanelSerialNo.Text = string.Empty;

            // Locks the license inputs and Rebrand while the read is in flight; the reply handler
            // enables them again when the panel qualifies.
            btnFetchLicenseDetails.Enabled = false;
            btnUploadLicense.Enabled = false;
            txtLicenseFilePath.Enabled = false;
            btnRebrand.Enabled = false;
            // false marks this as a foreground read, so the reply handler fills the UI instead of
            // starting a set.
            FetchPanelDetails(false);
        }

        private void ObjucQueue_fs_m_Get_PanelRebrandEvent(string panelDetails)
        {
            // Unsubscribes at once, because FetchPanelDetails adds a fresh subscription for each
            // request. Without this, later replies would run this handler once for each earlier
            // request.
            objucQueue_fs.m_Get_PanelRebrandEvent -= ObjucQueue_fs_m_Get_PanelRebrandEvent;

            panelGetSetDetails = ParsePanelData(panelDetails);
            // A single-field status reply, or a multi-field reply with an empty serial field,
            // lands here. The Get Panel Details button is re-enabled so the user can retry.
            if (string.IsNullOrEmpty(panelGetSetDetails.SerialNumber))
            {
                txtPanelBrand.Text = panelGetSetDetails.CurrentPanelType;
                txtPanelSerialNo.Text = panelGetSetDetails.SerialNumber;
                btnFetchPanelDetails.Enabled = true;
                MessageBox.Show("Invalid Serial Number. Please connect the correct panel.", "Rebrand", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Only brands in the two rebrandable groups go further. Any other brand, including the
            // empty text from an unknown type id, falls to the final else.
            if (RebrandInfo.SK6700Group.Contains(panelGetSetDetails.CurrentPanelType) || RebrandInfo.SK6808Group.Contains(panelGetSetDetails.CurrentPanelType))
            {
                if (!fetchPanel_background_call)
                {
                    txtPanelBrand.Text = panelGetSetDetails.CurrentPanelType;
                    txtPanelSerialNo.Text = panelGetSetDetails.SerialNumber;
                    btnFetchPanelDetails.Enabled = false;

                    if (IsSuperUser)
                    {
                        // Collects the brands this panel may take, from the licensable-to-generic
                        // map. Suppose the map held A to 6700 and B to 6700. A panel reading 6700
                        // has no generic of its own, and the loop adds A and B. A panel reading A
                        // gets 6700 from the lookup and B from the shared generic, so the result
                        // is 6700 and B.
                        List<string> allow_brand = new List<string>();
                        string generic_brand = string.Empty;
                        // TryGetValue leaves the out value null when the brand is not a key, and
                        // the IsNullOrEmpty check below skips it.
                        RebrandInfo.LicensableBrandVsGenericBrand.TryGetValue(txtPanelBrand.Text, out generic_brand);
                        if (!string.IsNullOrEmpty(generic_brand))
                        {
                            allow_brand.Add(generic_brand);
                        }

                        foreach (KeyValuePair<string, string> keyValue in RebrandInfo.LicensableBrandVsGenericBrand)
                        {
                            if (keyValue.Value == txtPanelBrand.Text)
                            {
                                allow_brand.Add(keyValue.Key);
                            }

                            if (keyValue.Key != txtPanelBrand.Text && keyValue.Value == generic_brand)
                            {
                                allow_brand.Add(keyValue.Key);
                            }
                        }

                        bool isBrandallowed = false;
                        if (RebrandInfo.SK6700Group.Contains(txtPanelBrand.Text))
                        {
                            grpSK6700.Visible = true;
                            grpSK6808.Visible = false;
                            lblBrandNote.Visible = false;

                            // Each allowed option is enabled and checked in turn. Radio buttons in
                            // one container uncheck each other, so the last allowed one in
                            // Controls order is the one left checked.
                            foreach (Control control in grpSK6700.Controls)
                            {
                                if (control is RadioButton)
                                {
                                    RadioButton radioButton = (RadioButton)control;
                                    if (allow_brand.Contains(radioButton.Text))
                                    {
                                        radioButton.Enabled = true;
                                        radioButton.Checked = true;
                                        isBrandallowed = true;
                                    }
                                    else
                                    {
                                        radioButton.Enabled = false;
                                        radioButton.Checked = false;
                                    }
                                }
                            }
                        }
                        else if (RebrandInfo.SK6808Group.Contains(txtPanelBrand.Text))
                        {
                            grpSK6700.Visible = false;
                            grpSK6808.Visible = true;
                            lblBrandNote.Visible = false;

                            foreach (Control control in grpSK6808.Controls)
                            {
                                if (control is RadioButton)
                                {
                                    RadioButton radioButton = (RadioButton)control;
                                    if (allow_brand.Contains(radioButton.Text))
                                    {
                                        radioButton.Enabled = true;
                                        radioButton.Checked = true;
                                        isBrandallowed = true;
                                    }
                                    else
                                    {
                                        radioButton.Enabled = false;
                                        radioButton.Checked = false;
                                    }
                                }
                            }
                        }

                        // If no option matched, the license inputs and Rebrand stay disabled, and
                        // Get Panel Details also stays disabled because it was turned off above.
                        if (isBrandallowed)
                        {
                            btnFetchLicenseDetails.Enabled = true;
                            btnUploadLicense.Enabled = true;
                            txtLicenseFilePath.Enabled = true;
                            btnRebrand.Enabled = true;
                            btnFetchPanelDetails.Enabled = false;
                            // Freezes the access number and code, since the later set request
                            // sends the same values and must reach the same panel.
                            txtComputerAccess.Enabled = false;
                            txtComputerCode.Enabled = false;
                            return;
                        }
                    }
                    else
                    {
                        // Rejects panels whose brand is in the non-brandable list, and panels
                        // whose default password flag is set, before any license input is opened.
                        if (RebrandInfo.NonBrandablePanels.Contains(txtPanelBrand.Text))
                        {
                            MessageBox.Show("Panel has already been rebranded. Please connect another panel.", "Rebrand", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            btnFetchPanelDetails.Enabled = true;
                            return;
                        }

                        if (panelGetSetDetails.FeaturesObj.IsDefaultPasswordChanged)
                        {
                            MessageBox.Show("Panel default password has been changed. Please connect another panel.", "Rebrand", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            btnFetchPanelDetails.Enabled = true;
                            return;
                        }

                        // Rebrand stays disabled here; LoadLicenseDetails enables it only once a
                        // license with a matching serial number is read.
                        btnFetchLicenseDetails.Enabled = IsUserLoggedIn;
                        btnUploadLicense.Enabled = true;
                        txtLicenseFilePath.Enabled = true;
                        btnFetchPanelDetails.Enabled = false;
                        txtComputerAccess.Enabled = false;
                        txtComputerCode.Enabled = false;
                        return;
                    }
                }
                else
                {
                    // This background branch is reached from btnRebrand_Click. The warning shows
                    // only when both the brand text and the serial number differ from the fresh
                    // reply, and validation runs afterwards either way.
                    if (string.Compare(txtPanelBrand.Text, panelGetSetDetails.CurrentPanelType) != 0 && string.Compare(txtPanelSerialNo.Text, panelGetSetDetails.SerialNumber) != 0)
                    {
                        MessageBox.Show("Connected panel has been changed. Please reinitiate the branding process.", "Panel Details", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        closeWindow = true;
                    }

                    // The set request is sent only when the selection or license still validates.
                    // When validation fails, Rebrand remains disabled unless
                    // ValidateRebrandDetails turned it back on.
                    if (ValidateRebrandDetails())
                    {
                        SetPanelDetails();
                    }
                }
            }
            else
            {
                MessageBox.Show("Connected panel cannot be used for branding. Please connect the correct panel.", "Rebrand", MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnFetchPanelDetails.Enabled = true;
            }

        }

        private FlexeraStack.PanelGetSetDetails ParsePanelData(string panelDetails)
        {
            // A reply with no '|' is taken as a bare numeric status. Any other reply is read as at
            // least seven fields: version, date, serial, hardware type, current type id, new type
            // id and features. For example, v|d|S1|4|10|9|1 gives current 6700, new 6808 and the
            // changed-password flag set.
            string[] resData = panelDetails.Split('|');
            if (resData.Length == 1)
            {
                // A status-only reply leaves the serial number empty, which the get handler treats
                // as an invalid panel.
                return new PanelGetSetDetails
                {
                    Status = Convert.ToInt32(panelDetails)
                };
            }

            PanelGetSetDetails panelDataObj = new PanelGetSetDetails
            {
                LicenseVersion = resData[0],
                LicenseDate = resData[1],
                SerialNumber = resData[2],
                HardwareType = resData[3],
                CurrentPanelType = GetBrandById(resData[4]),
                NewPanelType = GetBrandById(resData[5]),
                Status = 0,
                FeaturesObj = ParsePanelFeatures(resData[6])
            };

            return panelDataObj;
        }

        /// <summary>
        /// The panel type ids of a panel's brand details: those GetIdByBrand writes, read back by
        /// GetBrandById.
        /// </summary>
        private enum PanelType
        {
            /// <summary>
            /// The numbers are the panel's wire ids. No member has the value 2, so an id of 2
            /// parses but matches no case below.
            /// </summary>
            IFP_2100N = 0, Latitude_2100 = 1, Longitude_700 = 3, Latitude_600 = 4, IFP_300N = 5, IFP_75N = 6,
            SK6820 = 7, SK6820EVS = 8, SK6808 = 9, SK6700 = 10, EVRIREX_7075 = 11, EVLAREN_75 = 12,
            EVLAREN_2100 = 13, EVLAREN_300 = 14, DALLAVIA_2100 = 15, DALLAVIA_300 = 16, DALLAVIA_75 = 17
        }

        private string GetBrandById(string panelTypeId)
        {
            string panelType = string.Empty;
            PanelType panelTypeValue;
            // Enum.TryParse accepts member names and any integer text, so "10" gives SK6700 and
            // then "6700". An integer with no matching member, such as "2", falls to default and
            // returns an empty string without logging. Only text that is neither a number nor a
            // name is logged.
            if (Enum.TryParse(panelTypeId, out panelTypeValue))
            {
                switch (panelTypeValue)
                {
                    case PanelType.SK6700:
                        panelType = "6700";
                        break;
                    case PanelType.SK6808:
                        panelType = "6808";
                        break;
                    case PanelType.SK6820:
                        panelType = "6820";
                        break;
                    case PanelType.SK6820EVS:
                        panelType = "6820EVS";
                        break;
                    case PanelType.IFP_2100N:
                        panelType = "IFP_2100";
                        break;
                    case PanelType.IFP_300N:
                        panelType = "IFP_300";
                        break;
                    case PanelType.IFP_75N:
                        panelType = "IFP_75";
                        break;
                    case PanelType.EVLAREN_75:
                        panelType = "EVLAREN_75";
                        break;
                    case PanelType.EVLAREN_2100:
                        panelType = "EVLAREN_2100";
                        break;
                    case PanelType.EVLAREN_300:
                        panelType = "EVLAREN_300";
                        break;
                    case PanelType.DALLAVIA_75:
                        panelType = "DALLAVIA_75";
                        break;
                    case PanelType.DALLAVIA_300:
                        panelType = "DALLAVIA_300";
                        break;
                    case PanelType.DALLAVIA_2100:
                        panelType = "DALLAVIA_2100";
                        break;
                    case PanelType.EVRIREX_7075:
                        panelType = "EVRIREX_7075";
                        break;
                    case PanelType.Latitude_2100:
                        // The text returned for some members differs from the member name.
                        // GetIdByBrand maps these texts back to the same numbers.
                        panelType = "Sylefen_2100";
                        break;
                    case PanelType.Latitude_600:
                        panelType = "Sylefen_600";
                        break;
                    case PanelType.Longitude_700:
                        panelType = "Pelratec_700";
                        break;
                    default:
                        break;
                }
            }
            else
            {
                clsLogger.LogMessageToFile("frmBrand", "GetBrand", "Panel enum value is doesn't match with Panel Types");
            }

            return panelType;
        }

        private PanelFeatures ParsePanelFeatures(string featureBytes)
        {
            string[] featuresInBytes = featureBytes.Split('^');

            PanelFeatures panelFeatures = new PanelFeatures();
            // Only the first '^' field is used. It is parsed as a 16-bit integer and turned into a
            // binary string, then reversed so that index 0 is the lowest bit. For example, 5 gives
            // 101 and sets the flag, while 6 gives 011 and does not.
            string binary = new string(Convert.ToString(Convert.ToInt16(featuresInBytes[0].ToString()), 2).Reverse().ToArray());
            for (int index = 0; index < binary.Length; index++)
            {
                // Only bit 0 is read; all other set bits are ignored.
                if (binary[index] == '1' && index == 0)
                {
                    panelFeatures.IsDefaultPasswordChanged = true;
                }
            }

            return panelFeatures;
        }

        private string GetIdByBrand(string panelType)
        {
            // The reverse of GetBrandById. Text with no case, including an empty brand, gives -1,
            // which is then sent as that id in the set data.
            int typeId = -1;
            switch (panelType)
            {
                case "6700":
                    typeId = 10;
                    break;
                case "6808":
                    typeId = 9;
                    break;
                case "6820":
                    typeId = 7;
                    break;
                case "6820EVS":
                    typeId = 8;
                    break;
                case "IFP_2100":
                    typeId = 0;
                    break;
                case "IFP_300":
                    typeId = 5;
                    break;
                case "IFP_75":
                    typeId = 6;
                    break;
                case "EVLAREN_75":
                    typeId = 12;
                    break;
                case "EVLAREN_2100":
                    typeId = 13;
                    break;
                case "EVLAREN_300":
                    typeId = 14;
                    break;
                case "DALLAVIA_75":
                    typeId = 17;
                    break;
                case "DALLAVIA_300":
                    typeId = 16;
                    break;
                case "DALLAVIA_2100":
                    typeId = 15;
                    break;
                case "EVRIREX_7075":
                    typeId = 11;
                    break;
                case "Sylefen_2100":
                    typeId = 1;
                    break;
                case "Sylefen_600":
                    typeId = 4;
                    break;
                case "Pelratec_700":
                    typeId = 3;
                    break;
            }

            return typeId.ToString();
        }

        private void txtLicenseFilePath_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter loads the typed path through the same validation as the browse button; an
                // empty box does nothing.
                e.Handled = true;
                if (!string.IsNullOrEmpty(txtLicenseFilePath.Text))
                {
                    ValidateAndReadLicenseFile(txtLicenseFilePath.Text.Trim());
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Assigning DialogResult on a modal form starts a close, which still has to pass
            // through FormClosing.
            DialogResult = DialogResult.Cancel;
        }

        private void frmRebrand_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Refuses the close only while closeWindow is false. It is then reset to true, so only
            // one close is blocked, whether it came from the OK-bound Rebrand button or a later
            // Cancel.
            e.Cancel = !closeWindow;
            closeWindow = true;
        }

        private void licenseGridView_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = true;
        }

        private void btnRebrand_Click(object sender, EventArgs e)
        {
            // The Rebrand button carries DialogResult.OK, so the click also starts a close.
            // Clearing the flag first lets FormClosing cancel that close while the panel is
            // re-read and written.
            closeWindow = false;
            btnRebrand.Enabled = false;
            // A background read: its reply handler checks the panel against the shown details and
            // then sends the set request.
            FetchPanelDetails(true);
        }

        private void FetchPanelDetails(bool isBackgroundCall)
        {
            // Stored before the request goes out, because the reply handler reads it to pick its
            // branch.
            fetchPanel_background_call = isBackgroundCall;
            try
            {
                // A busy queue stops the request with a warning. An exception from the check is
                // only logged, and the request continues.
                if (skSKPanel_f != null)
                {
                    if (skSKPanel_f.IsQueueBussy())
                    {
                        MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_QUEUE_IS_BUSSY), clsLang.strGetValue(clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception.Message, "LORBEZALog.txt");
            }

            try
            {
                // Loads the queue's one-shot call settings and the frozen access number and code
                // before the read is issued.
                objucQueue_fs.m_callType = EnumCallType.ONCE;
                objucQueue_fs.m_csAccountNum = txtComputerAccess.Text;
                objucQueue_fs.strFileName = "";
                objucQueue_fs.m_csCCode = txtComputerCode.Text;

                // Hardware type 3 goes through NewMideMexController instead, and this path does
                // not subscribe to m_Get_PanelRebrandEvent.
                if (objucQueue_fs.SkPanel.mideMex.iskco.HardwareType == 3)
                {
                    var NumberOfParameters = new MideMex.Interfaces.CallParameters.DownloadNetworkParameters(null);
                    Ui.Classes.NewMideMexController.SubmitOperation(MideMex.SessionManager.Operation.GetBrand, MideMex.SessionManager.MainOperationTypes.GetBrand, NumberOfParameters, "");
                }
                else
                {
                    // Subscribed for each request; the handler removes itself on its first call.
                    objucQueue_fs.m_Get_PanelRebrandEvent += new UserControls.ucQueue.PanelRebrandDelegate(ObjucQueue_fs_m_Get_PanelRebrandEvent);
                    objucQueue_fs.vGetBrand();
                }
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile("frmBrand", "FetchPanelDetails", exception.Message);
            }
        }

        /// <summary>
        /// Shows its own error box and returns false when the file is missing or its extension is
        /// not exactly .bin. The compare is case-sensitive, so .BIN is rejected.
        /// </summary>
        public bool IsValidFile(FileInfo fileInfo)
        {
            // Check whether the license file exists or not
            if (!fileInfo.Exists)
            {
                MessageBox.Show("Path or File does not exist.", "Validate File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Check whether the extension is valid or not
            if (string.Compare(fileInfo.Extension, ".bin") != 0)
            {
                MessageBox.Show("Invalid License File.", "Validate File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        public void ValidateAndReadLicenseFile(string filePath)
        {
            try
            {
                FileInfo licenseFileInfo = new FileInfo(filePath);

                if (!IsValidFile(licenseFileInfo))
                {
                    return;
                }

                // A non-empty file name box means a license is already loaded. Replacing it needs
                // a Yes; a No keeps the current license.
                if (!string.IsNullOrEmpty(txtLicenseFileName.Text))
                {
                    if (MessageBox.Show("License already uploaded. Do you want to replace it?", "Validate File", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        LoadLicenseDetails(filePath);
                    }
                }
                else
                {
                    LoadLicenseDetails(filePath);
                }
            }
            catch (Exception ex)
            {
                // Any exception while reading the license blocks Rebrand until another file loads
                // cleanly.
                btnRebrand.Enabled = false;
                clsLogger.LogMessageToFile(ex.Message, "LORBEZALog.txt");
            }
        }

        private void frmRebrand_Load(object sender, EventArgs e)
        {
            SetUI(IsSuperUser);
        }

        private void SetUI(bool isSuperUser)
        {
            if (isSuperUser)
            {
                // Super users see only the brand selection panel; the brand note shows until a
                // panel read picks one of the option groups.
                splitUserContainer.Panel1Collapsed = true;
                splitUserContainer.Panel2Collapsed = false;
                lblBrandNote.Visible = true;
                grpSK6700.Visible = false;
                grpSK6808.Visible = false;
            }
            else
            {
                splitUserContainer.Panel1Collapsed = false;
                splitUserContainer.Panel2Collapsed = true;
                // Regular users see only the license panel, with every license input locked until
                // a panel read succeeds.
                btnUploadLicense.Enabled = false;
                txtLicenseFilePath.Enabled = false;
                btnFetchLicenseDetails.Enabled = false;
                btnRebrand.Enabled = false;
            }
        }

        private void LoadLicenseDetails(string filePath)
        {
            // The old license is dropped before the read, so a failed read leaves null behind
            // instead of the previous license.
            licenseDetails = null;

            string errMsg;
            bool isAllowed;
            licenseDetails = FlexNetLicensing.ProcessLicenseFile(filePath, out errMsg, out isAllowed);
            // On rejection, all three license boxes are cleared, which also makes the next file
            // skip the replace prompt.
            if (!isAllowed || licenseDetails == null)
            {
                MessageBox.Show(errMsg, "Validate File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtLicenseSerialNo.Text = string.Empty;
                txtLicenseBrand.Text = string.Empty;
                txtLicenseFileName.Text = string.Empty;
                btnRebrand.Enabled = false;
                return;
            }

            txtLicenseSerialNo.Text = licenseDetails.SerialNumber;
            txtLicenseBrand.Text = licenseDetails.Brand;
            txtLicenseFileName.Text = Path.GetFileName(filePath);
            // A serial mismatch still shows the license details but keeps Rebrand disabled; the
            // same check runs again in ValidateRebrandDetails.
            if (string.Compare(licenseDetails.SerialNumber, txtPanelSerialNo.Text) != 0)
            {
                MessageBox.Show("License and Panel Serial Number do not match. Please choose a valid license or connect the correct Panel.", "Rebrand", MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnRebrand.Enabled = false;
                return;
            }

            btnRebrand.Enabled = true;
        }

        public bool ValidateRebrandDetails()
        {
            try
            {
                // Reset at the start of every call, so a failed validation leaves no stale target
                // from an earlier one.
                panel_new_brand = string.Empty;
                if (IsSuperUser)
                {
                    GroupBox selectedBrandGroup = null;
                    if (RebrandInfo.SK6700Group.Contains(txtPanelBrand.Text))
                    {
                        selectedBrandGroup = grpSK6700;
                    }
                    else if (RebrandInfo.SK6808Group.Contains(txtPanelBrand.Text))
                    {
                        selectedBrandGroup = grpSK6808;
                    }

                    if (selectedBrandGroup != null)
                    {
                        foreach (Control c in selectedBrandGroup.Controls)
                        {
                            if (c is RadioButton)
                            {
                                RadioButton radioButton = (RadioButton)c;

                                // Takes the text of the checked radio; an empty result means
                                // nothing is checked and validation fails.
                                if (radioButton.Checked)
                                {
                                    panel_new_brand = radioButton.Text;
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("The connected panel is not valid for rebranding. Please connect the correct Panel.", "Rebrand", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    if (string.IsNullOrEmpty(panel_new_brand))
                    {
                        return false;
                    }
                }
                else
                {
                    string currentPanelType = txtPanelBrand.Text;
                    string currentPanelSerialNo = txtPanelSerialNo.Text;

                    // Checks the license serial number against the panel serial shown in the form.
                    if (string.Compare(licenseDetails.SerialNumber, currentPanelSerialNo) != 0)
                    {
                        MessageBox.Show("License and Panel Serial Number does not match. Please choose a valid license or connect the correct Panel.", "Rebrand", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        btnRebrand.Enabled = true;
                        return false;
                    }

                    string panelType = string.Empty;
                    // When the license brand is in the map, its generic brand must equal the
                    // panel's current brand. A license brand that is not in the map passes this
                    // check.
                    if (RebrandInfo.LicensableBrandVsGenericBrand.TryGetValue(licenseDetails.Brand, out panelType))
                    {
                        if (string.Compare(panelType, currentPanelType) != 0)
                        {
                            MessageBox.Show("Invalid License. Please choose a valid License or connect the correct Panel.", "Rebrand", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            btnRebrand.Enabled = true;
                            return false;
                        }
                    }

                    panel_new_brand = licenseDetails.Brand;
                }

                return true;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex.Message, "LORBEZALog.txt");
                return false;
            }
        }

        public void SetPanelDetails()
        {
            try
            {
                // Busy-queue check before writing; an exception from it is logged and the write
                // goes ahead.
                if (skSKPanel_f.IsQueueBussy())
                {
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_QUEUE_IS_BUSSY), clsLang.strGetValue(clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception.Message, "LORBEZALog.txt");
            }

            try
            {
                objucQueue_fs.m_callType = EnumCallType.ONCE;
                objucQueue_fs.m_csAccountNum = txtComputerAccess.Text;
                objucQueue_fs.strFileName = "";
                objucQueue_fs.m_csCCode = txtComputerCode.Text;
                // Sends the six-field set string built from the validated target; see
                // PrepareSetBrandData.
                objucQueue_fs.m_setBrandData = PrepareSetBrandData();

                if (objucQueue_fs.SkPanel.mideMex.iskco.HardwareType == 3)
                {
                    var NumberOfParameters = new MideMex.Interfaces.CallParameters.DownloadNetworkParameters(null);
                    Ui.Classes.NewMideMexController.SubmitOperation(MideMex.SessionManager.Operation.SetBrand, MideMex.SessionManager.MainOperationTypes.SetBrand, NumberOfParameters, "");
                }
                else
                {

                    // The reply handler removes this subscription on its first call, just as the
                    // get path does.
                    objucQueue_fs.m_Set_PanelRebrandEvent += new UserControls.ucQueue.PanelRebrandDelegate(ObjucQueue_fs_m_Set_PanelRebrandEvent);
                    objucQueue_fs.vSetBrand();
                }
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile("frmBrand", "FetchPanelDetails", exception.Message);
            }
        }

        private void ObjucQueue_fs_m_Set_PanelRebrandEvent(string panelDetails)
        {
            objucQueue_fs.m_Set_PanelRebrandEvent -= ObjucQueue_fs_m_Set_PanelRebrandEvent;

            // An empty reply keeps the earlier parsed details. When those came from the
            // multi-field get reply, their Status is 0, so the case is reported as success.
            if (!string.IsNullOrEmpty(panelDetails))
            {
                panelGetSetDetails = ParsePanelData(panelDetails);
            }

            if (panelGetSetDetails.Status == 0)
            {
                SyreLix.Shared.TimerMessageBox.ShowBox(String.Format("Successfully set the brand to {0}.", panel_new_brand), "Rebrand");
                // Sets the flag back to true so this Close passes FormClosing.
                closeWindow = true;
                this.Close();
            }
            else
            {
                string errorDescription = string.Empty;
                switch (panelGetSetDetails.Status)
                {
                    // Codes 1 to 5 each map to a reason string; any other non-zero status shows
                    // the failure with an empty reason.
                    case 1:
                        errorDescription = RBStrings.SerialNumberMismatch;
                        break;
                    case 2:
                        errorDescription = RBStrings.HardwareTypeMismatch;
                        break;
                    case 3:
                        errorDescription = RBStrings.CurrentPanelTypeMismatch;
                        break;
                    case 4:
                        errorDescription = RBStrings.NewPanelTypeMismatch;
                        break;
                    case 5:
                        errorDescription = RBStrings.LicenseVersionMismatch;
                        break;
                }

                MessageBox.Show(string.Format("Failed to rebrand the panel." + Environment.NewLine + "Reason: {0}", errorDescription), "Rebrand", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Re-enabled so the user can retry the set without reading the panel again.
                btnRebrand.Enabled = true;
            }
        }

        private string PrepareSetBrandData()
        {
            StringBuilder brandDetails = new StringBuilder();
            // Six '|'-separated fields: version, date, serial, hardware type, current type id and
            // new type id. A super user sends version 1 and the current local time in the current
            // culture's format. For example, license version 2, date D, serial S1, hardware 4,
            // brand 6700 and target IFP_75 give 2|D|S1|4|10|6.
            brandDetails.Append(IsSuperUser ? "1" : licenseDetails.Version);
            brandDetails.Append("|");
            brandDetails.Append(IsSuperUser ? DateTime.Now.ToString() : licenseDetails.LicenseDate);
            brandDetails.Append("|");
            brandDetails.Append(txtPanelSerialNo.Text);
            brandDetails.Append("|");
            brandDetails.Append(panelGetSetDetails.HardwareType);
            brandDetails.Append("|");
            brandDetails.Append(GetIdByBrand(txtPanelBrand.Text));
            brandDetails.Append("|");
            brandDetails.Append(GetIdByBrand(panel_new_brand));

            return brandDetails.ToString();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Clears the loaded license so Rebrand stays off and the next file loads without the
            // replace prompt.
            txtLicenseSerialNo.Text = string.Empty;
            txtLicenseBrand.Text = string.Empty;
            txtLicenseFileName.Text = string.Empty;
            btnRebrand.Enabled = false;
        }


        #endregion EVENTS

        private void txtPanelBrand_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows every typed character, so the panel and license detail boxes can only be
            // filled by code.
            e.Handled = true;
        }

        private void txtPanelSerialNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void txtLicenseSerialNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void txtLicenseBrand_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void txtLicenseFileName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
    }
}
