 /*
  * Reads and rewrites a panel's profile passwords in two rounds, fetch then save. The fetch button
  * checks the credential boxes and queues a get request; the callback fills the profile boxes from
  * the returned tables, keeps those same tables, unlocks editing and locks the credential boxes.
  * The save button checks the edited values, copies them back into the kept tables and queues a
  * set request with them. Saving only works after a fetch with result 0, because that fetch is
  * what enables the save button and fills the tables that get sent.
  */
 using SyreLix.Ui.Classes;
using SyreLix.Ui.UserControls;
using MideMex;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SyreLix.Ui.Forms
{
    public partial class frmPanelPassword : Form
    {
        /// <summary>
        /// Backing field for skSKPanel_f; in this form it is only used for the queue-busy check
        /// before each request.
        /// </summary>
        PanelInterface.PanelCommunication skSKPanel_p = null;
        /// <summary>
        /// Static, so all instances of this form share one queue; each new form replaces it with
        /// the queue passed to its constructor.
        /// </summary>
        public static ucQueue objucQueue_fs;
        /// <summary>
        /// Replaced by the table the fetch callback receives, edited in place by
        /// UpdateUserProfileTable, then passed back to the queue on save.
        /// </summary>
        public DataTable _userProfileData;
        public DataTable _computerCodesData;
        public PanelInterface.PanelCommunication skSKPanel_f
        {
            get
            {
                return skSKPanel_p;
            }

            set
            {
                skSKPanel_p = value;

            }
        }

        public frmPanelPassword(ucQueue _objucQueue, PanelInterface.PanelCommunication _skSKPanel_f)
        {
            InitializeComponent();

            txtComputerAccess.MaxLength = Convert.ToUInt16(PanelInterface.Enums.eUploadAccountDefaults.SK_CONSTANTS_ACCOUNT_LENGTH);
            txtComputerCode.MaxLength = Convert.ToUInt16(PanelInterface.Enums.eUploadAccountDefaults.SK_CONSTANTS_SOFTWKEY_MAXLEN);
            txtCrntAdminPassword.MaxLength = Convert.ToUInt16(PanelInterface.Enums.eUploadAccountDefaults.SK_CONSTANTS_SOFTWKEY_MAXLEN);
            objucQueue_fs = _objucQueue;
            _userProfileData = new DataTable();
            _computerCodesData = new DataTable();
            skSKPanel_f = _skSKPanel_f;

            // Every text box in the profile group gets the software-key length and starts disabled
            // until a fetch succeeds.
            foreach (TextBox txtCtrl in grpProfilePasswords.Controls.OfType<TextBox>())
            {
                txtCtrl.Enabled = false;
                txtCtrl.MaxLength = Convert.ToUInt16(PanelInterface.Enums.eUploadAccountDefaults.SK_CONSTANTS_SOFTWKEY_MAXLEN);
            }

            // Must run after the loop above, which had also given txtProfile21 the key length;
            // this box holds an access number instead.
            txtProfile21.MaxLength = Convert.ToUInt16(PanelInterface.Enums.eUploadAccountDefaults.SK_CONSTANTS_ACCOUNT_LENGTH);
            btnSetPanelPasswords.Enabled = false;
        }

        private void btnGetPanelPasswords_Click(object sender, EventArgs e)
        {

            // All three credentials are required before any request is queued.
            if (String.IsNullOrEmpty(txtComputerAccess.Text) || String.IsNullOrEmpty(txtComputerCode.Text) || String.IsNullOrEmpty(txtCrntAdminPassword.Text))
            {
                MessageBox.Show("Please enter a valid Computer Access Number or Code or Admin1 password.", "Panel Details", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The upper bound comes from MaxLength, so this only rejects short input: "123456" (6
            // digits) is refused, a 7-digit value passes.
            if (txtCrntAdminPassword.Text.Length < 0x7)
            {
                MessageBox.Show("Admin Password must be 7 digits.", "Panel Details", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            GetUserPasswords();
        }

        /// <summary>
        /// Public so it can also be called from outside the click handler; it does no input
        /// checking of its own.
        /// </summary>
        public void GetUserPasswords()
        {
            try
            {
                if (skSKPanel_f != null && skSKPanel_f.IsQueueBussy())
                {
                    MessageBox.Show(Lang.clsLang.strGetValue(Lang.clsLang.SKSS_QUEUE_IS_BUSSY), Lang.clsLang.strGetValue(Lang.clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception exception)
            {
                // A failure inside the busy check is only logged, and the request below is still
                // sent.
                Utility.clsLogger.LogMessageToFile(exception.Message, "HFSSLog.txt");
            }
            try
            {
                // The queue reads these fields when it runs the request, so they must be set
                // before either dispatch branch below.
                objucQueue_fs.m_callType = CyneNor.EnumCallType.ONCE;
                objucQueue_fs.m_csAccountNum = txtComputerAccess.Text;
                objucQueue_fs.strFileName = "";
                objucQueue_fs.m_csCCode = txtComputerCode.Text;
                objucQueue_fs.m_csAdmin1Password = txtCrntAdminPassword.Text;
                //HSM
                if (objucQueue_fs.SkPanel.mideMex.iskco.HardwareType == (UInt32)SyreLix.Shared.clsSharedProp.HardwareTypeVal.RJ45)
                {
                    // This branch sends the request through the controller and subscribes nothing
                    // here, so this form's callback is not wired up for it.
                    NewMideMexController.SubmitOperation(SessionManager.Operation.GetUserPasswords, SessionManager.MainOperationTypes.GetUserPasswords);
                }
                else
                {
                    //Non HSM
                    objucQueue_fs.m_Get_UserProfileDataEvent -= new ucQueue.UserProfileDelegate(ObjucQueue_fs_m_Get_UserProfileDataEvent);
                    // Removing before adding keeps exactly one subscription, so repeated clicks do
                    // not make the callback run several times.
                    objucQueue_fs.m_Get_UserProfileDataEvent += new ucQueue.UserProfileDelegate(ObjucQueue_fs_m_Get_UserProfileDataEvent);
                    objucQueue_fs.GetUserPasswords();
                }
                
            }
            catch (Exception exception)
            {
                Utility.clsLogger.LogMessageToFile("frmPanelPassword", "GetUserPasswords", exception.Message);
            }
        }

        /// <summary>
        /// Result codes: 0 fills the form, -1 reports a general failure, -2 reports wrong
        /// credentials and clears the profile boxes; any other code does nothing.
        /// </summary>
        void ObjucQueue_fs_m_Get_UserProfileDataEvent(DataTable userProfileData, int retVal, DataTable computerCodesData)
        {
            // Unsubscribes at once so the handler runs once per request.
            objucQueue_fs.m_Get_UserProfileDataEvent -= new ucQueue.UserProfileDelegate(ObjucQueue_fs_m_Get_UserProfileDataEvent);
            _userProfileData = userProfileData;
            _computerCodesData = computerCodesData;
            switch (retVal)
            {
                case 0:
                    if (userProfileData != null && userProfileData.Rows.Count > 0)
                    {
                        foreach (DataRow row in userProfileData.Rows)
                        {
                            // The row's userId picks the box by name, so userId 5 fills
                            // txtProfile5; a box with that name must exist in the group for the
                            // assignment to work.
                            grpProfilePasswords.Controls["txtProfile" + row["userId"]?.ToString()].Text = row["userCode"].ToString();
                        }

                        if (computerCodesData != null && computerCodesData.Rows.Count > 0)
                        {
                            // Only the first computer-codes row is shown, in the access-number
                            // box.
                            txtProfile21.Text = computerCodesData.Rows[0]["computerAccessNumber"].ToString();
                        }

                        // txtProfile1 stays read-only; every other box in the group, txtProfile21
                        // included, becomes editable.
                        foreach (var ctrl in grpProfilePasswords.Controls.OfType<TextBox>())
                        {
                            if (String.Compare(ctrl.Name, "txtProfile1") == 0)
                            {
                                ctrl.Enabled = false;
                            }
                            else
                            {
                                ctrl.Enabled = true;
                            }
                        }

                        // Credential boxes are locked so the values saved later are the ones this
                        // fetch succeeded with.
                        btnSetPanelPasswords.Enabled = true;
                        txtComputerAccess.Enabled = false;
                        txtComputerCode.Enabled = false;
                        txtCrntAdminPassword.Enabled = false;
                        btnGetPanelPasswords.Enabled = false;
                    }
                    // A result of 0 with no profile rows leaves the form unchanged, and saving
                    // stays disabled.
                    break;

                case -1:
                    MessageBox.Show("Failed to get user profile details.", "Get User Profiles", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;

                case -2:
                    MessageBox.Show("Wrong Computer Access Number, Computer Code or Admin Password.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    foreach (var ctrl in grpProfilePasswords.Controls.OfType<TextBox>())
                    {
                        ctrl.Text = string.Empty;
                    }
                    break;
            }
        }

        /// <summary>
        /// The tables are updated before SetUserPasswords because that call sends _userProfileData
        /// and _computerCodesData as they stand.
        /// </summary>
        private void btnSetPanelPasswords_Click(object sender, EventArgs e)
        {
            if (AreUpdatedPasswordsValid())
            {
                UpdateUserProfileTable();
                UpdateComputerCodesTable();
                SetUserPasswords();
            }
            else
            {
                MessageBox.Show("Please make sure all password conditions are met. \n1. Password must be of 7 digits except Computer Access Number which is of 6 digits. \n2. Password must not contain 3 consecutive numbers in a sequence. \n3. Admin1, Computer Access #, Installer, and Multi-Site Installer passwords can not be empty.", "Invalid Passwords", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each pass writes to row 0, so with zero rows nothing is written. The stored code is the
        /// entered computer code with "1" in front, so "0" becomes "10".
        /// </summary>
        private void UpdateComputerCodesTable()
        {
            foreach (var row in _computerCodesData.Rows)
            {
                _computerCodesData.Rows[0]["computerAccessNumber"] = txtProfile21.Text;
                _computerCodesData.Rows[0]["computerCode"] = "1" + txtComputerCode.Text;
            }
        }

        /// <summary>
        /// Each row's userCode is read from the box named after its userId, the same mapping the
        /// fetch callback used to fill them.
        /// </summary>
        private void UpdateUserProfileTable()
        {
            foreach (DataRow row in _userProfileData.Rows)
            {
                foreach (var ctrl in grpProfilePasswords.Controls.OfType<TextBox>())
                {
                    row["userCode"] = grpProfilePasswords.Controls["txtProfile" + row["userId"]?.ToString()].Text;
                }
            }
        }

        /// <summary>
        /// Checks every editable box, marks failing ones red and resets passing ones to black, and
        /// returns false if any fails.
        /// </summary>
        private bool AreUpdatedPasswordsValid()
        {
            bool isValid = true;
            // Installer, multi-site installer, Admin1 and the new access number may never be
            // empty, unlike the user profiles.
            if (String.IsNullOrEmpty(txtProfile2.Text) || String.IsNullOrEmpty(txtProfile3.Text) || String.IsNullOrEmpty(txtProfile19.Text) || String.IsNullOrEmpty(txtProfile21.Text))
                return false;

            foreach (var ctrl in grpProfilePasswords.Controls.OfType<TextBox>())
            {
                //Skip Profile1 as it doesn't allow editing
                if (String.Compare(ctrl.Name, "txtProfile1") == 0)
                    continue;

                // Other boxes need 7 digits only when not blank, so an empty user profile passes
                // this rule; txtProfile21 always needs at least 6. Example: "12345" in txtProfile5
                // fails here.
                if ((String.Compare(ctrl.Name, "txtProfile21") != 0 && ctrl.Text.Trim().Length > 0 && ctrl.Text.Length < 7) ||
                    (String.Compare(ctrl.Name, "txtProfile21") == 0 && ctrl.Text.Length < 6))
                {
                    ctrl.ForeColor = Color.Red;
                    isValid = false;
                }

                else if (HasThreeConsecutiveDigits(ctrl.Text))
                {
                    ctrl.ForeColor = Color.Red;
                    isValid = false;
                }

                else
                {
                    ctrl.ForeColor = Color.Black;
                }
            }

            return isValid;
        }

        /// <summary>
        /// Finds any run of three ascending, descending or repeated digits anywhere in the string.
        /// Example: "1357913" contains none and passes; "5543219" contains "543" and fails. An
        /// empty string matches nothing.
        /// </summary>
        private bool HasThreeConsecutiveDigits(string numStr)
        {

            // Check three consecutive numbers in ascending order like 123-345
            string ascRegex = "012|123|234|345|456|567|678|789";
            // Check three repeating numbers like 333-555
            string repRegex = "000|111|222|333|444|555|666|777|888|999";
            // Check three consecutive numbers in descending order like 876-765-321
            string descRegex = "987|876|765|654|543|432|321|210";

            Regex ascPattern = new Regex(ascRegex);
            Regex repPattern = new Regex(repRegex);
            Regex descPattern = new Regex(descRegex);

            return ascPattern.IsMatch(numStr) || repPattern.IsMatch(numStr) || descPattern.IsMatch(numStr);

        }

        /// <summary>
        /// Sends the credentials from the locked boxes, which still hold what the fetch used,
        /// together with the edited tables.
        /// </summary>
        public void SetUserPasswords()
        {
            try
            {
                if (skSKPanel_f != null && skSKPanel_f.IsQueueBussy())
                {
                    MessageBox.Show(Lang.clsLang.strGetValue(Lang.clsLang.SKSS_QUEUE_IS_BUSSY), Lang.clsLang.strGetValue(Lang.clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception exception)
            {
                Utility.clsLogger.LogMessageToFile(exception.Message, "HFSSLog.txt");
            }
            try
            {
                objucQueue_fs.m_callType = CyneNor.EnumCallType.ONCE;
                objucQueue_fs.m_csAccountNum = txtComputerAccess.Text;
                objucQueue_fs.strFileName = "";
                objucQueue_fs.m_csCCode = txtComputerCode.Text;
                objucQueue_fs.m_csAdmin1Password = txtCrntAdminPassword.Text;
                //HSM
                if (objucQueue_fs.SkPanel.mideMex.iskco.HardwareType == (UInt32)SyreLix.Shared.clsSharedProp.HardwareTypeVal.RJ45)
                {
                    NewMideMexController.SubmitOperation(SessionManager.Operation.SetUserPasswords, SessionManager.MainOperationTypes.SetUserPasswords);
                }
                else
                {
                    //Non HSM
                    objucQueue_fs.m_Set_UserProfileDataEvent -= new ucQueue.UserProfileDelegate(ObjucQueue_fs_m_Set_UserProfileDataEvent);
                    objucQueue_fs.m_Set_UserProfileDataEvent += new ucQueue.UserProfileDelegate(ObjucQueue_fs_m_Set_UserProfileDataEvent);
                    // The tables passed here are the ones UpdateUserProfileTable and
                    // UpdateComputerCodesTable just changed.
                    objucQueue_fs.SetUserPasswords(_userProfileData, _computerCodesData);
                }
            }
            catch (Exception exception)
            {
                Utility.clsLogger.LogMessageToFile("frmPanelPassword", "GetUserPasswords", exception.Message);
            }
        }


        /// <summary>
        /// On success the form returns to its starting state, ready for a new fetch; on any other
        /// code the edits stay open so the user can correct them and save again.
        /// </summary>
        void ObjucQueue_fs_m_Set_UserProfileDataEvent(DataTable userProfileData, int retVal, DataTable computerCodesData)
        {
            objucQueue_fs.m_Set_UserProfileDataEvent -= new ucQueue.UserProfileDelegate(ObjucQueue_fs_m_Set_UserProfileDataEvent);
            switch (retVal)
            {
                case 0:
                    MessageBox.Show("User profile passwords updated successfully.", "Set User Profiles", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtComputerAccess.Enabled = true;
                    txtComputerCode.Enabled = true;
                    txtCrntAdminPassword.Enabled = true;
                    btnGetPanelPasswords.Enabled = true;
                    foreach (var ctrl in grpProfilePasswords.Controls.OfType<TextBox>())
                    {
                        ctrl.Enabled = false;
                    }
                    btnSetPanelPasswords.Enabled = false;
                    break;

                // Any nonzero result is treated as a failure, with one generic message.
                default:
                    MessageBox.Show("Failed to update user profile details.", "Set User Profiles", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }

        /// <summary>
        /// Shared by the credential and profile boxes; only typed keys are filtered, by marking the
        /// rest handled so the box ignores them.
        /// </summary>
        private void txtControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Char 8 is backspace, allowed so digits can be deleted. char.IsNumber also
                // accepts non-ASCII numeric characters.
                if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex.Message, "HFSSLog.txt");
            }
        }
    }
}
