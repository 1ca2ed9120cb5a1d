using System;
using System.Data;
using System.IO;
using System.Text;

namespace BrasaNo
{
    public partial class SkPanel
    {
        /// <summary>
        /// True while the communication queue holds a session with a panel or a job is being
        /// processed; the views refuse a new job or edit then.
        /// </summary>
        public bool IsQueueBussy()
        {
            if (mideMex.m_iskqueue.IsInSession != 0)
                return true;
            foreach (DataRow row in dsQ.QItem.Rows)
            {
                if (row["status"] != DBNull.Value && Convert.ToUInt32(row["status"]) == Convert.ToUInt32(CyneNor.EnumStatus.PROCESSING))
                    return true;
            }
            return false;
        }

        /// <summary>The voice message the last UPLOAD_VOICE_MESSAGE job read from the panel.</summary>
        private byte[] voiceMessage;

        /// <summary>Saves the voice message read from the panel to fileName.</summary>
        public void WriteVoiceMessage(string fileName)
        {
            File.WriteAllBytes(fileName, voiceMessage ?? new byte[0]);
        }

        /// <summary>
        /// The result of the last password profile job: 0 when it succeeded, -1 when the profiles
        /// could not be read, -2 when the panel refused the computer access number, computer code
        /// or admin password.
        /// </summary>
        public int UpdateProfilePasswordRetVal { get; set; }

        private DataTable userProfileData;
        private DataTable computerCodesData;

        /// <summary>The user profiles (userId, userCode) the last password job read, or null.</summary>
        public DataTable GetUserProfileData()
        {
            return userProfileData;
        }

        /// <summary>The user profiles to write to the panel with the next password job.</summary>
        public void UpdateUserProfileData(DataTable dt)
        {
            userProfileData = dt;
        }

        /// <summary>The computer codes (computerAccessNumber, computerCode) of the last password job.</summary>
        public DataTable GetComputerCodesData()
        {
            return computerCodesData;
        }

        /// <summary>The computer codes to write to the panel with the next password job.</summary>
        public void UpdateComputerCodesData(DataTable dt)
        {
            computerCodesData = dt;
        }

        /// <summary>
        /// What a brand or password job sends the panel, one "name=value" a line: the new brand
        /// details (setBrandData), the admin 1 password the panel checks (admin1Password) and, to
        /// set the passwords, each profile's code (userCode1 to userCode20) with the computer
        /// access number and code (computerAccessNumber, computerCode). Null for other jobs.
        /// </summary>
        private string PanelDataRequest(CyneNor.EnumTransactionType transType, DataRow job)
        {
            StringBuilder request = new StringBuilder();
            switch (transType)
            {
                case CyneNor.EnumTransactionType.TT_SET_BRAND:
                    return "setBrandData=" + job["setBrandData"] + "\n";
                case CyneNor.EnumTransactionType.TT_GET_PASSWORD_PROFILE:
                    return "admin1Password=" + job["admin1Password"] + "\n";
                case CyneNor.EnumTransactionType.TT_SET_PASSWORD_PROFILE:
                    request.Append("admin1Password=" + job["admin1Password"] + "\n");
                    foreach (DataRow row in userProfileData.Rows)
                        request.Append("userCode" + row["userId"] + "=" + row["userCode"] + "\n");
                    foreach (DataRow row in computerCodesData.Rows)
                        request.Append("computerAccessNumber=" + row["computerAccessNumber"] + "\ncomputerCode=" + row["computerCode"] + "\n");
                    return request.ToString();
                default:
                    return null;
            }
        }

        /// <summary>Reads the panel's answer to a password job (see PanelDataRequest) into the profile and computer code tables.</summary>
        private void ReadPasswordProfile(Stream stream)
        {
            byte[] data = new byte[stream.Length];
            stream.Read(data, 0, data.Length);
            userProfileData = new DataTable("UserProfile");
            userProfileData.Columns.Add("userId", typeof(int));
            userProfileData.Columns.Add("userCode", typeof(string));
            computerCodesData = new DataTable("ComputerCodes");
            computerCodesData.Columns.Add("computerAccessNumber", typeof(string));
            computerCodesData.Columns.Add("computerCode", typeof(string));
            DataRow codes = computerCodesData.Rows.Add();
            foreach (string line in Encoding.ASCII.GetString(data).Split('\n'))
            {
                int eq = line.IndexOf('=');
                if (eq < 0)
                    continue;
                string name = line.Substring(0, eq), value = line.Substring(eq + 1);
                if (name.StartsWith("userCode"))
                    userProfileData.Rows.Add(Convert.ToInt32(name.Substring("userCode".Length)), value);
                else if (computerCodesData.Columns.Contains(name))
                    codes[name] = value;
            }
        }
    }
}
