/*
 * Wraps a BrasaNo.DsDetector: status is read from a stream into it, the same object is exposed as
 * a DataSet, and a tool version is parsed from its NetworkComputer table.
 */
using System;
using System.Data;
using System.IO;

namespace PanelInterface
{
    public class Detector : IDisposable
    {
        private BrasaNo.DsDetector detector = new BrasaNo.DsDetector();

        public Detector()
        {
            detector = new BrasaNo.DsDetector();
        }

        public Detector(string s)
        {
            detector = new BrasaNo.DsDetector(s);
        }

        public int ReadDetectorStatus(Stream stream, int panelId)
        {
            return detector.ReadDetectorStatus(stream, panelId);
        }

        public DataSet DataSet{
            get
            {
                return detector;
            }
        }

        public Version DetectorStatusFileVerion
        {
            get
            {
                Version  v = new Version();
                try
                {
                    // Missing table or row, or text Version cannot parse (such as "1"), falls back
                    // to version 0.0.
                    v = new Version(
                           DataSet.Tables["NetworkComputer"].Rows[0]["toolVersion"].ToString()
                           );
                }
                catch
                {
                    v = new Version();
                }

                return v;
            }
        }

        public void UpdateDataSet(DataSet detector)
        {
            // The cast throws InvalidCastException unless the argument is a DsDetector; later
            // reads then use it.
            this.detector = (BrasaNo.DsDetector)detector ;
        }

        public void Dispose()
        {
        }
    }
}
