using System;
using System.Data;
using System.IO;

using BrasaNo;
using static BrasaNo.DsHistory;

namespace PanelInterface
{
    /// <summary>
    /// The History class is a wrapper class to the SkInterop DsHistory data set.
    /// </summary>
    public class History : IDisposable
    {
        /// <summary>
        /// Initializes a new instance of the History class that contains no records.
        /// </summary>
        public History()
        {
            // Replaces the instance made by the field initializer.
            history = new DsHistory();
        }

        /// <summary>
        /// Initializes a new instance of the History with the data set history captured by the specified string.
        /// </summary>
        public History(string s)
        {
            history = new DsHistory(s);
        }

        /// <summary>
        /// Reads the history stream into the history data set.
        /// The panelId is passed on to filter the event history.
        /// </summary>
        public int ReadEventHistory(Stream stream, int panelId)
        {
            // The return value is passed through unchanged from DsHistory.ReadEventHistory.
            return history.ReadEventHistory(stream, panelId);
        }

        /// <summary>
        /// Gets the history data set object.
        /// </summary>
        public DataSet DataSet
        {
            // Returns the live data set, not a copy, so callers see and make changes in place.
            get { return history; }
        }

        /// <summary>
        /// Gets the History object event history file version
        /// </summary>
        public System.Version EventHistoryFileVerion
        {
            get
            {
                // Starts as 0.0, so callers get 0.0 rather than an exception when no readable
                // version is present.
                System.Version v = new System.Version();

                try
                {
                    // Any failure here, such as a missing NetworkComputer table, an empty table, a
                    // null toolVersion or text that is not a version string, is swallowed and
                    // yields 0.0.
                    v = new System.Version((history.Tables["NetworkComputer"].Rows[0]["toolVersion"]).ToString());
                }
                catch
                {
                    v = new System.Version();
                }

                return v;
            }
        }

        /// <summary>
        /// Replaces the history data set object with passed history data set
        /// </summary>
        public void UpdateDataSet(DataSet history)
        {
            // The cast throws InvalidCastException unless the argument is a DsHistory; null is
            // accepted and leaves later calls to fail.
            this.history = (DsHistory)history;
        }

        #region IDisposable Support

        /// <summary>
        /// Releases the resources used by the History object
        /// </summary>
        public void Dispose()
        {
        }

        #endregion

        #region private fields

        /// <summary>
        /// The history datataset object - server as an internal cache to update the owner history data set.
        /// </summary>
        private DsHistory history = new DsHistory();

        /// <summary>
        /// Maps the event history code.
        /// </summary>
        public eEventTypeCode eEventTypeCode;

        #endregion
    }
}
