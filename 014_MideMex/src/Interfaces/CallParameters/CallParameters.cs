/*
 * Parameter objects implementing IParameter, each carrying a panel id, an end-of-session flag and
 * a byte list, and for the two voice-message types also a message id. Every constructor gives Data
 * a fresh list, so Data is never null right after construction. A supplied array is copied only
 * when it is non-null and non-empty, so later changes to the caller's array do not reach the list.
 */
using System.Collections.Generic;
using System.Linq;

namespace MideMex.Interfaces.CallParameters
{
    public class DownloadNetworkParameters : IParameter
    {
        public int PanelID
        {
            get;
            set;
        }

        public bool EndSession
        {
            get;
            set;
        }

        public List<byte> Data
        {
            get;
            set;
        }

        public DownloadNetworkParameters(byte[] data)
        {
            // This constructor takes no panel id, so PanelID starts at -1 and EndSession at false
            // until a caller sets them.
            this.PanelID = -1;
            this.EndSession = false;
            this.Data = new List<byte>();
            if (data != null && data.Length > 0)
            {
                this.Data.AddRange(data);
            }
        }
    }

    public class DownloadVoiceMessageParameters : IParameter
    {
        public int PanelID
        {
            get;
            set;
        }

        public bool EndSession
        {
            get;
            set;
        }

        public List<byte> Data
        {
            get;
            set;
        }

        public int MessageID
        {
            get;
            set;
        }
        
        public DownloadVoiceMessageParameters(int panelId, int msgId, byte[] data)
        {
            this.PanelID = panelId;
            this.MessageID = msgId;
            this.EndSession = false;
            this.Data = new List<byte>();
            if (data != null && data.Length > 0)
            {
                // ToList replaces the empty list made above with a new list copied from data,
                // which has the same effect as the AddRange used by the other constructors.
                this.Data = data.ToList();
            }
        }
    }

    public class DownloadPanelParameters : IParameter
    {
        public int PanelID
        {
            get;
            set;
        }

        public bool EndSession
        {
            get;
            set;
        }

        public List<byte> Data
        {
            get;
            set;
        }

        /// <summary>
        /// This is the only constructor in the file that lets the caller choose EndSession; the
        /// others start it at false.
        /// </summary>
        public DownloadPanelParameters(int panelID, bool endSession, byte[] data)
        {
            this.PanelID = panelID;
            this.EndSession = endSession;
            this.Data = new List<byte>();
            if (data != null && data.Length > 0)
            {
                this.Data.AddRange(data);
            }
        }
    }

    public class UploadPanelParameters : IParameter
    {
        public int PanelID
        {
            get;
            set;
        }

        public bool EndSession
        {
            get;
            set;
        }

        public List<byte> Data
        {
            get;
            set;
        }

        public UploadPanelParameters(int panelId)
        {
            this.PanelID = panelId;
            this.EndSession = false;
            this.Data = new List<byte>();
        }
    }

    public class VoiceMessageParameters : IParameter
    {
        public int PanelID
        {
            get;
            set;
        }

        public bool EndSession
        {
            get;
            set;
        }

        public List<byte> Data
        {
            get;
            set;
        }

        public int MessageID
        {
            get;
            set;
        }

        public VoiceMessageParameters(int panelId, int msgId)
        {
            this.PanelID = panelId;
            this.MessageID = msgId;
            this.EndSession = false;
            this.Data = new List<byte>();
        }
    }
}
