#region Using Directives

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using SyreLix.Ui.Forms;
using SyreLix.Ui.Dialogs;
using SyreLix.Ui.Classes;

using SyreLix.Lang;
using SyreLix.Utility;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;

using PanelInterface;
using static PanelInterface.Enums;

#endregion Using Directives

namespace SyreLix.Ui.UserControls
{
    #region Class UserControl ucMappingWizardSystemCharacteristics
    public class ucMappingWizardSystemCharacteristics : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Grid column index equals the event category byte minus this offset, and
        /// vUpdateSystemEventMappingCharacteristics adds it back; for example grid column 5
        /// corresponds to category byte 17 and column 27 to byte 39. Changing it moves every
        /// category column at once, and any resulting index must stay within the sheet's 28
        /// columns.
        /// </summary>
        private const byte I_COLDEVIATION = 12;        //  It tells for how many columns configureoutput is having extra columns other than eSysEvntcategory
        #region Private Members
        /// <summary>
        /// Owning wizard form; it becomes the owner of the help dialog and supplies
        /// dsMappingDefaults_f to the MapCharacteristics dialog on right click.
        /// </summary>
        private frmMappingWizard frmParent_p;
        /// <summary>
        /// Most recently shown help dialog, or null until vShowHelpDialogs first runs; each show
        /// replaces the reference, so vCloseHelpDialogs closes the latest one.
        /// </summary>
        private frmMappingHelpDefault frmMappingHelp_p;
        /// <summary>
        /// Selection ranges returned by GetSelections, kept as shared scratch state and overwritten
        /// by bIsMappingCategorySelected, vGetCurrentMappingCharacteristics and
        /// vUpdateSystemEventMappingCharacteristics each time they run.
        /// </summary>
        private CellRange[] acrArr_p;
        /// <summary>
        /// iRS_p and iCS_p are loop indexes kept as fields and overwritten by several methods, so
        /// their values carry no meaning between calls; iOutputGId_p is the output group id set by
        /// vInitializeUI that filters the queries in vPopulateSystemEffectList and is written into
        /// hidden column 0.
        /// </summary>
        private int iRS_p, iCS_p, iOutputGId_p;
        /// <summary>
        /// Characteristics passed round trip: vGetCurrentMappingCharacteristics fills it from the
        /// clicked cell, the dialog edits it, and on OK the dialog's object replaces it before
        /// vUpdateSystemEventMappingCharacteristics copies its fields into OpgMapEffect rows; its
        /// Enabled flag decides between writing and deleting.
        /// </summary>
        private MappingCharacteristics aobjArrMapChar_p = new MappingCharacteristics();
        /// <summary>
        /// Row count of the selection range in use; -1 until a range is read, and set to the
        /// sheet's RowCount when a range reports Row and RowCount of -1, which the code treats as
        /// all rows.
        /// </summary>
        private int iSelRowCount_p = -1;
        /// <summary>
        /// Public flag readable outside this control; false while vInitializeUI is filling the grid
        /// and true afterwards.
        /// </summary>
        public bool bInitialized_f;
        #endregion Private Members

        #region Designer Members
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblHeading1;
        private System.Windows.Forms.Label lblHeading2;
        private System.Windows.Forms.Label lblHeading3;
        private System.Windows.Forms.Panel pnlContents;
        /// <summary>
        /// Spread control hosting the single sheet fpSystemEffect, so fpEffect.ActiveSheet and
        /// fpSystemEffect refer to the same sheet; its CellClick event drives all editing.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread fpEffect;
        /// <summary>
        /// Columns 0 to 4 hold row identity (output group id, zone, system zone text, group, output
        /// group label) and columns 5 to 27 hold one event category each.
        /// </summary>
        private FarPoint.Win.Spread.SheetView fpSystemEffect;
        #endregion Designer Members

        #region Constructor
        /// <summary>
        /// Constructor 
        /// </summary>
        ///<param name="_frmParent">frmMappingWizard BaseParentForm </param>
        public ucMappingWizardSystemCharacteristics(frmMappingWizard _frmParent)
        {
            // Must run first: vSetUIText and vBindingList both reach into the labels and sheet
            // columns it creates.
            InitializeComponent();
            vSetUIText();
            frmParent_p = _frmParent;
            // Starts null so that the vCloseHelpDialogs call at the top of every grid click does
            // nothing before a help dialog has been shown.
            frmMappingHelp_p = null;
            // Cell types are assigned on whole columns once here, so rows added later by
            // vPopulateSystemEffectList pick them up without per-cell setup.
            vBindingList();
        }
        #endregion Constructor

