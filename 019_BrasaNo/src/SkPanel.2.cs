using System;
using System.Data;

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
                if (row["status"] != DBNull.Value && Convert.ToUInt32(row["status"]) == Convert.ToUInt32(CyneNor.EnumStatus.ENUM_SK_STATUS_INPROCESS))
                    return true;
            }
            return false;
        }
    }
}
