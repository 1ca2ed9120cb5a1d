/*
 * Lets the user draw an on/off output pattern in a one-row grid and play it back as an alarm
 * sound. The grid has a start column, then one narrow column per increment (the track bar allows 1
 * to 64), then a stop column. Clicking an increment column toggles it between lime (on) and white
 * (off). abyteArrVal_f holds the state: byte 0 is the seconds-per-increment choice, byte 1 is the
 * increment count, and byte i+1 is the flag for grid column i. vPopulateGrid rebuilds the grid
 * from an assigned array, and Play steps a timer across the increment columns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyreLix.Lang;
using SyreLix.Utility;
using SyreLix.Ui.v5.Properties;
using System.Media;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using BrasaNo;

namespace SyreLix.Ui.v5.UserControls
{
    public partial class ucOutputPattern : UserControl
    {
        #region Local Variables
        /// <summary>
        /// A new player is created on each Play click, and the timer disposes of it when the stop
        /// column is reached.
        /// </summary>
        SoundPlayer myPlayer = null;
        /// <summary>
        /// True while the alarm is sounding, so that a run of lime columns does not restart it and
        /// a white column stops it only once.
        /// </summary>
        bool bPlaying_p = false;
        byte[] abyteArrVal_p;
        /// <summary>
        /// The grid column that the next tick examines; it starts at 1, the first increment column.
        /// </summary>
        int iTimer_p;
        /// <summary>
        /// Tick period in milliseconds, chosen from the combo box when Play is clicked.
        /// </summary>
        int iInterval_p;
        #endregion

        #region Properties
        public byte[] abyteArrVal_f
        {
            get { return abyteArrVal_p; }
            set { abyteArrVal_p = value; }
        }
        #endregion

        #region Constructors
        public ucOutputPattern()
        {
            InitializeComponent();

            vInitControls();
        }
        #endregion

        #region "Methods"
        
        public void vInitControls()
         {
             try
             {
             // Three columns: start, one increment and stop, matching the track bar's starting
             // value of 1.
             fpOPPattern_Sheet1.ColumnCount = 3;   
             cboSecPerIncrement.SelectedIndex = 0;
             fpOPPattern_Sheet1.Cells[0, 0].Value = clsLang.strGetValue(clsLang.SKSS_START);
             fpOPPattern_Sheet1.Columns[0].Width = 38;
             fpOPPattern_Sheet1.Columns[0].Locked = true;
             fpOPPattern.ActiveSheet.Columns[0].BackColor = Color.White;

             fpOPPattern_Sheet1.Columns[fpOPPattern_Sheet1.ColumnCount - 1].Width = 38;
             fpOPPattern_Sheet1.Columns[fpOPPattern_Sheet1.ColumnCount - 1].Locked = true;
             fpOPPattern_Sheet1.Cells[0, fpOPPattern_Sheet1.ColumnCount - 1].Value = clsLang.strGetValue(clsLang.SKSS_STOP);
             fpOPPattern.ActiveSheet.Columns[fpOPPattern_Sheet1.ColumnCount - 1].BackColor = Color.White;

             tbNoOfIncrement.Text = "1";
             // The track bar already holds 1, so this assignment raises no ValueChanged, which is
             // why the grid is laid out by hand above.
             trackBar.Value = 1;
             // Two header bytes plus one flag per increment, up to the track bar maximum of 64;
             // for example, column 64 uses byte 65.
             abyteArrVal_f = new byte[66];

             //Localise Control Text
             lblNoOfIncrement.Text = clsLang.strGetValue(clsLang.SKSS_NOOFINC);
             lblSecPerIncrement.Text = clsLang.strGetValue(clsLang.SKSS_SECPERINC);
             btnPlay.Text = clsLang.strGetValue(clsLang.SKSS_PLAY);
             }
             catch (Exception Ex)
             {
                 clsLogger.LogMessageToFile(Ex);
             }
        }

        #endregion
        #region EventHandlers

        private void trackBar_ValueChanged(object sender, EventArgs e)
        {
            try
            {
            tbNoOfIncrement.Text = trackBar.Value.ToString();
            
            // Everything after the start column is removed, including the old stop column, so the
            // resize below rebuilds the increment columns and puts the stop column at the new last
            // index.
            fpOPPattern_Sheet1.Columns.Remove(1, fpOPPattern_Sheet1.ColumnCount - 1);

            //Create Additional columns for Ramp Pattern
            fpOPPattern_Sheet1.Columns.Count = trackBar.Value + 2;

            //Set values for stop and start columns
            fpOPPattern_Sheet1.Cells[0, 0].Value = clsLang.strGetValue(clsLang.SKSS_START);
            fpOPPattern_Sheet1.Columns[0].Width = 38;
            fpOPPattern.ActiveSheet.Columns[0].BackColor = Color.White;
            fpOPPattern.ActiveSheet.Columns[0].Locked = true;

            fpOPPattern_Sheet1.Columns[fpOPPattern_Sheet1.ColumnCount - 1].Width = 38;
            fpOPPattern_Sheet1.Cells[0, fpOPPattern_Sheet1.ColumnCount - 1].Value = clsLang.strGetValue(clsLang.SKSS_STOP);
            fpOPPattern.ActiveSheet.Columns[fpOPPattern_Sheet1.ColumnCount - 1].BackColor = Color.White;
            fpOPPattern.ActiveSheet.Columns[fpOPPattern_Sheet1.ColumnCount - 1].Locked = true;

            //Set values for Ramp pattern columns
            for (int i = 1; i < fpOPPattern_Sheet1.ColumnCount - 1; i++)
            {
                fpOPPattern_Sheet1.Columns[i].Width = 8;
                fpOPPattern_Sheet1.Columns[i].Locked = true;

                // Column i reads flag byte i+1; a byte other than 0 or 1 leaves the column colour
                // as it is.
                if (abyteArrVal_f[i + 1] == 1)
                {
                    fpOPPattern_Sheet1.Columns[i].BackColor = Color.Lime;
                }
                else if (abyteArrVal_f[i + 1] == 0)
                {
                    fpOPPattern_Sheet1.Columns[i].BackColor = Color.White;
                }
            }
            // For example, a value of 5 gives columns 0 to 6 and stores 5 in byte 1.
            abyteArrVal_f[1] = Convert.ToByte(trackBar.Value);
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        private void fpOPPattern_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
            // The start and stop columns are labels, not increments, so clicks on them are
            // ignored.
            if ((e.Column == 0) || (e.Column == fpOPPattern_Sheet1.ColumnCount - 1))
                return;

            // Color.Empty means no back colour has been set on the column; it is treated as off,
            // like white.
            if (fpOPPattern.ActiveSheet.Columns[e.Column].BackColor == Color.Empty)
            {
                fpOPPattern.ActiveSheet.Columns[e.Column].BackColor = Color.Lime;
                abyteArrVal_f[e.Column + 1] = 1;
            }

            else if (fpOPPattern.ActiveSheet.Columns[e.Column].BackColor == Color.White)
            {
                fpOPPattern.ActiveSheet.Columns[e.Column].BackColor = Color.Lime;
                abyteArrVal_f[e.Column + 1] = 1;
            }

            else if (fpOPPattern.ActiveSheet.Columns[e.Column].BackColor == Color.Lime)
            {
                fpOPPattern.ActiveSheet.Columns[e.Column].BackColor = Color.White;
                abyteArrVal_f[e.Column + 1] = 0;
            }
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        public void vPopulateGrid()
        {
            try
            {
            fpOPPattern_Sheet1.ColumnCount =Convert.ToInt32(abyteArrVal_f[1]) + 2;  
            // Setting trackBar.Value to the value it already holds raises no ValueChanged, so the
            // handler is called directly to repaint the columns from the new flags. A stored count
            // of 0 or above 64 makes the assignment below throw; the exception is logged and the
            // combo box is left unchanged.
            if (trackBar.Value == Convert.ToInt32(abyteArrVal_f[1]))
                trackBar_ValueChanged(trackBar, EventArgs.Empty);
            trackBar.Value = Convert.ToInt32(abyteArrVal_f[1]);
            cboSecPerIncrement.SelectedValue = abyteArrVal_f[0];
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            myPlayer = new SoundPlayer();
            bPlaying_p = false;
            try
            {
                myPlayer.Stream = Resources.Alarm;

                // 100 ms for one combo choice and 500 ms for the other; any other value keeps the
                // interval from the previous click.
                if (Convert.ToByte(cboSecPerIncrement.SelectedValue) == Convert.ToByte(DsConfig.ePulseDur.STEP_300_ES_SPM))
                {
                    iInterval_p = 100;
                }
                else if (Convert.ToByte(cboSecPerIncrement.SelectedValue) == Convert.ToByte(DsConfig.ePulseDur.STEP_1500_ES_SPM))
                {
                    iInterval_p = 500;
                }
                myPlayer.Load();
                // Playback begins at column 1, skipping the start label.
                iTimer_p = 1;
                timer1.Interval = iInterval_p;
                timer1.Enabled = true;
                timer1.Start();
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }
        private void cboSecPerIncrement_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboSecPerIncrement != null && cboSecPerIncrement.SelectedValue != null)
                {
                    // Keeps byte 0 in step with the combo selection so that a host reading
                    // abyteArrVal_f sees the timing choice.
                    abyteArrVal_f[0] = Convert.ToByte(cboSecPerIncrement.SelectedValue);
                }
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is paused while this tick runs and is re-enabled at the end; an
                // exception leaves it stopped.
                timer1.Enabled = false;
                // Reaching the stop column ends playback. With 3 increments ColumnCount is 5, so
                // ticks visit columns 1, 2 and 3, and the tick at column 4 stops the sound and
                // disposes of the player.
                if (iTimer_p >= fpOPPattern_Sheet1.ColumnCount - 1)
                {
                    if (bPlaying_p)
                    {
                        myPlayer.Stop();
                    }
                    myPlayer.Dispose();
                    timer1.Stop();
                    return;
                }

                // A lime column starts the sound only when it was off, and a white column stops it
                // only when it was on. For example, lime, white, lime gives Play, Stop, Play.
                if (fpOPPattern_Sheet1.Columns[iTimer_p].BackColor == Color.Lime)
                {
                    if (!bPlaying_p)
                    {
                        myPlayer.Play();
                    }

                    bPlaying_p = true;
                }
                else
                {
                    if (bPlaying_p)
                    {
                        myPlayer.Stop();
                    }
                    bPlaying_p = false;
                }
                iTimer_p++;
                timer1.Enabled = true;
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        #endregion
    }
}
