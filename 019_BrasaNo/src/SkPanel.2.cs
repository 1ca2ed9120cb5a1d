using System;
using System.Data;
using System.IO;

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

        /// <summary>The voice message the last DOWNLOAD_VOICE_MESSAGE job read from the panel.</summary>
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
    }
}