        #region Public Functions
        /// <summary>
        /// This function is used to Sets the UI text to the 
        /// selected language.
        /// </summary>
        /// <returns>void</returns>
        private void vSetUIText()
        {
            // An exception from any lookup or column access stops the assignments at the failing
            // line and is only logged, so the remaining labels keep their designer text.
            try
            {
                this.lblHeading1.Text = clsLang.strGetValue(clsLang.SKSS_MAPSYSEVENTS1);
                this.lblHeading2.Text = clsLang.strGetValue(clsLang.SKSS_MAPSYSEVENTS2);
                this.lblHeading3.Text = clsLang.strGetValue(clsLang.SKSS_MAPSYSEVENTS3);
                // Header labels for the visible columns 2 and 4 to 27 replace the designer text;
                // hidden columns 0, 1 and 3 are left as designed.
                this.fpSystemEffect.Columns.Get(2).Label = clsLang.strGetValue(clsLang.SKSS_SYSZONE);
                this.fpSystemEffect.Columns.Get(4).Label = clsLang.strGetValue(clsLang.SKSS_OPGRP);
                this.fpSystemEffect.Columns.Get(5).Label = clsLang.strGetValue(clsLang.SKSS_GENALARM);
                this.fpSystemEffect.Columns.Get(6).Label = clsLang.strGetValue(clsLang.SKSS_FIREDRILL);
                this.fpSystemEffect.Columns.Get(7).Label = clsLang.strGetValue(clsLang.SKSS_AUX1);
                this.fpSystemEffect.Columns.Get(8).Label = clsLang.strGetValue(clsLang.SKSS_AUX2);
                this.fpSystemEffect.Columns.Get(9).Label = clsLang.strGetValue(clsLang.SKSS_GENSUPER);
                this.fpSystemEffect.Columns.Get(10).Label = clsLang.strGetValue(clsLang.SKSS_GENPREALARM);
                this.fpSystemEffect.Columns.Get(11).Label = clsLang.strGetValue(clsLang.SKSS_GENTRBL);
                this.fpSystemEffect.Columns.Get(12).Label = clsLang.strGetValue(clsLang.SKSS_ALRMSIL);
                this.fpSystemEffect.Columns.Get(13).Label = clsLang.strGetValue(clsLang.SKSS_PREALRMSIL);
                this.fpSystemEffect.Columns.Get(14).Label = clsLang.strGetValue(clsLang.SKSS_SUPSIL);
                this.fpSystemEffect.Columns.Get(15).Label = clsLang.strGetValue(clsLang.SKSS_TRBLSIL);
                this.fpSystemEffect.Columns.Get(16).Label = clsLang.strGetValue(clsLang.SKSS_OPGRPTRBL);
                this.fpSystemEffect.Columns.Get(17).Label = clsLang.strGetValue(clsLang.SKSS_SBUSEXPTRBL);
                this.fpSystemEffect.Columns.Get(18).Label = clsLang.strGetValue(clsLang.SKSS_SBUSCLASSATRBL);
                this.fpSystemEffect.Columns.Get(19).Label = clsLang.strGetValue(clsLang.SKSS_SLCLOOPTRBL);
                this.fpSystemEffect.Columns.Get(20).Label = clsLang.strGetValue(clsLang.SKSS_ACLOSSTRBL);
                this.fpSystemEffect.Columns.Get(21).Label = clsLang.strGetValue(clsLang.SKSS_BATTTRBL);
                this.fpSystemEffect.Columns.Get(22).Label = clsLang.strGetValue(clsLang.SKSS_GRNDFLTTRBL);
                this.fpSystemEffect.Columns.Get(23).Label = clsLang.strGetValue(clsLang.SKSS_PHLINETRBL);
                this.fpSystemEffect.Columns.Get(24).Label = clsLang.strGetValue(clsLang.SKSS_REPACCTTRBL);
                this.fpSystemEffect.Columns.Get(25).Label = clsLang.strGetValue(clsLang.SKSS_PRNTRTRBL);
                this.fpSystemEffect.Columns.Get(26).Label = clsLang.strGetValue(clsLang.SKSS_AUXPWRTRBL);
                this.fpSystemEffect.Columns.Get(27).Label = clsLang.strGetValue(clsLang.SKSS_SWITCHTRBL);
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        ///  This Function updates the User interface for use
        /// </summary>
        /// <returns>Void</returns>
        public void vInitializeUI(int _iOGID)
        {
            
            try
            {
                // Cleared before repopulating so code reading the public flag can tell a grid that
                // is mid-fill; vPopulateSystemEffectList logs its own exceptions, so the flag is
                // set back to true even when population stops early.
                bInitialized_f = false;
                // Must be stored before population because vPopulateSystemEffectList filters its
                // queries and fills column 0 from this field.
                iOutputGId_p = _iOGID;
                vPopulateSystemEffectList();
                bInitialized_f = true;


            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        /// This function is used to Shows the help dialogs.
        /// </summary>
        /// <returns>void</returns>
        public void vShowHelpDialogs()
        {
            try
            {
                // A new dialog is created on every call and the previous reference is overwritten.
                frmMappingHelp_p = new frmMappingHelpDefault();
                // Location here is the control's position within its parent container, while a
                // form's Location is in screen coordinates, so the dialog is placed 500 by 250
                // pixels from that container-relative point.
                frmMappingHelp_p.Location = new Point(this.Location.X + 500, this.Location.Y + 250);
                // force the zone to show up on top of all others
                frmMappingHelp_p.Owner = frmParent_p;
               // Shown modeless, so the wizard stays usable and the dialog remains open until
               // vCloseHelpDialogs runs or the user closes it.
               frmMappingHelp_p.Show();
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        /// This function is used to Closes the help dialogs.
        /// </summary>
        /// <returns>void</returns>
        public void vCloseHelpDialogs()
        {
            try
            {
                // The null check covers the case where no help dialog has been shown yet.
                if (frmMappingHelp_p != null)
                {
                    frmMappingHelp_p.Close();
                }
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        #endregion Public Functions

        #region Private Functions

        /// <summary>
        /// This function is used to  bind MappingCellType  based on  columngroup.
        /// </summary>
        /// <returns>void</returns>
        private void vBindingList()
        {
            try
            {
                // Each line maps one of the 23 category values SYSTEM_TROUBLE through
                // SYSTEM_TROUBLE22 to its column by subtracting I_COLDEVIATION and gives that
                // column a MappingCellType; an index outside the sheet's columns throws, and the
                // catch skips all later assignments.
                this.fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_TROUBLE) - I_COLDEVIATION].CellType = new MappingCellType();
                this.fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_TROUBLE1) - I_COLDEVIATION].CellType = new MappingCellType();
                this.fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_TROUBLE2) - I_COLDEVIATION].CellType = new MappingCellType();
                this.fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_TROUBLE3) - I_COLDEVIATION].CellType = new MappingCellType();
                this.fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_TROUBLE4) - I_COLDEVIATION].CellType = new MappingCellType();
                this.fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_TROUBLE5) - I_COLDEVIATION].CellType = new MappingCellType();
                this.fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_TROUBLE6) - I_COLDEVIATION].CellType = new MappingCellType();
                this.fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_TROUBLE7) - I_COLDEVIATION].CellType = new MappingCellType();
                this.fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_TROUBLE8) - I_COLDEVIATION].CellType = new MappingCellType();
                this.fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_TROUBLE9) - I_COLDEVIATION].CellType = new MappingCellType();
                this.fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_TROUBLE10) - I_COLDEVIATION].CellType = new MappingCellType();
                this.fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_TROUBLE11) - I_COLDEVIATION].CellType = new MappingCellType();
                this.fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_TROUBLE12) - I_COLDEVIATION].CellType = new MappingCellType();
                this.fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_TROUBLE13) - I_COLDEVIATION].CellType = new MappingCellType();
                this.fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_TROUBLE14) - I_COLDEVIATION].CellType = new MappingCellType();
                this.fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_TROUBLE15) - I_COLDEVIATION].CellType = new MappingCellType();
                this.fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_TROUBLE16) - I_COLDEVIATION].CellType = new MappingCellType();
                this.fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_TROUBLE17) - I_COLDEVIATION].CellType = new MappingCellType();
                this.fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_TROUBLE18) - I_COLDEVIATION].CellType = new MappingCellType();
                this.fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_TROUBLE19) - I_COLDEVIATION].CellType = new MappingCellType();
                this.fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_TROUBLE20) - I_COLDEVIATION].CellType = new MappingCellType();
                this.fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_TROUBLE21) - I_COLDEVIATION].CellType = new MappingCellType();
                this.fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_TROUBLE22) - I_COLDEVIATION].CellType = new MappingCellType();

            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }
        
        /// <summary>
        ///  This Function updates the User interface for use
        /// </summary>
        /// <returns>Void</returns>
        private void vPopulateSystemEffectList()
        {
            try
            {
                // Reused: it holds a filter expression for each query and, between queries, the
                // output group label built for column 4; each pass of the inner loop rebuilds the
                // filter before using it.
                String _strFlt = string.Empty;
                // Next row index to insert at, which is also the number of rows added so far; it
                // starts at 0 because the sheet's RowCount is reset to 0 just below.
                int _iSinglecount = 0;
                // Holds either a template number or a group SKId, depending on the branch taken
                // below.
                int _iGrpNo = 0;
                // Distinct group numbers and panel ids for this output group; the values are read
                // as UInt16 and widened to int, so a negative, oversized or DBNull value makes
                // Convert throw and ends population through the outer catch.
                List<int> _aiPnlIdGrpCt = new List<int>();
                List<int> _aiPanelId = new List<int>();

                //
                // Clear Grids
                //
                fpSystemEffect.RowCount = 0;
                //
                // Output Group
                //
                _strFlt = "[opgId] = " + iOutputGId_p.ToString();
                // Individual
                DataRow[] _drrMapEffectArr = PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Select(_strFlt, "group ASC");
                // Cause rows for the output group; only the first one is read, for its zone and
                // panelId, and an empty result makes the later index at [0] throw, ending
                // population with whatever rows were already added.
                DataRow[] _drrMapCauseRow = PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapCause"].Select(_strFlt);

                _aiPnlIdGrpCt.Clear();
                _aiPanelId.Clear();

                // Collects distinct values in first-seen order; because the rows are sorted by
                // group ascending, the group list ends up ascending, while panel ids follow the
                // order of their first appearance in that sort.
                for (int _iInd = 0; _iInd < _drrMapEffectArr.Length; _iInd++)
                {
                    if (!_aiPnlIdGrpCt.Contains(Convert.ToUInt16(_drrMapEffectArr[_iInd]["group"])))
                        _aiPnlIdGrpCt.Add(Convert.ToUInt16(_drrMapEffectArr[_iInd]["group"]));

                    if (!_aiPanelId.Contains(Convert.ToUInt16(_drrMapEffectArr[_iInd]["panelId"])))
                        _aiPanelId.Add(Convert.ToUInt16(_drrMapEffectArr[_iInd]["panelId"]));
                }

                // Visits every panel and group pair, panel-major: with panels {1, 2} and groups
                // {3, 5} the order is (1,3), (1,5), (2,3), (2,5), and rows are appended in that
                // order.
                for (int _iOutPnlId = 0; _iOutPnlId < _aiPanelId.Count; _iOutPnlId++)
                {
                    for (int _iGroupNo = 0; _iGroupNo < _aiPnlIdGrpCt.Count; _iGroupNo++)
                    {
                        // Narrows the query to the effect rows of one output group, group and
                        // panel, re-querying the same table for each pair.
                        _strFlt = "[opgId] = " + iOutputGId_p.ToString() + " AND " +
                                    "[group] = '" + _aiPnlIdGrpCt[_iGroupNo].ToString() + "'" +
                                    " AND " +
                                    "[panelId] = '" + _aiPanelId[_iOutPnlId].ToString() + "'";

                        // The result replaces the earlier array, so from here on _drrMapEffectArr
                        // holds only the current pair's rows.
                        _drrMapEffectArr = PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Select(_strFlt);

                        // Pairs without effect rows add nothing; this happens when a group number
                        // collected above exists only on another panel.
                        if (_drrMapEffectArr.Length != 0)
                        {
                            // Label prefix, for example "P2-" for panel 2; if the name lookup
                            // below finds nothing, the label stays as just this prefix.
                            _strFlt = "P" + _aiPanelId[_iOutPnlId].ToString() + "-";

                            // Group vs Output Template
                            if (_aiPnlIdGrpCt[_iGroupNo] > Convert.ToUInt16(eMinMaxMiscConstants.MAXSLCDEVICES))
                            {
                                // Group numbers above MAXSLCDEVICES are treated as output template
                                // numbers offset by that constant, so a group of MAXSLCDEVICES + 3
                                // selects template 3, giving a label such as "P2-3-" followed by
                                // the template name.
                                _iGrpNo = _aiPnlIdGrpCt[_iGroupNo] - Convert.ToUInt16(eMinMaxMiscConstants.MAXSLCDEVICES);
                                // Template rows are scoped by the SKId found for the panel; the
                                // name comes from the first row matching that SKId and template
                                // number.
                                int _SKId = PanelManager.tempPanel.FindOpgTemplateSKID(_aiPanelId[_iOutPnlId]);

                                DataRow[] _drOutPnlID = PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgTemplate"].Select("[SKId] = " + _SKId.ToString() + " AND " + "[number] = " + _iGrpNo.ToString());
                                if (_drOutPnlID.Length != 0)
                                    _strFlt += _iGrpNo.ToString() + "-" + _drOutPnlID[0]["name"].ToString();
                            }
                            else
                            {  //  Group
                                // In this branch _iGrpNo holds the SKId returned by FindGroupSKID
                                // for the panel, not a group number; the group number itself comes
                                // from _aiPnlIdGrpCt.
                                _iGrpNo = PanelManager.tempPanel.FindGroupSKID(_aiPanelId[_iOutPnlId]);

                                // Example: panel 1, group 4 with a matching Group row gives the
                                // label "P1-4-" followed by that row's name.
                                DataRow[] _drGrpID = PanelManager.tempPanel.OLDDSCONFIG.Tables["Group"].Select("[SKId] = " + _iGrpNo.ToString() + " AND " + "[number] = " + _aiPnlIdGrpCt[_iGroupNo].ToString());
                                // get the name of the matching output group
                                if (_drGrpID.Length != 0)
                                    _strFlt += _aiPnlIdGrpCt[_iGroupNo].ToString() + "-" + Convert.ToString(_drGrpID[0]["name"]);
                            }
                            //
                            // Output Event
                            //
                            if (Convert.ToInt32(_drrMapCauseRow[0]["zone"]) == 0)
                            {
                                // Rows are added only when the first cause row's zone is 0; that
                                // row is the same for every pair, so either all non-empty pairs
                                // get a row or none do. AddRows at _iSinglecount appends, because
                                // that index equals the current row count.
                                fpSystemEffect.AddRows(_iSinglecount, 1);
                                // Hidden column 0 keeps the output group id, read back as position
                                // 1 of the row array when effects are written.
                                fpSystemEffect.Cells[_iSinglecount, 0].Value = iOutputGId_p;
                                //  ZID
                                fpSystemEffect.Cells[_iSinglecount, 1].Value = _drrMapCauseRow[0]["zone"];
                                //P1-S2
                                fpSystemEffect.Cells[_iSinglecount, 2].Value = "P" + _drrMapCauseRow[0]["panelId"].ToString() + "-S" + _drrMapCauseRow[0]["zone"].ToString();
                                // The text comes from the cause row, so with zone 0 it reads like
                                // "P1-S0", while the Tag holds the effect rows' panel id, which
                                // vUpdateSystemEventMappingCharacteristics passes as position 2 of
                                // the effect rows it writes.
                                fpSystemEffect.Cells[_iSinglecount, 2].Tag = _aiPanelId[_iOutPnlId];
                                //FIRE
                                fpSystemEffect.Cells[_iSinglecount, 3].Value = _aiPnlIdGrpCt[_iGroupNo];
                                //P1-O1-ELEVATORS
                                fpSystemEffect.Cells[_iSinglecount, 4].Value = _strFlt;
                                // Each effect row of this pair fills at most one category cell; if
                                // two rows share a category, the later one overwrites the cell.
                                for (int _iColFill = 0; _iColFill < _drrMapEffectArr.Length; _iColFill++)
                                {
                                    // Enum.GetName returns null for a category byte with no enum
                                    // member, and Enum.Parse then throws, which ends population
                                    // through the outer catch.
                                    String strCategory = Enum.GetName(typeof(eEventCategories), Convert.ToByte(_drrMapEffectArr[_iColFill]["category"]));

                                    // Only SYSTEM_TROUBLE through SYSTEM_TROUBLE22 have cases;
                                    // rows with any other category leave no mark in the grid.
                                    switch ((eEventCategories)Enum.Parse(typeof(eEventCategories), strCategory, false))
                                    {
                                        // Value shows the row's sameAsDefault value and Tag keeps
                                        // its EffectId; a non-null Tag is what later code uses to
                                        // find the effect row for reading, rewriting or deleting.
                                        case eEventCategories.SYSTEM_TROUBLE:
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE) - I_COLDEVIATION].Value = _drrMapEffectArr[_iColFill]["sameAsDefault"];
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE) - I_COLDEVIATION].Tag = _drrMapEffectArr[_iColFill]["EffectId"];
                                            break;
                                        case eEventCategories.SYSTEM_TROUBLE1:
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE1) - I_COLDEVIATION].Value = _drrMapEffectArr[_iColFill]["sameAsDefault"];
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE1) - I_COLDEVIATION].Tag = _drrMapEffectArr[_iColFill]["EffectId"];
                                            break;
                                        case eEventCategories.SYSTEM_TROUBLE2:
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE2) - I_COLDEVIATION].Value = _drrMapEffectArr[_iColFill]["sameAsDefault"];
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE2) - I_COLDEVIATION].Tag = _drrMapEffectArr[_iColFill]["EffectId"];
                                            break;
                                        case eEventCategories.SYSTEM_TROUBLE3:
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE3) - I_COLDEVIATION].Value = _drrMapEffectArr[_iColFill]["sameAsDefault"];
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE3) - I_COLDEVIATION].Tag = _drrMapEffectArr[_iColFill]["EffectId"];
                                            break;
                                        case eEventCategories.SYSTEM_TROUBLE4:
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE4) - I_COLDEVIATION].Value = _drrMapEffectArr[_iColFill]["sameAsDefault"];
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE4) - I_COLDEVIATION].Tag = _drrMapEffectArr[_iColFill]["EffectId"];
                                            break;
                                        case eEventCategories.SYSTEM_TROUBLE5:
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE5) - I_COLDEVIATION].Value = _drrMapEffectArr[_iColFill]["sameAsDefault"];
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE5) - I_COLDEVIATION].Tag = _drrMapEffectArr[_iColFill]["EffectId"];
                                            break;
                                        case eEventCategories.SYSTEM_TROUBLE6:
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE6) - I_COLDEVIATION].Value = _drrMapEffectArr[_iColFill]["sameAsDefault"];
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE6) - I_COLDEVIATION].Tag = _drrMapEffectArr[_iColFill]["EffectId"];
                                            break;
                                        case eEventCategories.SYSTEM_TROUBLE7:
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE7) - I_COLDEVIATION].Value = _drrMapEffectArr[_iColFill]["sameAsDefault"];
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE7) - I_COLDEVIATION].Tag = _drrMapEffectArr[_iColFill]["EffectId"];
                                            break;
                                        case eEventCategories.SYSTEM_TROUBLE8:
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE8) - I_COLDEVIATION].Value = _drrMapEffectArr[_iColFill]["sameAsDefault"];
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE8) - I_COLDEVIATION].Tag = _drrMapEffectArr[_iColFill]["EffectId"];
                                            break;
                                        case eEventCategories.SYSTEM_TROUBLE9:
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE9) - I_COLDEVIATION].Value = _drrMapEffectArr[_iColFill]["sameAsDefault"];
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE9) - I_COLDEVIATION].Tag = _drrMapEffectArr[_iColFill]["EffectId"];
                                            break;
                                        case eEventCategories.SYSTEM_TROUBLE10:
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE10) - I_COLDEVIATION].Value = _drrMapEffectArr[_iColFill]["sameAsDefault"];
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE10) - I_COLDEVIATION].Tag = _drrMapEffectArr[_iColFill]["EffectId"];
                                            break;
                                        case eEventCategories.SYSTEM_TROUBLE11:
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE11) - I_COLDEVIATION].Value = _drrMapEffectArr[_iColFill]["sameAsDefault"];
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE11) - I_COLDEVIATION].Tag = _drrMapEffectArr[_iColFill]["EffectId"];
                                            break;
                                        case eEventCategories.SYSTEM_TROUBLE12:
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE12) - I_COLDEVIATION].Value = _drrMapEffectArr[_iColFill]["sameAsDefault"];
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE12) - I_COLDEVIATION].Tag = _drrMapEffectArr[_iColFill]["EffectId"];
                                            break;
                                        case eEventCategories.SYSTEM_TROUBLE13:
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE13) - I_COLDEVIATION].Value = _drrMapEffectArr[_iColFill]["sameAsDefault"];
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE13) - I_COLDEVIATION].Tag = _drrMapEffectArr[_iColFill]["EffectId"];
                                            break;
                                        case eEventCategories.SYSTEM_TROUBLE14:
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE14) - I_COLDEVIATION].Value = _drrMapEffectArr[_iColFill]["sameAsDefault"];
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE14) - I_COLDEVIATION].Tag = _drrMapEffectArr[_iColFill]["EffectId"];
                                            break;
                                        case eEventCategories.SYSTEM_TROUBLE15:
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE15) - I_COLDEVIATION].Value = _drrMapEffectArr[_iColFill]["sameAsDefault"];
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE15) - I_COLDEVIATION].Tag = _drrMapEffectArr[_iColFill]["EffectId"];
                                            break;
                                        case eEventCategories.SYSTEM_TROUBLE16:
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE16) - I_COLDEVIATION].Value = _drrMapEffectArr[_iColFill]["sameAsDefault"];
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE16) - I_COLDEVIATION].Tag = _drrMapEffectArr[_iColFill]["EffectId"];
                                            break;
                                        case eEventCategories.SYSTEM_TROUBLE17:
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE17) - I_COLDEVIATION].Value = _drrMapEffectArr[_iColFill]["sameAsDefault"];
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE17) - I_COLDEVIATION].Tag = _drrMapEffectArr[_iColFill]["EffectId"];
                                            break;
                                        case eEventCategories.SYSTEM_TROUBLE18:
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE18) - I_COLDEVIATION].Value = _drrMapEffectArr[_iColFill]["sameAsDefault"];
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE18) - I_COLDEVIATION].Tag = _drrMapEffectArr[_iColFill]["EffectId"];
                                            break;
                                        case eEventCategories.SYSTEM_TROUBLE19:
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE19) - I_COLDEVIATION].Value = _drrMapEffectArr[_iColFill]["sameAsDefault"];
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE19) - I_COLDEVIATION].Tag = _drrMapEffectArr[_iColFill]["EffectId"];
                                            break;
                                        case eEventCategories.SYSTEM_TROUBLE20:
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE20) - I_COLDEVIATION].Value = _drrMapEffectArr[_iColFill]["sameAsDefault"];
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE20) - I_COLDEVIATION].Tag = _drrMapEffectArr[_iColFill]["EffectId"];
                                            break;
                                        case eEventCategories.SYSTEM_TROUBLE21:
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE21) - I_COLDEVIATION].Value = _drrMapEffectArr[_iColFill]["sameAsDefault"];
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE21) - I_COLDEVIATION].Tag = _drrMapEffectArr[_iColFill]["EffectId"];
                                            break;
                                        case eEventCategories.SYSTEM_TROUBLE22:
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE22) - I_COLDEVIATION].Value = _drrMapEffectArr[_iColFill]["sameAsDefault"];
                                            fpSystemEffect.Cells[_iSinglecount, Convert.ToByte(eEventCategories.SYSTEM_TROUBLE22) - I_COLDEVIATION].Tag = _drrMapEffectArr[_iColFill]["EffectId"];
                                            break;
                                    }
                                }
                                // Advances only after a row was actually added, keeping it equal
                                // to the row count.
                                _iSinglecount += 1;

                            }
                        }
                    }
                }
            }

            catch (Exception _exc)
            {
                // Rows added before a failure remain in the grid.
                clsLogger.LogMessageToFile(_exc);
            }
        }


        /// <summary>
        /// This Fuction Returns whether itis a  valid selection
        /// </summary>
        /// <returns></returns>
        private bool bIsMappingCategorySelected()
        {
            // Starts false, so a null selection array, or no ranges together with no active row,
            // reports no valid selection.
            bool _bRetVal = false;
            try
            {
                // The result goes to the shared field; the other methods fetch selections again
                // themselves rather than relying on it.
                acrArr_p = fpSystemEffect.GetSelections();
                if (acrArr_p != null)
                {
                    // With ranges present, every column of every range must be above 4, the last
                    // of the fixed identity columns; the first column at 4 or below returns false
                    // at once, so a selection mixing the Output Group column with categories is
                    // rejected. A range whose ColumnCount is 0 or less adds no columns to check.
                    if (acrArr_p.Length != 0)
                    {
                        //
                        //  Column Selection
                        //
                        for (iRS_p = 0; iRS_p < acrArr_p.Length; iRS_p++)
                        {
                            // Iterate over the columns
                            for (iCS_p = acrArr_p[iRS_p].Column;
                                    iCS_p < acrArr_p[iRS_p].Column + acrArr_p[iRS_p].ColumnCount; iCS_p++)
                            {
                                //  Skip Non Mapping Column
                                if (iCS_p > 4) // greater than non categories
                                    _bRetVal = true;
                                else
                                    return false;
                            }
                        }
                    }
                    else if (fpSystemEffect.ActiveRow != null)
                    {
                        // With no ranges, the active cell alone decides, using the same rule of
                        // column index above 4.
                        iCS_p = fpSystemEffect.ActiveColumnIndex;
                        if (iCS_p > 4) // greater than non categories
                            _bRetVal = true;
                        else
                            return false;
                    }
                }
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
            // If an exception occurs, it is logged and whatever was decided before it is returned.
            return _bRetVal;
        }

        /// <summary>
        /// This Function  gets the Mapping Characteristics based on selection
        /// </summary>
        /// <returns>Void</returns>
        private void vGetCurrentMappingCharacteristics()
        {
            try
            {
                // Both start at 0: if the active row is filtered out and the selection holds no
                // unfiltered row, row 0 is used, and with no selection at all cell (0, 0) is used.
                int _iRealRowIndex = 0, _iRealColIndex = 0;
                // If there is a current cell, get the output pattern from the database.
                if (!fpEffect.ActiveSheet.RowFilter.IsRowFilteredOut((fpEffect.ActiveSheet).ActiveRowIndex))
                {
                    // fpEffect.ActiveSheet is fpSystemEffect, so when its active row is visible,
                    // the active cell is the source of the characteristics.
                    _iRealRowIndex = fpSystemEffect.ActiveRowIndex;
                    _iRealColIndex = fpSystemEffect.ActiveColumnIndex;
                }
                else
                {
                    // Otherwise only the first selection range is consulted, taking its first
                    // column and its first row that is not filtered out.
                    acrArr_p = fpSystemEffect.GetSelections();
                    if ((acrArr_p != null) && (acrArr_p.Length != 0))
                    {
                        // rows
                        iSelRowCount_p = acrArr_p[0].RowCount;
                        iRS_p = acrArr_p[0].Row;
                        _iRealColIndex = acrArr_p[0].Column;
                        //
                        // All rows of active sheet
                        //
                        if (acrArr_p[0].Row == -1 && acrArr_p[0].RowCount == -1)
                        {
                            // Row and RowCount of -1 is treated as a whole-sheet selection,
                            // scanning from row 0 across all rows.
                            iSelRowCount_p = fpSystemEffect.RowCount;
                            iRS_p = 0;
                        }

                        // Example: a range starting at row 3 with 4 rows, where rows 3 and 4 are
                        // filtered out, yields row 5.
                        for (Int32 _iInd = iRS_p; _iInd < iRS_p + iSelRowCount_p; _iInd++)
                        {
                            if (!fpSystemEffect.RowFilter.IsRowFilteredOut(_iInd))
                            {
                                _iRealRowIndex = _iInd;
                                break;
                            }
                        }
                    }
                }
                // A Tag means the cell has an effect row whose EffectId it stores; no Tag means
                // the category is not mapped for that row.
                if (fpSystemEffect.Cells[_iRealRowIndex, _iRealColIndex].Tag != null)
                {
                    // Enabled is set before the lookup, so if no row matches the EffectId, the
                    // object keeps its previous values but reports enabled.
                    aobjArrMapChar_p.Enabled = true;

                    // Looks up the effect row by the EffectId stored in the cell's Tag.
                    DataRow[] _drrMapEffArr =
                        PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Select
                        ("[EffectId] = " +
                        (fpEffect.ActiveSheet).Cells[_iRealRowIndex, _iRealColIndex].Tag);

                    if (_drrMapEffArr.Length != 0)
                    {

                        bool _bTmpSiteFlag, _bSiteFlag1, _bSiteFlag2, _bSiteFlag3, _bSiteFlag4;
                        // Each site flag becomes true only when its column is non-null and
                        // converts to true; DBNull reads as false instead of reaching
                        // Convert.ToBoolean.
                        _bTmpSiteFlag = ((DBNull.Value != _drrMapEffArr[0]["siteF1keyDisableFlag"]) &&
                                      (Convert.ToBoolean(_drrMapEffArr[0]["siteF1keyDisableFlag"])))
                                      ? true : false;
                        _bSiteFlag1 = _bTmpSiteFlag;
                        _bTmpSiteFlag = ((DBNull.Value != _drrMapEffArr[0]["siteF2keyDisableFlag"]) &&
                                      (Convert.ToBoolean(_drrMapEffArr[0]["siteF2keyDisableFlag"])))
                                      ? true : false;
                        _bSiteFlag2 = _bTmpSiteFlag;
                        _bTmpSiteFlag = ((DBNull.Value != _drrMapEffArr[0]["siteF3keyDisableFlag"]) &&
                                      (Convert.ToBoolean(_drrMapEffArr[0]["siteF3keyDisableFlag"])))
                                      ? true : false;
                        _bSiteFlag3 = _bTmpSiteFlag;
                        _bTmpSiteFlag = ((DBNull.Value != _drrMapEffArr[0]["siteF4keyDisableFlag"]) &&
                                      (Convert.ToBoolean(_drrMapEffArr[0]["siteF4keyDisableFlag"])))
                                      ? true : false;
                        _bSiteFlag4 = _bTmpSiteFlag;

                        // A DBNull or out-of-byte-range value in these columns makes Convert throw
                        // before SetValues runs; the error is logged, and the object keeps its
                        // earlier values, though Enabled is already true.
                        aobjArrMapChar_p.SetValues(
                                                    true,
                                                    Convert.ToBoolean(_drrMapEffArr[0]["latching"]),
                                                    Convert.ToBoolean(_drrMapEffArr[0]["silencing"]),
                                                    Convert.ToByte(_drrMapEffArr[0]["cadence"]),
                                                    Convert.ToByte(_drrMapEffArr[0]["silenceInhibitTimer"]),
                                                    Convert.ToByte(_drrMapEffArr[0]["autoSilenceTimer"]),
                                                    Convert.ToByte(_drrMapEffArr[0]["autoUnSilenceTimer"]),
                                                    Convert.ToByte(_drrMapEffArr[0]["startupDelayTimer"]),
                                                    Convert.ToBoolean(_drrMapEffArr[0]["alertOutputFlag"]),
                                                    _bSiteFlag1, _bSiteFlag2, _bSiteFlag3, _bSiteFlag4);

                    }
                }
                else
                {
                    // An unmapped cell resets the shared object through SetDefaults(false) before
                    // the dialog opens.
                    aobjArrMapChar_p.SetDefaults(false);
                }
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        /// This function is used to update the System event Mapping Characteristics based on selection .
        /// </summary>
        /// <returns>void</returns>
        private void vUpdateSystemEventMappingCharacteristics()
        {
            try
            {
                // Fetched fresh so the update acts on the selection as it stands after the dialog
                // closes.
                acrArr_p = fpSystemEffect.GetSelections();

                Int32 _iColumn = 0;
                Int32 _iRow = 0;
                Int32 _iCnt = 0;
                // Category byte for the column being written: column index plus I_COLDEVIATION, so
                // column 5 becomes 17.
                byte chrSysEffectCategory = 0;
                Object[] _aobjRowData;
                // Enabled from the dialog decides the whole operation: true writes or rewrites an
                // effect row for every target cell, and false removes the rows of mapped cells.
                bool _bEnable = Convert.ToBoolean(aobjArrMapChar_p.Enabled);

                // fetch a blank new row to populate
                _aobjRowData = new object[PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Columns.Count];
                // The array is positional and sized to the OpgMapEffect table, so its indexes must
                // follow that table's column order; positions 5 to 13 are filled once from the
                // dialog's values and shared by every cell, while positions 0 to 4 are overwritten
                // per cell below.
                _aobjRowData[5] = aobjArrMapChar_p.OutputPattern;
                _aobjRowData[6] = aobjArrMapChar_p.Latching;
                _aobjRowData[7] = false;
                _aobjRowData[8] = aobjArrMapChar_p.Silencable;
                _aobjRowData[9] = aobjArrMapChar_p.SilenceInibit;
                _aobjRowData[10] = aobjArrMapChar_p.AutoSilence;
                _aobjRowData[11] = aobjArrMapChar_p.AutoUnSilence;
                _aobjRowData[12] = aobjArrMapChar_p.StartupDelay;
                _aobjRowData[13] = true;



                // A null selection array writes nothing.
                if (acrArr_p != null)
                {
                    if (acrArr_p.Length != 0)
                    {
                        // Each range's columns are taken as category columns; when called from the
                        // click handler, bIsMappingCategorySelected has already rejected ranges
                        // touching columns 0 to 4.
                        for (_iRow = 0; _iRow < acrArr_p.Length; _iRow++)
                        {
                            // Iterate over the columns
                            for (_iColumn = acrArr_p[_iRow].Column; _iColumn < acrArr_p[_iRow].Column + acrArr_p[_iRow].ColumnCount; _iColumn++)
                            {
                                // Columns[_iColumn].Index equals _iColumn, so this is the column
                                // index plus the offset.
                                chrSysEffectCategory = Convert.ToByte(fpSystemEffect.Columns[_iColumn].Index + I_COLDEVIATION);
                                _aobjRowData[4] = chrSysEffectCategory;
                                //  All Rows
                                if (acrArr_p[_iRow].Row == -1 && acrArr_p[_iRow].RowCount == -1)
                                {
                                    // A whole-sheet range targets every row.
                                    iSelRowCount_p = fpSystemEffect.RowCount;
                                    iRS_p = 0;
                                }
                                else
                                {
                                    // rows
                                    iSelRowCount_p = acrArr_p[_iRow].RowCount;
                                    // Results are kept in the shared fields iRS_p and
                                    // iSelRowCount_p.
                                    iRS_p = acrArr_p[_iRow].Row;
                                }
                                //
                                // Update
                                //
                                for (_iCnt = iRS_p; _iCnt < iRS_p + iSelRowCount_p; _iCnt++)
                                {
                                    // Per-cell try: a failure on one row is logged, and the loop
                                    // moves on to the next row.
                                    try
                                    {
                                        // Rows hidden by a filter are skipped, so edits apply only
                                        // to visible rows.
                                        if (!fpSystemEffect.RowFilter.IsRowFilteredOut(_iCnt))
                                        {

                                            if (_bEnable)
                                            {
                                                // Positions 0 to 3 come from the grid row: the
                                                // existing EffectId from the cell Tag (null for an
                                                // unmapped cell), the output group id from column 0,
                                                // the panel id from the Tag of column 2 and the
                                                // group from column 3.
                                                _aobjRowData[0] = fpSystemEffect.Cells[_iCnt, _iColumn].Tag;
                                                _aobjRowData[1] = fpSystemEffect.Cells[_iCnt, 0].Value;
                                                _aobjRowData[2] = fpSystemEffect.Cells[_iCnt, 2].Tag;
                                                _aobjRowData[3] = fpSystemEffect.Cells[_iCnt, 3].Value;

                                                // The returned EffectId is stored back in the Tag so
                                                // later edits and deletions find the same row; the
                                                // Value becomes true regardless of the earlier
                                                // sameAsDefault value.
                                                fpSystemEffect.Cells[_iCnt, _iColumn].Tag = vUpdateEventCategory(_aobjRowData);
                                                fpSystemEffect.Cells[_iCnt, _iColumn].Value = true;
                                            }
                                            else if (!_bEnable && fpSystemEffect.Cells[_iCnt, _iColumn].Tag != null)
                                            {
                                                // Unmapped cells (null Tag) are left untouched when
                                                // disabling; mapped ones lose their effect row, and
                                                // both Value and Tag are cleared so the cell reads
                                                // as unmapped.
                                                vDeleteEventCategory(Convert.ToInt32(fpSystemEffect.Cells[_iCnt, _iColumn].Tag));
                                                fpSystemEffect.Cells[_iCnt, _iColumn].Value = null;
                                                fpSystemEffect.Cells[_iCnt, _iColumn].Tag = null;
                                            }
                                        }
                                    }
                                    catch (Exception _exc)
                                    {
                                        clsLogger.LogMessageToFile(_exc);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no ranges, the active cell is the single target, under the same
                        // write or delete rules as above.
                        try
                        {
                            _iCnt = fpSystemEffect.ActiveRowIndex;
                            _iColumn = fpSystemEffect.ActiveColumnIndex;
                            chrSysEffectCategory = Convert.ToByte((int)fpSystemEffect.Columns[_iColumn].Index + I_COLDEVIATION);

                            // The filter check also applies to the active cell, which may sit on a
                            // hidden row.
                            if (!fpSystemEffect.RowFilter.IsRowFilteredOut(_iCnt))
                            {

                                if (_bEnable)
                                {
                                    // Builds a fresh array with the same layout instead of reusing
                                    // the one prepared above.
                                    _aobjRowData = new object[PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Columns.Count];
                                    _aobjRowData[0] = fpSystemEffect.Cells[_iCnt, _iColumn].Tag;
                                    _aobjRowData[1] = fpSystemEffect.Cells[_iCnt, 0].Value;
                                    _aobjRowData[2] = fpSystemEffect.Cells[_iCnt, 2].Tag;
                                    _aobjRowData[3] = fpSystemEffect.Cells[_iCnt, 3].Value;
                                    _aobjRowData[4] = chrSysEffectCategory;
                                    _aobjRowData[5] = aobjArrMapChar_p.OutputPattern;
                                    _aobjRowData[6] = aobjArrMapChar_p.Latching;
                                    _aobjRowData[7] = false;
                                    _aobjRowData[8] = aobjArrMapChar_p.Silencable;
                                    _aobjRowData[9] = aobjArrMapChar_p.SilenceInibit;
                                    _aobjRowData[10] = aobjArrMapChar_p.AutoSilence;
                                    _aobjRowData[11] = aobjArrMapChar_p.AutoUnSilence;
                                    _aobjRowData[12] = aobjArrMapChar_p.StartupDelay;
                                    _aobjRowData[13] = true;
                                    fpSystemEffect.Cells[_iCnt, _iColumn].Tag = vUpdateEventCategory(_aobjRowData);
                                    fpSystemEffect.Cells[_iCnt, _iColumn].Value = true;
                                }
                                else if (!_bEnable && fpSystemEffect.Cells[_iCnt, _iColumn].Tag != null)
                                {
                                    vDeleteEventCategory(Convert.ToInt32(fpSystemEffect.Cells[_iCnt, _iColumn].Tag));
                                    fpSystemEffect.Cells[_iCnt, _iColumn].Value = null;
                                    fpSystemEffect.Cells[_iCnt, _iColumn].Tag = null;
                                }
                            }

                        }
                        catch (Exception _exc)
                        {
                            clsLogger.LogMessageToFile(_exc);
                        }
                    }
                }
            }
            catch (Exception _exc)
            {
                // The outer catch only sees failures outside the per-cell handlers, such as the
                // selection fetch or the array allocation.
                clsLogger.LogMessageToFile(_exc);
            }
        }


        /// <summary>
        ///  This Function Updates Mapping Effect from Mapping  Characteristics
        /// </summary>
        /// <param name="_aobjArrVal"></param> New Mapping Characteristics
        /// <returns></returns> EffectId
        private int vUpdateEventCategory(Object[] _aobjArrVal)
        {
            // Returns 0 if loading fails, and callers then store 0 as the cell's Tag.
            int _iReturn = 0;
            try
            {

            
                DataRow _drEventCategory;
                // LoadDataRow with OverwriteChanges updates the row whose primary key matches the
                // array's key values, or adds a new row when none matches; values are written as
                // both current and original, so the row is not left in a modified state.
                _drEventCategory = PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapEffect"].LoadDataRow(_aobjArrVal, LoadOption.OverwriteChanges);
                // EffectId is read from the loaded row rather than from the array, so the value
                // returned is whatever the table holds after the load.
                _iReturn = Convert.ToInt32(_drEventCategory["EffectId"]);
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
            return _iReturn;

        }


        /// <summary>
        /// This function is used to delete the output characteristics for any eff on a circuit zone from opgMapEffect table. This function will be called when ever 
        /// a user unselects selectcheckbox in grid.
        /// </summary>
        ///<param name="_iEffectId">To delete mapping characteristics in system events dataset based on EffectId.</param>      
        /// <returns>void</returns>
        private void vDeleteEventCategory(Int32 _iEffectId)
        {
            // Filter text is built from the numeric id; the caller converts the cell Tag with
            // Convert.ToInt32.
            String _strFlt = "[EffectId] = " + _iEffectId.ToString();
            try
            {
                // Only the first matching row is removed, and no match is silently ignored.
                DataRow[] _drrSelRows = PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Select(_strFlt);
                if (_drrSelRows.Length != 0)
                {
                    // Rows.Remove detaches the row outright instead of marking it deleted, so the
                    // later AcceptChanges has nothing to commit for it.
                    PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Rows.Remove(_drrSelRows[0]);
                } 
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }
        #endregion Private Functions

        #region Events
        #region Grid Events
        /// <summary>
        /// This Functions for Cick event for Grid
        /// </summary>
        private void fpEffect_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                // Any click, left or right, closes an open help dialog first.
                vCloseHelpDialogs();
                // Only a right click opens the characteristics dialog; other buttons stop here.
                if (e.Button == MouseButtons.Right)
                {
                    // Right-clicking a cell outside the current selection makes it the active cell
                    // so the dialog works on that cell; right-clicking inside a selection keeps
                    // the selection as the target.
                    if (!fpSystemEffect.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        // Make the cell the active cell
                        fpSystemEffect.SetActiveCell(e.Row, e.Column);
                    }
                    // An empty grid, or a selection touching columns 0 to 4, ends the click
                    // without a dialog.
                    if (fpSystemEffect.RowCount != 0 && bIsMappingCategorySelected())
                    {
                        //
                        // Has a row been selected or activity cell
                        //
                        vGetCurrentMappingCharacteristics();
                        uc6820 _uc6820Dummy=null;
                        MapCharacteristics _mapChar;
                        bool _b8002Compat = false;
                        // The dialog receives the wizard's mapping defaults and the flash version
                        // reported by PanelManager.tempPanel.
                        _mapChar = new MapCharacteristics(frmParent_p.dsMappingDefaults_f,
                                                                PanelManager.tempPanel.GetFlashVersion(),
                                                                null,
                                                                _uc6820Dummy, _b8002Compat);
                        // The dialog starts from the characteristics just read from the clicked or
                        // first selected cell.
                        _mapChar.MappingCharacteristics = aobjArrMapChar_p;
                        _mapChar.EnableTemplate = false;

                        // Any result other than OK leaves the grid and the OpgMapEffect table
                        // unchanged.
                        if (DialogResult.OK == _mapChar.ShowDialog())
                        {
                            // The dialog's object replaces the shared one, and its Enabled flag
                            // then drives writing versus deleting.
                            aobjArrMapChar_p = _mapChar.MappingCharacteristics;
                            _mapChar.Dispose();
                            // The wait cursor covers the update, which may touch many rows when
                            // whole columns or the whole sheet are selected.
                            Cursor = Cursors.WaitCursor;
                            vUpdateSystemEventMappingCharacteristics();
                            // Commits the table's pending changes once all target cells have been
                            // processed.
                            PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapEffect"].AcceptChanges();
                            Cursor = Cursors.Default;
                        }
                        
                    }                   
                }
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }
        #endregion Grid Events
        #endregion Events

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard designer pattern: components is released only on an explicit dispose, and
            // base.Dispose then handles the control and its children.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the sheet gets 28 columns and 5 placeholder rows, which
        /// vPopulateSystemEffectList discards by setting RowCount to 0. Columns 0, 1 and 3 are
        /// hidden, 2 and 4 hold text, and 5 to 27 are locked, non-resizable category columns drawn
        /// in the Wingdings font. MultiRange selection is what lets GetSelections return several
        /// ranges, and the CellClick handler is wired here. Header texts set here are replaced by
        /// vSetUIText in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            FarPoint.Win.Spread.NamedStyle namedStyle1 = new FarPoint.Win.Spread.NamedStyle("Style1");
            FarPoint.Win.Spread.NamedStyle namedStyle2 = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle3 = new FarPoint.Win.Spread.NamedStyle("CornerEnhanced");
            FarPoint.Win.Spread.CellType.EnhancedCornerRenderer enhancedCornerRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle4 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType1 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.SpreadSkin spreadSkin1 = new FarPoint.Win.Spread.SpreadSkin();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMappingWizardSystemCharacteristics));
            FarPoint.Win.Spread.EnhancedInterfaceRenderer enhancedInterfaceRenderer1 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer1 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            this.lblHeading1 = new System.Windows.Forms.Label();
            this.lblHeading2 = new System.Windows.Forms.Label();
            this.lblHeading3 = new System.Windows.Forms.Label();
            this.pnlContents = new System.Windows.Forms.Panel();
            this.fpEffect = new FarPoint.Win.Spread.FpSpread();
            this.fpSystemEffect = new FarPoint.Win.Spread.SheetView();
            this.pnlContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpEffect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSystemEffect)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeading1
            // 
            this.lblHeading1.AutoSize = true;
            this.lblHeading1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading1.Location = new System.Drawing.Point(3, 3);
            this.lblHeading1.Name = "lblHeading1";
            this.lblHeading1.Size = new System.Drawing.Size(585, 17);
            this.lblHeading1.TabIndex = 0;
            this.lblHeading1.Text = "Last, you will configure the settings for the System Events displayed which you just mapped.";
            // 
            // lblHeading2
            // 
            this.lblHeading2.AutoSize = true;
            this.lblHeading2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading2.Location = new System.Drawing.Point(3, 27);
            this.lblHeading2.Name = "lblHeading2";
            this.lblHeading2.Size = new System.Drawing.Size(416, 17);
            this.lblHeading2.TabIndex = 1;
            this.lblHeading2.Text = "To alter the System Event settings, right click on each box below.";
            // 
            // lblHeading3
            // 
            this.lblHeading3.AutoSize = true;
            this.lblHeading3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading3.Location = new System.Drawing.Point(3, 51);
            this.lblHeading3.Name = "lblHeading3";
            this.lblHeading3.Size = new System.Drawing.Size(215, 17);
            this.lblHeading3.TabIndex = 2;
            this.lblHeading3.Text = "Click Next when you are finished.";
            // 
            // pnlContents
            // 
            this.pnlContents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContents.Controls.Add(this.fpEffect);
            this.pnlContents.Location = new System.Drawing.Point(3, 81);
            this.pnlContents.Name = "pnlContents";
            this.pnlContents.Size = new System.Drawing.Size(788, 433);
            this.pnlContents.TabIndex = 3;
            // 
            // fpEffect
            // 
            this.fpEffect.AccessibleDescription = "fpEffect, System Events, Row 0, Column 0, ";
            this.fpEffect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fpEffect.BackColor = System.Drawing.SystemColors.Control;
            this.fpEffect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpEffect.CellNoteIndicatorVisible = false;
            this.fpEffect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fpEffect.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpEffect.Location = new System.Drawing.Point(3, 3);
            this.fpEffect.Name = "fpEffect";
            namedStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle1.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle1.Locked = false;
            namedStyle1.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(236)))), ((int)(((byte)(247)))));
            namedStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle2.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle2.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(196)))), ((int)(((byte)(233)))));
            namedStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle3.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle3.Renderer = enhancedCornerRenderer1;
            namedStyle3.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle4.BackColor = System.Drawing.SystemColors.Window;
            namedStyle4.CellType = generalCellType1;
            namedStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            namedStyle4.Renderer = generalCellType1;
            this.fpEffect.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle1,
            namedStyle2,
            namedStyle3,
            namedStyle4});
            this.fpEffect.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpEffect.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
            this.fpEffect.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpSystemEffect});
            this.fpEffect.Size = new System.Drawing.Size(782, 389);
            spreadSkin1.ColumnHeaderDefaultStyle = namedStyle1;
            spreadSkin1.CornerDefaultStyle = namedStyle3;
            spreadSkin1.DefaultStyle = namedStyle4;
            spreadSkin1.FocusRenderer = ((FarPoint.Win.Spread.IFocusIndicatorRenderer)(resources.GetObject("spreadSkin1.FocusRenderer")));
            enhancedInterfaceRenderer1.GrayAreaColor = System.Drawing.SystemColors.InactiveCaptionText;
            enhancedInterfaceRenderer1.ScrollBoxBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            enhancedInterfaceRenderer1.SheetTabLowerActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(210)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer1.SheetTabLowerNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer1.SheetTabUpperActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer1.SheetTabUpperNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(229)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer1.TabStripBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            spreadSkin1.InterfaceRenderer = enhancedInterfaceRenderer1;
            spreadSkin1.Name = "MySkin";
            spreadSkin1.RowHeaderDefaultStyle = namedStyle2;
            spreadSkin1.ScrollBarRenderer = enhancedScrollBarRenderer1;
            spreadSkin1.SelectionRenderer = new FarPoint.Win.Spread.DefaultSelectionRenderer();
            this.fpEffect.Skin = spreadSkin1;
            this.fpEffect.TabIndex = 10;
            this.fpEffect.TabStripInsertTab = false;
            this.fpEffect.TabStripPlacement = FarPoint.Win.Spread.TabStripPlacement.Top;
            this.fpEffect.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpEffect.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpEffect_CellClick);
            // 
            // fpSystemEffect
            // 
            this.fpSystemEffect.Reset();
            this.fpSystemEffect.SheetName = "System Events";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpSystemEffect.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpSystemEffect.ColumnCount = 28;
            this.fpSystemEffect.RowCount = 5;
            this.fpSystemEffect.AutoGenerateColumns = false;
            this.fpSystemEffect.ColumnHeader.AutoText = FarPoint.Win.Spread.HeaderAutoText.Blank;
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 0).Value = "OpgId";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 2).Value = "System Zone";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 4).Value = "Output Group";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 5).Value = "Gen Alarm";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 6).Value = "Fire Drill";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 7).Value = "Aux1";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 8).Value = "Aux2";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 9).Value = "Gen Super";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 10).Value = "Gen Pre Alarm";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 11).Value = "Gen TRBL";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 12).Value = "Alarm Silenced";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 13).Value = "Pre Alarm Silenced";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 14).Value = "Super Silenced";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 15).Value = "TRBL Silenced";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 16).Value = "OPGroup TRBL";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 17).Value = "SBus Exp TRBL";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 18).Value = "SBus ClassA TRBL";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 19).Value = "SLC Loop TRBL";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 20).Value = "ACLoss TRBL";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 21).Value = "Batt TRBL";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 22).Value = "Grnd Fault TRBL";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 23).Value = "Phone Line TRBL";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 24).Value = "Reporting  Accnt TRBL";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 25).Value = "Printer TRBL";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 26).Value = "Aux Power TRBL";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 27).Value = "Switch TRBL";
            this.fpSystemEffect.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpSystemEffect.ColumnHeader.DefaultStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fpSystemEffect.ColumnHeader.DefaultStyle.Parent = "Style1";
            this.fpSystemEffect.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpSystemEffect.ColumnHeader.Rows.Get(0).Height = 48F;
            this.fpSystemEffect.Columns.Get(0).Label = "OpgId";
            this.fpSystemEffect.Columns.Get(0).Tag = "OpgId";
            this.fpSystemEffect.Columns.Get(0).Visible = false;
            this.fpSystemEffect.Columns.Get(0).Width = 43F;
            this.fpSystemEffect.Columns.Get(1).Tag = "ZID";
            this.fpSystemEffect.Columns.Get(1).Visible = false;
            this.fpSystemEffect.Columns.Get(2).AllowAutoSort = true;
            this.fpSystemEffect.Columns.Get(2).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fpSystemEffect.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSystemEffect.Columns.Get(2).Label = "System Zone";
            this.fpSystemEffect.Columns.Get(2).Locked = true;
            this.fpSystemEffect.Columns.Get(2).MergePolicy = FarPoint.Win.Spread.Model.MergePolicy.Always;
            this.fpSystemEffect.Columns.Get(2).Tag = "SysEvnt";
            this.fpSystemEffect.Columns.Get(3).Locked = true;
            this.fpSystemEffect.Columns.Get(3).Tag = "GID";
            this.fpSystemEffect.Columns.Get(3).Visible = false;
            this.fpSystemEffect.Columns.Get(4).AllowAutoFilter = true;
            this.fpSystemEffect.Columns.Get(4).AllowAutoSort = true;
            this.fpSystemEffect.Columns.Get(4).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fpSystemEffect.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSystemEffect.Columns.Get(4).Label = "Output Group";
            this.fpSystemEffect.Columns.Get(4).Locked = true;
            this.fpSystemEffect.Columns.Get(4).Tag = "SysEffect";
            this.fpSystemEffect.Columns.Get(4).Width = 120F;
            this.fpSystemEffect.Columns.Get(5).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(5).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(5).Label = "Gen Alarm";
            this.fpSystemEffect.Columns.Get(5).Locked = true;
            this.fpSystemEffect.Columns.Get(5).Resizable = false;
            this.fpSystemEffect.Columns.Get(5).Tag = "GenAlarm";
            this.fpSystemEffect.Columns.Get(5).Width = 38F;
            this.fpSystemEffect.Columns.Get(6).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(6).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(6).Label = "Fire Drill";
            this.fpSystemEffect.Columns.Get(6).Locked = true;
            this.fpSystemEffect.Columns.Get(6).Resizable = false;
            this.fpSystemEffect.Columns.Get(6).Tag = "FireDrill";
            this.fpSystemEffect.Columns.Get(6).Width = 37F;
            this.fpSystemEffect.Columns.Get(7).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(7).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(7).Label = "Aux1";
            this.fpSystemEffect.Columns.Get(7).Locked = true;
            this.fpSystemEffect.Columns.Get(7).Resizable = false;
            this.fpSystemEffect.Columns.Get(7).Tag = "Aux1";
            this.fpSystemEffect.Columns.Get(7).Width = 37F;
            this.fpSystemEffect.Columns.Get(8).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(8).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(8).Label = "Aux2";
            this.fpSystemEffect.Columns.Get(8).Locked = true;
            this.fpSystemEffect.Columns.Get(8).Resizable = false;
            this.fpSystemEffect.Columns.Get(8).Tag = "Aux2";
            this.fpSystemEffect.Columns.Get(8).Width = 37F;
            this.fpSystemEffect.Columns.Get(9).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(9).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(9).Label = "Gen Super";
            this.fpSystemEffect.Columns.Get(9).Locked = true;
            this.fpSystemEffect.Columns.Get(9).Resizable = false;
            this.fpSystemEffect.Columns.Get(9).Tag = "GenSuper";
            this.fpSystemEffect.Columns.Get(9).Width = 42F;
            this.fpSystemEffect.Columns.Get(10).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(10).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(10).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(10).Label = "Gen Pre Alarm";
            this.fpSystemEffect.Columns.Get(10).Locked = true;
            this.fpSystemEffect.Columns.Get(10).Resizable = false;
            this.fpSystemEffect.Columns.Get(10).Tag = "GenPreAlarm";
            this.fpSystemEffect.Columns.Get(10).Width = 45F;
            this.fpSystemEffect.Columns.Get(11).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(11).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(11).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(11).Label = "Gen TRBL";
            this.fpSystemEffect.Columns.Get(11).Locked = true;
            this.fpSystemEffect.Columns.Get(11).Resizable = false;
            this.fpSystemEffect.Columns.Get(11).Tag = "GenTRBL";
            this.fpSystemEffect.Columns.Get(11).Width = 48F;
            this.fpSystemEffect.Columns.Get(12).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(12).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(12).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(12).Label = "Alarm Silenced";
            this.fpSystemEffect.Columns.Get(12).Locked = true;
            this.fpSystemEffect.Columns.Get(12).Resizable = false;
            this.fpSystemEffect.Columns.Get(12).Tag = "AlarmSilenced";
            this.fpSystemEffect.Columns.Get(12).Width = 52F;
            this.fpSystemEffect.Columns.Get(13).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(13).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(13).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(13).Label = "Pre Alarm Silenced";
            this.fpSystemEffect.Columns.Get(13).Locked = true;
            this.fpSystemEffect.Columns.Get(13).Resizable = false;
            this.fpSystemEffect.Columns.Get(13).Tag = "PreAlarmSilenced";
            this.fpSystemEffect.Columns.Get(13).Width = 52F;
            this.fpSystemEffect.Columns.Get(14).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(14).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(14).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(14).Label = "Super Silenced";
            this.fpSystemEffect.Columns.Get(14).Locked = true;
            this.fpSystemEffect.Columns.Get(14).Resizable = false;
            this.fpSystemEffect.Columns.Get(14).Tag = "SuperSilenced";
            this.fpSystemEffect.Columns.Get(14).Width = 52F;
            this.fpSystemEffect.Columns.Get(15).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(15).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(15).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(15).Label = "TRBL Silenced";
            this.fpSystemEffect.Columns.Get(15).Locked = true;
            this.fpSystemEffect.Columns.Get(15).Resizable = false;
            this.fpSystemEffect.Columns.Get(15).Tag = "TRBLSilenced";
            this.fpSystemEffect.Columns.Get(15).Width = 52F;
            this.fpSystemEffect.Columns.Get(16).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(16).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(16).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(16).Label = "OPGroup TRBL";
            this.fpSystemEffect.Columns.Get(16).Locked = true;
            this.fpSystemEffect.Columns.Get(16).Resizable = false;
            this.fpSystemEffect.Columns.Get(16).Tag = "OPGroupTRBL";
            this.fpSystemEffect.Columns.Get(16).Width = 54F;
            this.fpSystemEffect.Columns.Get(17).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(17).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(17).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(17).Label = "SBus Exp TRBL";
            this.fpSystemEffect.Columns.Get(17).Locked = true;
            this.fpSystemEffect.Columns.Get(17).Resizable = false;
            this.fpSystemEffect.Columns.Get(17).Tag = "SBusExpTRBL";
            this.fpSystemEffect.Columns.Get(17).Width = 42F;
            this.fpSystemEffect.Columns.Get(18).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(18).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(18).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(18).Label = "SBus ClassA TRBL";
            this.fpSystemEffect.Columns.Get(18).Locked = true;
            this.fpSystemEffect.Columns.Get(18).Resizable = false;
            this.fpSystemEffect.Columns.Get(18).Tag = "SBusClassATRBL";
            this.fpSystemEffect.Columns.Get(18).Width = 44F;
            this.fpSystemEffect.Columns.Get(19).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(19).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(19).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(19).Label = "SLC Loop TRBL";
            this.fpSystemEffect.Columns.Get(19).Locked = true;
            this.fpSystemEffect.Columns.Get(19).Resizable = false;
            this.fpSystemEffect.Columns.Get(19).Tag = "SLCLoopTRBL";
            this.fpSystemEffect.Columns.Get(19).Width = 44F;
            this.fpSystemEffect.Columns.Get(20).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(20).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(20).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(20).Label = "ACLoss TRBL";
            this.fpSystemEffect.Columns.Get(20).Locked = true;
            this.fpSystemEffect.Columns.Get(20).Resizable = false;
            this.fpSystemEffect.Columns.Get(20).Tag = "ACLossTRBL";
            this.fpSystemEffect.Columns.Get(20).Width = 47F;
            this.fpSystemEffect.Columns.Get(21).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(21).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(21).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(21).Label = "Batt TRBL";
            this.fpSystemEffect.Columns.Get(21).Locked = true;
            this.fpSystemEffect.Columns.Get(21).Resizable = false;
            this.fpSystemEffect.Columns.Get(21).Tag = "BattTRBL";
            this.fpSystemEffect.Columns.Get(21).Width = 46F;
            this.fpSystemEffect.Columns.Get(22).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(22).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(22).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(22).Label = "Grnd Fault TRBL";
            this.fpSystemEffect.Columns.Get(22).Locked = true;
            this.fpSystemEffect.Columns.Get(22).Resizable = false;
            this.fpSystemEffect.Columns.Get(22).Tag = "GrndFaultTRBL";
            this.fpSystemEffect.Columns.Get(22).Width = 49F;
            this.fpSystemEffect.Columns.Get(23).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(23).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(23).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(23).Label = "Phone Line TRBL";
            this.fpSystemEffect.Columns.Get(23).Locked = true;
            this.fpSystemEffect.Columns.Get(23).Resizable = false;
            this.fpSystemEffect.Columns.Get(23).Tag = "PhoneLineTRBL";
            this.fpSystemEffect.Columns.Get(23).Width = 51F;
            this.fpSystemEffect.Columns.Get(24).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(24).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(24).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(24).Label = "Reporting  Accnt TRBL";
            this.fpSystemEffect.Columns.Get(24).Locked = true;
            this.fpSystemEffect.Columns.Get(24).Resizable = false;
            this.fpSystemEffect.Columns.Get(24).Tag = "ReportingAccntTRBL";
            this.fpSystemEffect.Columns.Get(24).Width = 61F;
            this.fpSystemEffect.Columns.Get(25).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(25).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(25).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(25).Label = "Printer TRBL";
            this.fpSystemEffect.Columns.Get(25).Locked = true;
            this.fpSystemEffect.Columns.Get(25).Resizable = false;
            this.fpSystemEffect.Columns.Get(25).Tag = "PrinterTRBL";
            this.fpSystemEffect.Columns.Get(25).Width = 53F;
            this.fpSystemEffect.Columns.Get(26).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(26).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(26).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(26).Label = "Aux Power TRBL";
            this.fpSystemEffect.Columns.Get(26).Locked = true;
            this.fpSystemEffect.Columns.Get(26).Resizable = false;
            this.fpSystemEffect.Columns.Get(26).Tag = "AuxPowerTRBL";
            this.fpSystemEffect.Columns.Get(26).Width = 56F;
            this.fpSystemEffect.Columns.Get(27).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(27).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(27).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(27).Label = "Switch TRBL";
            this.fpSystemEffect.Columns.Get(27).Locked = true;
            this.fpSystemEffect.Columns.Get(27).Resizable = false;
            this.fpSystemEffect.Columns.Get(27).Tag = "SwitchTRBL";
            this.fpSystemEffect.DataAutoCellTypes = false;
            this.fpSystemEffect.DataAutoHeadings = false;
            this.fpSystemEffect.DataAutoSizeColumns = false;
            this.fpSystemEffect.RowHeader.Columns.Default.Resizable = true;
            this.fpSystemEffect.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpSystemEffect.RowHeader.Columns.Get(0).Width = 0F;
            this.fpSystemEffect.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpSystemEffect.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpSystemEffect.SelectionBackColor = System.Drawing.Color.Black;
            this.fpSystemEffect.SelectionForeColor = System.Drawing.Color.White;
            this.fpSystemEffect.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            this.fpSystemEffect.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            this.fpSystemEffect.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpSystemEffect.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.fpEffect.SetViewportLeftColumn(0, 0, 2);
            // 
            // ucMappingWizardSystemCharacteristics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlContents);
            this.Controls.Add(this.lblHeading3);
            this.Controls.Add(this.lblHeading2);
            this.Controls.Add(this.lblHeading1);
            this.Name = "ucMappingWizardSystemCharacteristics";
            this.Size = new System.Drawing.Size(797, 517);
            this.pnlContents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpEffect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSystemEffect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Component Designer generated code

    }//End ClassuserControl
    #endregion Class ucMappingWizardSystemCharacteristics
}//End Namespace
