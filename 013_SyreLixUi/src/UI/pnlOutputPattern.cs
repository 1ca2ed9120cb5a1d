/*
 * Moves four output patterns between the CustomCadence table of the current panel's configuration
 * data set and four pattern-editing user controls. vSetConfigObject must run first, because it
 * creates the helper that converts between bit strings and numbers; it also fills each control's
 * pulse-duration list and initializes the controls. vPopulateValues finds the output-pattern
 * header for a panel ID and reads each pattern's row into a 66-byte array: pulse duration, length,
 * then 64 single-bit bytes. It hands each array to its control. The parameterless
 * vSaveCustomCadenceDetails packs the controls' arrays back into the rows it remembered, while the
 * overload with a flag passes the raw arrays to the temporary panel instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SyreLix;
using SyreLix.Ui.UserControls;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Shared;
using SyreLix.Lang;
using SyreLix.Utility;

namespace SyreLix.Ui.UI
{
    public partial class pnlOutputPattern : UserControl
    {
        /// <summary>
        /// Set to true at the end of vSetConfigObject. The fill and init helpers catch their own
        /// exceptions, so it becomes true even when one of them failed.
        /// </summary>
        public bool bIsInitialized_f;
        /// <summary>
        /// Source of the pulse-duration lists; set by vSetConfigObject or vInitObject.
        /// </summary>
        dsConfigDefaults objdsConfigDefaults_p;
        /// <summary>
        /// Each holds the rows that vPopulateValues found for one pattern number. The one-element
        /// array starts with a null entry, so a save before any populate skips every pattern. After
        /// a populate that found no row, the array is empty, and indexing it in the save throws;
        /// the catch logs this.
        /// </summary>
        private DataRow[] adrOPPattern1_p = new DataRow[1];
        private DataRow[] adrOPPattern2_p = new DataRow[1];
        private DataRow[] adrOPPattern3_p = new DataRow[1];
        private DataRow[] adrOPPattern4_p = new DataRow[1];
        /// <summary>
        /// Panel ID from the last vPopulateValues call. It stays 0 until then, and it is what the
        /// flag overload of the save sends.
        /// </summary>
        byte byteSelPanelID_p;
        /// <summary>
        /// Scratch reference shared by the load and save paths. It points either at a newly built
        /// array or at a control's array.
        /// </summary>
        byte[] abyteArrVal_p;
        /// <summary>
        /// Created only in vSetConfigObject. Load and save call through it, so before that call
        /// they throw and only log.
        /// </summary>
        clsSharedMethods objSharedMethods_p;
        uc6820 ucParent_p;
        /// <summary>
        /// Writes each control's array back into the remembered CustomCadence row: byte 0 to
        /// pulseDur, byte 1 to length, and bytes 2 to 65 in eight groups of eight to pattern0
        /// through pattern7. Each pattern has its own try, so a failure in one still lets the
        /// others save.
        /// </summary>
        public void vSaveCustomCadenceDetails()
        {
            string strSignal = string.Empty;
            // These two bound the current group as a half-open range. Group 0 reads indexes 2 to
            // 9, each pass adds 8, and group 7 reads 58 to 65.
            int iArrIndex = 2;
            int iArrIndexNextSeg = 10;
            int iCount = 0;
            try
            {
                if (adrOPPattern1_p[0] != null)
                {
                    // Takes the control's array itself, so the row is updated straight from what
                    // the control holds.
                    abyteArrVal_p = ucOutputPattern1.abyteArrVal_f;
                    adrOPPattern1_p[0]["pulseDur"] = abyteArrVal_p[0];
                    adrOPPattern1_p[0]["length"] = abyteArrVal_p[1];
                    for (int iIndex = 0; iIndex < 8; iIndex++)
                    {
                        for (iCount = iArrIndex; iCount < iArrIndexNextSeg; iCount++)
                        {
                            // Each byte appends its decimal text. Bytes 1,0,1,1,0,0,0,0 give the
                            // string "10110000", which goes to ConvertBinToDec as written; bytes
                            // other than 0 or 1 would add other digits.
                            strSignal += abyteArrVal_p[iCount].ToString();
                        }
                        // Column names are built from the group number, pattern0 to pattern7,
                        // matching the names vPopulateValues reads.
                        adrOPPattern1_p[0]["pattern" + iIndex.ToString()] = objSharedMethods_p.ConvertBinToDec(strSignal);
                        iArrIndex = iArrIndex + 8;
                        iArrIndexNextSeg = iArrIndexNextSeg + 8;
                        // Clearing here keeps one group's bits from running into the next.
                        strSignal = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            try
            {
                if (adrOPPattern2_p[0] != null)
                {
                    abyteArrVal_p = ucOutputPattern2.abyteArrVal_f;
                    adrOPPattern2_p[0]["pulseDur"] = abyteArrVal_p[0];
                    adrOPPattern2_p[0]["length"] = abyteArrVal_p[1];
                    // The counters and string are reset because the previous block leaves them
                    // past the last group or, after an exception, partway through.
                    iArrIndex = 2;
                    iArrIndexNextSeg = 10;
                    strSignal = string.Empty;
                    for (int iIndex = 0; iIndex < 8; iIndex++)
                    {
                        for (iCount = iArrIndex; iCount < iArrIndexNextSeg; iCount++)
                        {
                            strSignal += abyteArrVal_p[iCount].ToString();
                        }
                        adrOPPattern2_p[0]["pattern" + iIndex.ToString()] = objSharedMethods_p.ConvertBinToDec(strSignal);
                        iArrIndex = iArrIndex + 8;
                        iArrIndexNextSeg = iArrIndexNextSeg + 8;
                        strSignal = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            try
            {
                if (adrOPPattern3_p[0] != null)
                {
                    abyteArrVal_p = ucOutputPattern3.abyteArrVal_f;
                    adrOPPattern3_p[0]["pulseDur"] = abyteArrVal_p[0];
                    adrOPPattern3_p[0]["length"] = abyteArrVal_p[1];
                    iArrIndex = 2;
                    iArrIndexNextSeg = 10;
                    strSignal = string.Empty;
                    for (int iIndex = 0; iIndex < 8; iIndex++)
                    {
                        for (iCount = iArrIndex; iCount < iArrIndexNextSeg; iCount++)
                        {
                            strSignal += abyteArrVal_p[iCount].ToString();
                        }
                        adrOPPattern3_p[0]["pattern" + iIndex.ToString()] = objSharedMethods_p.ConvertBinToDec(strSignal);
                        iArrIndex = iArrIndex + 8;
                        iArrIndexNextSeg = iArrIndexNextSeg + 8;
                        strSignal = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            try
            {
                if (adrOPPattern4_p[0] != null)
                {
                    abyteArrVal_p = ucOutputPattern4.abyteArrVal_f;
                    adrOPPattern4_p[0]["pulseDur"] = abyteArrVal_p[0];
                    adrOPPattern4_p[0]["length"] = abyteArrVal_p[1];
                    iArrIndex = 2;
                    iArrIndexNextSeg = 10;
                    strSignal = string.Empty;
                    for (int iIndex = 0; iIndex < 8; iIndex++)
                    {
                        for (iCount = iArrIndex; iCount < iArrIndexNextSeg; iCount++)
                        {
                            strSignal += abyteArrVal_p[iCount].ToString();
                        }
                        adrOPPattern4_p[0]["pattern" + iIndex.ToString()] = objSharedMethods_p.ConvertBinToDec(strSignal);
                        iArrIndex = iArrIndex + 8;
                        iArrIndexNextSeg = iArrIndexNextSeg + 8;
                        strSignal = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            // Runs after all four blocks, whatever they did. AcceptChanges marks the edited
            // CustomCadence rows as unchanged, so the new values become their original values for
            // later change tracking.
            PanelManager.currentPanel.OLDDSCONFIG.Tables["CustomCadence"].AcceptChanges();
        }

        /// <summary>
        /// Ignores its flag and leaves the data set alone. It sends tempPanel's
        /// UpdateCustomCadenceDetails the panel ID from the last populate plus the four controls'
        /// arrays themselves.
        /// </summary>
        public void vSaveCustomCadenceDetails(bool report)
        {
            PanelManager.tempPanel.UpdateCustomCadenceDetails(byteSelPanelID_p,
                ucOutputPattern1.abyteArrVal_f,
                ucOutputPattern2.abyteArrVal_f,
                ucOutputPattern3.abyteArrVal_f,
                ucOutputPattern4.abyteArrVal_f);

        }
        #region Constructor / destructor / overrides

        public pnlOutputPattern()
        {
            // UI text is set after InitializeComponent because the labels and controls only exist
            // then; the language lookup then replaces the designer's texts.
            InitializeComponent();
            vSetUITextValues();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Must run before vPopulateValues or the parameterless save, because it creates the
        /// conversion helper they use. It fills the lists and then initializes the controls, and
        /// each step logs its own failures.
        /// </summary>
        public void vSetConfigObject(dsConfigDefaults _dsDefaults, uc6820 _ucParent)
        {
            try
            {
                ucParent_p = _ucParent;
                objdsConfigDefaults_p = _dsDefaults;
                objSharedMethods_p = new clsSharedMethods();
                vFillDropDowns();
                vInitValues();
                bIsInitialized_f = true;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Only swaps the defaults source. It creates no helper, fills nothing and leaves
        /// bIsInitialized_f as it is.
        /// </summary>
        public void vInitObject(dsConfigDefaults _objDefaults)
        {
            try
            {
                objdsConfigDefaults_p = _objDefaults;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Loads the four patterns of one panel into the controls. It first finds the flash header
        /// row for the panel and the output-pattern data type, then uses that row's SKId with
        /// number 1 to 4 to pick each CustomCadence row. A pattern with no row leaves its control
        /// untouched.
        /// </summary>
        public void vPopulateValues(byte _bytePID)
        {
            try
            {
                byteSelPanelID_p = _bytePID;
                char[] achrBinSignal;
                string strBinSignal = String.Empty;
                string strFilter = String.Empty;
                int iSignalIndex = 0;
                int iIndex = 0;
                // Stays -1 when the header lookup fails, and the pattern filters then search for
                // SKId -1.
                int iHeaderKeyId = -1;

                try
                {
                    // Both values are compared as quoted strings in the DataTable filter
                    // expression. The data type is the enum's numeric value, not its name.
                    strFilter = "[fhdrPid] = '" + byteSelPanelID_p.ToString() + "' AND [fhdrDataType] = '" + Convert.ToUInt16(PanelInterface.Enums.flashDataType.FHDR_OUTPUTPATTERN).ToString() + "'";
                    // Select returns an array. Indexing [0] throws when no header matches, which
                    // the catch logs; when several match, only the first is used.
                    iHeaderKeyId = Convert.ToInt32(PanelManager.currentPanel.OLDDSCONFIG.Tables["flashHeader"].Select(strFilter)[0]["SKId"]);
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }

                #region Pattern1

                try
                {
                    strFilter = "[SKId] = '" + iHeaderKeyId.ToString() + "' AND number = '1'";
                    // The row array is kept in the field so the save writes to these same rows.
                    adrOPPattern1_p = PanelManager.currentPanel.OLDDSCONFIG.Tables["CustomCadence"].Select(strFilter);
                    if (adrOPPattern1_p.Length != 0)
                    {
                        iSignalIndex = 0;
                        // A new char buffer and a new 66-byte array for each pattern keep the four
                        // controls from sharing one array.
                        achrBinSignal = new char[64];
                        abyteArrVal_p = new byte[66];
                        abyteArrVal_p[0] = Convert.ToByte(adrOPPattern1_p[0]["pulseDur"]);
                        abyteArrVal_p[1] = Convert.ToByte(adrOPPattern1_p[0]["length"]);
                        for (int i = 0; i <= 7; i++)
                        {
                            strBinSignal = "pattern" + Convert.ToString(i);
                            strBinSignal = objSharedMethods_p.ConvertDecToBin(Convert.ToByte(adrOPPattern1_p[0][strBinSignal]));
                            // CopyTo takes exactly the first eight characters of the converted
                            // string. A string shorter than eight throws
                            // ArgumentOutOfRangeException, the catch logs it, and this control is
                            // not updated. Bits land at iSignalIndex 0, 8, … 56, so pattern0 fills
                            // positions 0 to 7.
                            strBinSignal.CopyTo(0, achrBinSignal, iSignalIndex, 8);
                            iSignalIndex += 8;
                        }

                        // Character i of the 64 maps to byte i + 2, after the two header bytes.
                        // For example, the first character of pattern1, at position 8, goes to
                        // byte 10. Any character other than '0' or '1' leaves the byte at its
                        // initial 0.
                        for (iIndex = 0; iIndex < 64; iIndex++)
                        {
                            if (achrBinSignal[iIndex] == '1')
                            {
                                abyteArrVal_p[iIndex + 2] = 1;
                            }
                            else if (achrBinSignal[iIndex] == '0')
                            {
                                abyteArrVal_p[iIndex + 2] = 0;
                            }
                        }
                        // The control receives this array as its own value, and vPopulateGrid then
                        // draws it.
                        ucOutputPattern1.abyteArrVal_f = abyteArrVal_p;
                        ucOutputPattern1.vPopulateGrid();
                    }
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }

                #endregion

                #region Pattern2

                try
                {
                    strFilter = "[SKId] = '" + iHeaderKeyId.ToString() + "' AND number = '2'";
                    adrOPPattern2_p = PanelManager.currentPanel.OLDDSCONFIG.Tables["CustomCadence"].Select(strFilter);
                    if (adrOPPattern2_p.Length != 0)
                    {
                        iSignalIndex = 0;
                        achrBinSignal = new char[64];
                        abyteArrVal_p = new byte[66];
                        abyteArrVal_p[0] = Convert.ToByte(adrOPPattern2_p[0]["pulseDur"]);
                        abyteArrVal_p[1] = Convert.ToByte(adrOPPattern2_p[0]["length"]);
                        for (int i = 0; i <= 7; i++)
                        {
                            strBinSignal = "pattern" + Convert.ToString(i);
                            strBinSignal = objSharedMethods_p.ConvertDecToBin(Convert.ToByte(adrOPPattern2_p[0][strBinSignal]));
                            strBinSignal.CopyTo(0, achrBinSignal, iSignalIndex, 8);
                            iSignalIndex += 8;
                        }

                        for (iIndex = 0; iIndex < 64; iIndex++)
                        {
                            if (achrBinSignal[iIndex] == '1')
                            {
                                abyteArrVal_p[iIndex + 2] = 1;
                            }
                            else if (achrBinSignal[iIndex] == '0')
                            {
                                abyteArrVal_p[iIndex + 2] = 0;
                            }
                        }
                        ucOutputPattern2.abyteArrVal_f = abyteArrVal_p;
                        ucOutputPattern2.vPopulateGrid();
                    }
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }

                #endregion

                #region Pattern3

                try
                {
                    strFilter = "[SKId] = '" + iHeaderKeyId.ToString() + "' AND number = '3'";
                    adrOPPattern3_p = PanelManager.currentPanel.OLDDSCONFIG.Tables["CustomCadence"].Select(strFilter);
                    if (adrOPPattern3_p.Length != 0)
                    {
                        iSignalIndex = 0;
                        achrBinSignal = new char[64];
                        abyteArrVal_p = new byte[66];
                        abyteArrVal_p[0] = Convert.ToByte(adrOPPattern3_p[0]["pulseDur"]);
                        abyteArrVal_p[1] = Convert.ToByte(adrOPPattern3_p[0]["length"]);
                        for (int i = 0; i <= 7; i++)
                        {
                            strBinSignal = "pattern" + Convert.ToString(i);
                            strBinSignal = objSharedMethods_p.ConvertDecToBin(Convert.ToByte(adrOPPattern3_p[0][strBinSignal]));
                            strBinSignal.CopyTo(0, achrBinSignal, iSignalIndex, 8);
                            iSignalIndex += 8;
                        }

                        for (iIndex = 0; iIndex < 64; iIndex++)
                        {
                            if (achrBinSignal[iIndex] == '1')
                            {
                                abyteArrVal_p[iIndex + 2] = 1;
                            }
                            else if (achrBinSignal[iIndex] == '0')
                            {
                                abyteArrVal_p[iIndex + 2] = 0;
                            }
                        }
                        ucOutputPattern3.abyteArrVal_f = abyteArrVal_p;
                        ucOutputPattern3.vPopulateGrid();
                    }
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }

                #endregion

                #region Pattern4

                try
                {
                    strFilter = "[SKId] = '" + iHeaderKeyId.ToString() + "' AND number = '4'";
                    adrOPPattern4_p = PanelManager.currentPanel.OLDDSCONFIG.Tables["CustomCadence"].Select(strFilter);
                    if (adrOPPattern4_p.Length != 0)
                    {
                        iSignalIndex = 0;
                        achrBinSignal = new char[64];
                        abyteArrVal_p = new byte[66];
                        abyteArrVal_p[0] = Convert.ToByte(adrOPPattern4_p[0]["pulseDur"]);
                        abyteArrVal_p[1] = Convert.ToByte(adrOPPattern4_p[0]["length"]);
                        for (int i = 0; i <= 7; i++)
                        {
                            strBinSignal = "pattern" + Convert.ToString(i);
                            strBinSignal = objSharedMethods_p.ConvertDecToBin(Convert.ToByte(adrOPPattern4_p[0][strBinSignal]));
                            strBinSignal.CopyTo(0, achrBinSignal, iSignalIndex, 8);
                            iSignalIndex += 8;
                        }

                        for (iIndex = 0; iIndex < 64; iIndex++)
                        {
                            if (achrBinSignal[iIndex] == '1')
                            {
                                abyteArrVal_p[iIndex + 2] = 1;
                            }
                            else if (achrBinSignal[iIndex] == '0')
                            {
                                abyteArrVal_p[iIndex + 2] = 0;
                            }
                        }
                        ucOutputPattern4.abyteArrVal_f = abyteArrVal_p;
                        ucOutputPattern4.vPopulateGrid();
                    }
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }

                #endregion
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Calls each control's vInitControls inside one try block, so an exception from one skips
        /// the controls after it.
        /// </summary>
        private void vInitValues()
        {
            try
            {
                ucOutputPattern1.vInitControls();
                ucOutputPattern2.vInitControls();
                ucOutputPattern3.vInitControls();
                ucOutputPattern4.vInitControls();

            }
            catch (Exception _objEx)
            {
                clsLogger.LogMessageToFile(_objEx);
            }
        }

        /// <summary>
        /// Each control's cboSecPerIncrement gets its own fill method from the defaults object. One
        /// try covers all four, so a failure on one leaves the later lists unfilled.
        /// </summary>
        private void vFillDropDowns()
        {
            try
            {
                objdsConfigDefaults_p.Fill_OP1_Pulse_Duration(ucOutputPattern1.cboSecPerIncrement);
                objdsConfigDefaults_p.Fill_OP2_Pulse_Duration(ucOutputPattern2.cboSecPerIncrement);
                objdsConfigDefaults_p.Fill_OP3_Pulse_Duration(ucOutputPattern3.cboSecPerIncrement);
                objdsConfigDefaults_p.Fill_OP4_Pulse_Duration(ucOutputPattern4.cboSecPerIncrement);
            }
            catch (Exception _objEx)
            {
                clsLogger.LogMessageToFile(_objEx);
            }
        }


        /// <summary>
        /// Replaces the designer's label texts and each control's gbOP text with language strings.
        /// One try covers all seven, so a failed lookup stops the rest, and they keep their earlier
        /// text.
        /// </summary>
        private void vSetUITextValues()
        {
            try
            {
                lblOPInfo.Text = clsLang.strGetValue(clsLang.SKSS_OPPATTERN);
                lblOFF.Text = clsLang.strGetValue(clsLang.SKSS_EQOFF);
                lblON.Text = clsLang.strGetValue(clsLang.SKSS_EQON);
                ucOutputPattern1.gbOP.Text = clsLang.strGetValue(clsLang.SKSS_PATTERN1);
                ucOutputPattern2.gbOP.Text = clsLang.strGetValue(clsLang.SKSS_PATTERN2);
                ucOutputPattern3.gbOP.Text = clsLang.strGetValue(clsLang.SKSS_PATTERN3);
                ucOutputPattern4.gbOP.Text = clsLang.strGetValue(clsLang.SKSS_PATTERN4);
            }
            catch (Exception _objEx)
            {
                clsLogger.LogMessageToFile(_objEx);
            }
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Hooked to HelpRequested in InitializeComponent; it does nothing and does not set
        /// Handled.
        /// </summary>
        private void pnlOutputPattern_HelpRequested(object sender, HelpEventArgs hlpevent)
        {

        }

        #endregion
    }
}
