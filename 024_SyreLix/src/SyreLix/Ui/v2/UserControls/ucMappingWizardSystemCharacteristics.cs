/*
 * Shows and edits, for one output group, which system event categories are mapped and with which
 * characteristics, as a grid in the mapping wizard. The constructor binds the event columns to a
 * mapping cell type, and vInitializeUI fills one row per panel and group, storing each mapping's
 * sameAsDefault flag as the cell value and its EffectId as the cell tag. A right click reads the
 * current cell's characteristics into ObjArrMapChar, opens the characteristics dialog on that
 * array, and on OK writes or removes OpgMapEffect rows for every selected visible cell, then
 * commits the table. The selection helpers share the crArr, irs, ics and iSelRowCount fields as
 * scratch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SyreLix.Utility;
using BrasaNo;
using System.Data;
using SyreLix.Ui.v2.Forms;
using FarPoint.Win.Spread;


namespace SyreLix.Ui.v2.UserControls
{
    /// <summary>
    /// Class contains the member variables and methods 
    /// of user control Mapping Wizard System Characteristics
    /// </summary>
    public partial class ucMappingWizardSystemCharacteristics : UserControl
    {
        /// <summary>
        /// Offset between an event category's byte value and its grid column: column = category -
        /// 12 and category = column + 12. A category whose value is 17 lands in column 5, the first
        /// event column after the five base columns; a category of 39 lands in column 27, the last
        /// one.
        /// </summary>
        const int I_COLDEVIATION = 12;         //This is additional index number for beyond 11
        /// <summary>
        /// Eight-slot buffer exchanged with the characteristics dialog: slot 0 is the mapped flag,
        /// then latching, silencing, cadence, silence inhibit timer, auto silence timer, auto
        /// unsilence timer and startup delay timer. vGetCurrentMappingCharacteristics fills it, the
        /// dialog edits it, and vUpdateSystemEventMappingCharacteristics copies it into
        /// OpgMapEffect rows.
        /// </summary>
        object[] ObjArrMapChar = new object[8];
        /// <summary>
        /// Configuration data set handed in by the wizard; rows are added to and removed from its
        /// OpgMapEffect table here, and because the object is shared, those edits are seen by every
        /// other holder of the same reference.
        /// </summary>
        DsConfig dsSysConfig;
        /// <summary>
        /// Wizard form that owns the help window and supplies dsMappingDefaults to the
        /// characteristics dialog.
        /// </summary>
        frmMappingWizard frmParent;
        /// <summary>
        /// Help window from the last vShowHelpDialogs call; it stays null until the first call, so
        /// vCloseHelpDialogs does nothing before then.
        /// </summary>
        frmMappingHelpDefault frmMappingHelp;
        /// <summary>
        /// Number of rows in the selection range being processed; -1 until a selection method sets
        /// it, and overwritten by every such call.
        /// </summary>
        int iSelRowCount = -1;

        /// <summary>
        /// Scratch selection state: crArr holds the ranges from the latest GetSelections call, and
        /// irs and ics hold the row and column being walked. Several methods reuse these fields, so
        /// their values are only meaningful inside the method that last set them.
        /// </summary>
        FarPoint.Win.Spread.Model.CellRange[] crArr;
        int irs;
        int ics;

        /// <summary>
        /// Output group whose mappings are shown; every OpgMapEffect and OpgMapCause query filters
        /// on this id, and it is written into column 0 of each grid row.
        /// </summary>
        int iOutputGId;
        /// <summary>
        /// False while the grid is being repopulated and true afterwards, so outside code can tell
        /// whether the grid has been filled at least once.
        /// </summary>
        public bool bInitialized = false;                  // Initialization flag
        #region Constructor

        /// <summary>
        /// Constructor for user control frmMappingWizardSystemCharacteristics
        /// </summary>
        /// <param name="dsMappingConfig"></param>
        /// <param name="_frmParent"></param>
        public ucMappingWizardSystemCharacteristics(DsConfig dsMappingConfig, frmMappingWizard _frmParent)
        {
            // Runs first because vBindingList below addresses grid columns that only exist once
            // the designer code has built the sheet with its 28 columns.
            InitializeComponent();
            dsSysConfig = dsMappingConfig;
            frmParent = _frmParent;
            frmMappingHelp = null;
            // Cell types are bound once per control instance; later vInitializeUI calls only
            // refill rows.
            vBindingList();
        }
        #endregion
        
        #region User Control Methods

        /// <summary>
        /// This method initializes user control and its interface components.
        /// </summary>
        public void vInitializeUI(int iOGID)
        {
            // Exceptions are logged rather than thrown so a failed refresh does not break the
            // wizard page.
            try
            {
                bInitialized = false;
                // Stored before populating because vPopulateSystemEffectList reads the id from
                // this field, not from a parameter.
                iOutputGId = iOGID;
                vPopulateSystemEffectList();
                // vPopulateSystemEffectList logs its own exceptions, so the flag ends true even
                // when the grid was only partly filled.
                bInitialized = true;
            }
            catch(Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method shows Help  dialog box
        /// </summary>
        public void vShowHelpDialogs()
        {
            try
            {
                // A new help window is created on each call, replacing the reference to any
                // earlier one; only the latest one can later be closed through vCloseHelpDialogs.
                frmMappingHelp = new frmMappingHelpDefault();
                // Location is relative to this control's parent, so the window is placed 500
                // pixels right and 250 pixels down from that point, in whatever coordinates the
                // parent uses.
                frmMappingHelp.Location = new System.Drawing.Point(this.Location.X + 500, this.Location.Y + 250);
                // Owning the window by the wizard keeps it above the wizard and ties its lifetime
                // to the wizard form.
                frmMappingHelp.Owner = frmParent;
                frmMappingHelp.Show();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method closes Help dialog box
        /// </summary>
        public void vCloseHelpDialogs()
        {
            try
            {
                // The reference is kept after Close, so a second call targets the same, already
                // closed form; any exception from that is logged.
                if (frmMappingHelp != null)
                {
                    frmMappingHelp.Close();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }


        /// <summary>
        /// This method binds Events with Mapping Cell Type
        /// </summary>
        private void vBindingList()
        {
            try
            {
                // Every event column from GenAlarm through SwitchTRBL gets its own MappingCellType
                // instance; each index is the category's byte value minus 12, so these lines cover
                // columns 5 to 27 only if the category values run from 17 to 39 in the designer's
                // column order. Columns 0 to 4 keep their designer cell types.
                fpSystemEffect.Columns[(byte)DsConfig.eEventCategories.GenAlarm - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[(byte)DsConfig.eEventCategories.FireDrill - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[(byte)DsConfig.eEventCategories.Aux1 - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[(byte)DsConfig.eEventCategories.Aux2 - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[(byte)DsConfig.eEventCategories.GenSuper - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[(byte)DsConfig.eEventCategories.GenPreAlarm - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[(byte)DsConfig.eEventCategories.GenTRBL - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[(byte)DsConfig.eEventCategories.AlarmSilenced - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[(byte)DsConfig.eEventCategories.PreAlarmSilenced - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[(byte)DsConfig.eEventCategories.SuperSilenced - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[(byte)DsConfig.eEventCategories.TRBLSilenced - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[(byte)DsConfig.eEventCategories.OPGroupTRBL - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[(byte)DsConfig.eEventCategories.SBusExpTRBL - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[(byte)DsConfig.eEventCategories.SBusClassATRBL - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[(byte)DsConfig.eEventCategories.SLCLoopTRBL - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[(byte)DsConfig.eEventCategories.ACLossTRBL - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[(byte)DsConfig.eEventCategories.BattTRBL - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[(byte)DsConfig.eEventCategories.GrndFaultTRBL - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[(byte)DsConfig.eEventCategories.PhoneLineTRBL - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[(byte)DsConfig.eEventCategories.ReportingAccntTRBL - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[(byte)DsConfig.eEventCategories.PrinterTRBL - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[(byte)DsConfig.eEventCategories.AuxPowerTRBL - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[(byte)DsConfig.eEventCategories.SwitchTRBL - I_COLDEVIATION].CellType = new MappingCellType();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method fills Mapping Configuration Characteristics list with Output Group records saved 
        /// in Config Studio Database
        /// </summary>
        private void vPopulateSystemEffectList()
        {
            try
            {
                // sCriteria is reused: first as a DataTable filter expression, then as the output
                // group label shown in column 4.
                string sCriteria = null;                                                                    //Holds temporary data for search criteria
                // Row at which the next grid row is inserted; it only advances when a row is
                // actually added, so grid rows stay contiguous.
                int recCtr = 0;                                                                           //Holds index of datagridview row
                int iGId = 0;
                int iI = 0;

                // Distinct group numbers and panel ids found in this output group's effect rows;
                // together they drive a panel-by-group loop that yields at most one grid row per
                // pair.
                List<int> iGrpType = new List<int>();
                List<int> iPanels = new List<int>();

                // Clears all existing rows so repeated calls to vInitializeUI do not append
                // duplicates.
                fpSystemEffect.RowCount = 0;
                sCriteria = "[opgId] = " + iOutputGId;          // Create Criteria

                //search DsSysCfg.Tables["OpgMapEffect"] DataRows
                DataRow[] dr1 = dsSysConfig.Tables["OpgMapEffect"].Select(sCriteria, "group ASC");
                // Cause rows for the same output group; only the first one is used below, so the
                // code expects at least one cause row whenever an effect row exists.
                DataRow[] dr2 = dsSysConfig.Tables["OpgMapCause"].Select(sCriteria);

                iGrpType.Clear();
                iPanels.Clear();

                // Because dr1 is sorted by group ascending, iGrpType ends up in ascending group
                // order, while iPanels follows the order in which panels first appear in that
                // sorted list.
                foreach (DataRow dr in dr1)
                {
                    if (!iGrpType.Contains(Convert.ToUInt16(dr["group"])))
                    {
                        iGrpType.Add(Convert.ToUInt16(dr["group"]));
                    }
                    if (!iPanels.Contains(Convert.ToUInt16(dr["panelId"])))
                    {
                        iPanels.Add(Convert.ToUInt16(dr["panelId"]));
                    }
                }



                // Panel-major order: every group of the first panel is listed before any group of
                // the next panel.
                for (int iP = 0; iP < iPanels.Count; iP++)
                {
                    for (int iG = 0; iG < iGrpType.Count; iG++)
                    {
                        // Group and panel are compared against quoted values; the DataTable
                        // expression engine converts them to the column types when comparing.
                        sCriteria = "[opgId] = " + iOutputGId + " AND [group] = '" + iGrpType[iG] +
                            "' AND [panelId] = '" + iPanels[iP] + "'";

                        dr1 = dsSysConfig.Tables["OpgMapEffect"].Select(sCriteria);
                        // Pairs of panel and group with no effect rows are skipped, so only
                        // combinations that actually have mappings produce a row.
                        if (dr1.Length > 0)
                        {
                            // Start of the label, for example "P3-" for panel 3; the number and
                            // name are appended below, and if no name row is found the label stays
                            // "P3-".
                            sCriteria = "P" + iPanels[iP] + "-";
                            // Group numbers above BaseOutputTemplate denote templates: the
                            // template number is the group minus that base and its name comes from
                            // OpgTemplate; other numbers are looked up directly in the Group
                            // table. For a base of B and group B + 2 on panel 3, the label becomes
                            // "P3-2-" followed by the template's name.
                            if (iGrpType[iG] > (UInt16)DsConfig.eMinMaxMiscConstants.BaseOutputTemplate)
                            {
                                iGId = iGrpType[iG] - (UInt16)DsConfig.eMinMaxMiscConstants.BaseOutputTemplate;
                                // Each panel has its own template and group key, found through the
                                // DsConfig lookups, so the name search is limited to that panel's
                                // rows.
                                iI = dsSysConfig.FindOpgTemplateSKID(iPanels[iP]);
                                DataRow[] drTemplate = dsSysConfig.Tables["OpgTemplate"].Select("[SKId] = " + iI + " AND [number] = " + iGId + "");
                                if (drTemplate.Length > 0)
                                {
                                    sCriteria = sCriteria + iGId.ToString() + "-" + drTemplate[0]["name"].ToString();
                                }
                            }
                            else
                            {
                                iGId = dsSysConfig.FindGroupSKID(iPanels[iP]);
                                DataRow[] drGroup = dsSysConfig.Tables["Group"].Select("[SKId] = " + iGId + " AND [number] = " + iGrpType[iG] + "");
                                if (drGroup.Length > 0)
                                {
                                    sCriteria = sCriteria + iGrpType[iG].ToString() + "-" + Convert.ToString(drGroup[0]["name"]);
                                }
                            }


                            // A row is added only when the first cause row's zone is 0; otherwise
                            // no row is added for any panel and group pair. The same cause row
                            // fills columns 1 and 2 of every row added.
                            if (Convert.ToInt32(dr2[0]["zone"]) == 0)
                            {
                                // Inserts at recCtr, which equals the current row count, so rows
                                // are appended in loop order.
                                fpSystemEffect.AddRows(recCtr, 1);
                                // Hidden columns 0, 1 and 3 hold the output group id, the zone and
                                // the group number; vUpdateSystemEventMappingCharacteristics reads
                                // columns 0 and 3 back, together with the panel id kept in the tag
                                // of column 2, when it builds an OpgMapEffect row.
                                fpSystemEffect.Cells[recCtr, 0].Value = iOutputGId;
                                fpSystemEffect.Cells[recCtr, 1].Value = dr2[0]["zone"];
                                // Visible zone text such as "P1-S0" for panel 1 and zone 0; it
                                // comes from the cause row, while the tag holds the panel id from
                                // the effect loop.
                                fpSystemEffect.Cells[recCtr, 2].Value = "P" + dr2[0]["panelId"] + "-S" + dr2[0]["zone"];
                                fpSystemEffect.Cells[recCtr, 2].Tag = iPanels[iP];
                                fpSystemEffect.Cells[recCtr, 3].Value = iGrpType[iG];
                                fpSystemEffect.Cells[recCtr, 4].Value = sCriteria;
                                for (iI = 0; iI < dr1.Length; iI++)
                                {
                                    // The stored byte is turned into a name and parsed back into
                                    // the enum; a value that is not defined in the enum makes
                                    // GetName return null and Parse throw, which stops the whole
                                    // population at the outer catch.
                                    string ccEventCatName = Enum.GetName(typeof(DsConfig.eEventCategories), Convert.ToByte(dr1[iI]["category"]));
                                    DsConfig.eEventCategories ccEvent = (DsConfig.eEventCategories)Enum.Parse(typeof(DsConfig.eEventCategories), ccEventCatName);
                                    // Each case writes to the column at the category's value minus
                                    // 12; a category not listed here leaves no mark on the row.
                                    switch (ccEvent)
                                    {
                                        case DsConfig.eEventCategories.GenAlarm:
                                            // The cell value is the mapping's sameAsDefault flag
                                            // and the tag is its EffectId; the tag is what later
                                            // updates and deletions use to find the OpgMapEffect
                                            // row.
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.GenAlarm - I_COLDEVIATION].Value = dr1[iI]["sameAsDefault"];
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.GenAlarm - I_COLDEVIATION].Tag = dr1[iI]["EffectId"];
                                            break;
                                        case DsConfig.eEventCategories.FireDrill:
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.FireDrill - I_COLDEVIATION].Value = dr1[iI]["sameAsDefault"];
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.FireDrill - I_COLDEVIATION].Tag = dr1[iI]["EffectId"];
                                            break;
                                        case DsConfig.eEventCategories.Aux1:
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.Aux1 - I_COLDEVIATION].Value = dr1[iI]["sameAsDefault"];
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.Aux1 - I_COLDEVIATION].Tag = dr1[iI]["EffectId"];
                                            break;
                                        case DsConfig.eEventCategories.Aux2:
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.Aux2 - I_COLDEVIATION].Value = dr1[iI]["sameAsDefault"];
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.Aux2 - I_COLDEVIATION].Tag = dr1[iI]["EffectId"];
                                            break;
                                        case DsConfig.eEventCategories.GenSuper:
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.GenSuper - I_COLDEVIATION].Value = dr1[iI]["sameAsDefault"];
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.GenSuper - I_COLDEVIATION].Tag = dr1[iI]["EffectId"];
                                            break;
                                        case DsConfig.eEventCategories.GenPreAlarm:
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.GenPreAlarm - I_COLDEVIATION].Value = dr1[iI]["sameAsDefault"];
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.GenPreAlarm - I_COLDEVIATION].Tag = dr1[iI]["EffectId"];
                                            break;
                                        case DsConfig.eEventCategories.GenTRBL:
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.GenTRBL - I_COLDEVIATION].Value = dr1[iI]["sameAsDefault"];
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.GenTRBL - I_COLDEVIATION].Tag = dr1[iI]["EffectId"];
                                            break;
                                        case DsConfig.eEventCategories.AlarmSilenced:
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.AlarmSilenced - I_COLDEVIATION].Value = dr1[iI]["sameAsDefault"];
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.AlarmSilenced - I_COLDEVIATION].Tag = dr1[iI]["EffectId"];
                                            break;
                                        case DsConfig.eEventCategories.PreAlarmSilenced:
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.PreAlarmSilenced - I_COLDEVIATION].Value = dr1[iI]["sameAsDefault"];
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.PreAlarmSilenced - I_COLDEVIATION].Tag = dr1[iI]["EffectId"];
                                            break;
                                        case DsConfig.eEventCategories.SuperSilenced:
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.SuperSilenced - I_COLDEVIATION].Value = dr1[iI]["sameAsDefault"];
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.SuperSilenced - I_COLDEVIATION].Tag = dr1[iI]["EffectId"];
                                            break;
                                        case DsConfig.eEventCategories.TRBLSilenced:
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.TRBLSilenced - I_COLDEVIATION].Value = dr1[iI]["sameAsDefault"];
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.TRBLSilenced - I_COLDEVIATION].Tag = dr1[iI]["EffectId"];
                                            break;
                                        case DsConfig.eEventCategories.OPGroupTRBL:
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.OPGroupTRBL - I_COLDEVIATION].Value = dr1[iI]["sameAsDefault"];
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.OPGroupTRBL - I_COLDEVIATION].Tag = dr1[iI]["EffectId"];
                                            break;
                                        case DsConfig.eEventCategories.SBusExpTRBL:
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.SBusExpTRBL - I_COLDEVIATION].Value = dr1[iI]["sameAsDefault"];
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.SBusExpTRBL - I_COLDEVIATION].Tag = dr1[iI]["EffectId"];
                                            break;
                                        case DsConfig.eEventCategories.SBusClassATRBL:
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.SBusClassATRBL - I_COLDEVIATION].Value = dr1[iI]["sameAsDefault"];
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.SBusClassATRBL - I_COLDEVIATION].Tag = dr1[iI]["EffectId"];
                                            break;
                                        case DsConfig.eEventCategories.SLCLoopTRBL:
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.SLCLoopTRBL - I_COLDEVIATION].Value = dr1[iI]["sameAsDefault"];
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.SLCLoopTRBL - I_COLDEVIATION].Tag = dr1[iI]["EffectId"];
                                            break;
                                        case DsConfig.eEventCategories.ACLossTRBL:
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.ACLossTRBL - I_COLDEVIATION].Value = dr1[iI]["sameAsDefault"];
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.ACLossTRBL - I_COLDEVIATION].Tag = dr1[iI]["EffectId"];
                                            break;
                                        case DsConfig.eEventCategories.BattTRBL:
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.BattTRBL - I_COLDEVIATION].Value = dr1[iI]["sameAsDefault"];
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.BattTRBL - I_COLDEVIATION].Tag = dr1[iI]["EffectId"];
                                            break;
                                        case DsConfig.eEventCategories.GrndFaultTRBL:
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.GrndFaultTRBL - I_COLDEVIATION].Value = dr1[iI]["sameAsDefault"];
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.GrndFaultTRBL - I_COLDEVIATION].Tag = dr1[iI]["EffectId"];
                                            break;
                                        case DsConfig.eEventCategories.PhoneLineTRBL:
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.PhoneLineTRBL - I_COLDEVIATION].Value = dr1[iI]["sameAsDefault"];
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.PhoneLineTRBL - I_COLDEVIATION].Tag = dr1[iI]["EffectId"];
                                            break;
                                        case DsConfig.eEventCategories.ReportingAccntTRBL:
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.ReportingAccntTRBL - I_COLDEVIATION].Value = dr1[iI]["sameAsDefault"];
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.ReportingAccntTRBL - I_COLDEVIATION].Tag = dr1[iI]["EffectId"];
                                            break;
                                        case DsConfig.eEventCategories.PrinterTRBL:
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.PrinterTRBL - I_COLDEVIATION].Value = dr1[iI]["sameAsDefault"];
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.PrinterTRBL - I_COLDEVIATION].Tag = dr1[iI]["EffectId"];
                                            break;
                                        case DsConfig.eEventCategories.AuxPowerTRBL:
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.AuxPowerTRBL - I_COLDEVIATION].Value = dr1[iI]["sameAsDefault"];
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.AuxPowerTRBL - I_COLDEVIATION].Tag = dr1[iI]["EffectId"];
                                            break;
                                        case DsConfig.eEventCategories.SwitchTRBL:
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.SwitchTRBL - I_COLDEVIATION].Value = dr1[iI]["sameAsDefault"];
                                            fpSystemEffect.Cells[recCtr, (byte)DsConfig.eEventCategories.SwitchTRBL - I_COLDEVIATION].Tag = dr1[iI]["EffectId"];
                                            break;
                                    }
                                }
                                // Advanced only after a row was inserted and filled, so the next
                                // pair is inserted just below this one.
                                recCtr++;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure ends population where it happened and is only logged; rows added
                // before it stay in the grid.
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method checks whether user has selected any mapping category to provide corresponding options for them.
        /// </summary>
        bool bIsMappingCategorySelected()
        {
            // Starts false, so an empty selection with no active row also yields false and no
            // dialog is offered.
            bool bMapCategorySelected = false;
            try
            {
                // Stores the ranges in the shared crArr field; later helpers fetch their own copy
                // again.
                crArr = fpSystemEffect.GetSelections();
                if (crArr!=null)
                {
                    if (crArr.Length > 0)
                    {
                        // The first cell in any range that falls in columns 0 to 4 makes the whole
                        // result false, even if other ranges hold event columns. A range over
                        // columns 4 to 6 returns false as soon as column 4 is reached.
                        for (irs = 0; irs < crArr.Length; irs++)
                        {
                            ics = (int)crArr[irs].Column;
                            // A range whose ColumnCount is zero or negative contributes no
                            // columns, so it leaves the result unchanged.
                            while (ics < crArr[irs].Column + crArr[irs].ColumnCount )
                            {
                                if (ics > 4)    // Some 5 columns of base system do not have mapping event categories. Folks, we have zero based numbering
                                {
                                    bMapCategorySelected = true;
                                }
                                else
                                {
                                    return false;
                                }
                                ics++;
                            }
                        }
                    }
                    else if (fpSystemEffect.ActiveRow != null) //Added because multiselection does not happen if left mouse 
                    //button ,key up, key down, page up, page down etc is pressed but right mouse clicked
                    {                                          //work with current cell in that case
                        // With no selection ranges, only the active cell's column decides, using
                        // the same rule: above 4 is an event column.
                        ics = fpSystemEffect.ActiveColumnIndex;
                        
                        if (ics > 4)    // Base 5 columns of base system do not have mapping event categories. Folks, we have zero based numbering
                        {
                            bMapCategorySelected = true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return bMapCategorySelected;
        }

        /// <summary>
        /// This method generates list of selected rows from Mapping Effect Characteristics fpEffect grid
        /// </summary>
        /// <returns>Selected Rows </returns>
        List<int> GetEffectListSelections()
        {
            // Called outside the try, so a failure in GetSelections reaches the caller instead of
            // being logged here.
            crArr = fpSystemEffect.GetSelections();
            List<int> lstEffectRows = new List<int>();
            try
            {
                if (crArr != null)
                {
                    int iRow = 0; int iArrCtr = 0;
                    if (crArr.Length > 0)
                    {
                        for (iArrCtr = 0; iArrCtr < crArr.Length; iArrCtr++)
                        {
                            // A range with Row and RowCount both -1 covers whole columns, so it is
                            // widened to all rows 0 to RowCount-1.
                            iSelRowCount = crArr[iArrCtr].RowCount;
                            irs = crArr[iArrCtr].Row;
                            if (crArr[iArrCtr].Row == -1 && crArr[iArrCtr].RowCount == -1)
                            {
                                iSelRowCount = fpSystemEffect.RowCount;
                                irs = 0;
                            }

                            // Ranges may overlap; the Contains check keeps each row once. Ranges
                            // over rows 2 to 4 and 3 to 6 give 2, 3, 4, 5 and 6, minus any rows
                            // hidden by the row filter.
                            for (iRow = irs; iRow < (irs + iSelRowCount); iRow++)
                            {
                                if (!fpSystemEffect.RowFilter.IsRowFilteredOut(iRow))
                                {
                                    if (!lstEffectRows.Contains(iRow))
                                    {
                                        lstEffectRows.Add(iRow);
                                    }
                                }
                            }
                        }
                    }
                    else if (fpSystemEffect.ActiveRow != null)          //Added because multiselection does not happen if left mouse 
                    {                                                   //button ,key up, key down, page up, page down etc is pressed
                        // Without any selection ranges the active row is returned alone, and here
                        // the row filter is not consulted.
                        iArrCtr = fpSystemEffect.ActiveRowIndex;        //but user right clicks
                        lstEffectRows.Add(iArrCtr);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return lstEffectRows;
        }

        /// <summary>
        /// This method generates list of selected columns from Mapping Effect Characteristics fpEffect grid
        /// </summary>
        /// <returns>Selected Columns </returns>
        List<int> GetSelectedColumns(int iCurrentRow)
        {
            // Returns the columns selected for iCurrentRow; rows are compared only by each range's
            // first row.
            crArr = fpSystemEffect.GetSelections();
            List<int> lstSelectedCols = new List<int>();
            try
            {
                if (crArr != null)
                {
                    int iColumns = 0; int iArrCtr = 0;
                    if (crArr.Length > 0)
                    {
                        for (iArrCtr = 0; iArrCtr < crArr.Length; iArrCtr++)
                        {
                            irs = crArr[iArrCtr].Row;
                            ics = crArr[iArrCtr].Column;
                            int iColCt = crArr[iArrCtr].ColumnCount; ;
                            // With a single range its columns are returned whatever rows it spans.
                            // With several ranges only those starting on iCurrentRow count: ranges
                            // starting at row 2 over columns 5 and 6 and at row 3 over column 8
                            // give just column 8 for row 3.
                            if (crArr.Length != 1)
                            {
                                if (irs == iCurrentRow)
                                {
                                    for (iColumns = ics; iColumns < ics + iColCt; iColumns++)
                                    {
                                        if (!lstSelectedCols.Contains(iColumns))
                                        {
                                            lstSelectedCols.Add(iColumns);                                 
                                        }
                                    }
                                }

                            }
                            else
                            {
                                for (iColumns = ics; iColumns < ics + iColCt; iColumns++)
                                {
                                    if (!lstSelectedCols.Contains(iColumns))
                                    {
                                        lstSelectedCols.Add(iColumns);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return lstSelectedCols;
        }

        /// <summary>
        /// This method checks whether we will disable everything for all Zone Mapping for a Event Category which are 
        /// already mapped and disable it for an event category for which no zone mapping exists. Happens when user
        /// tries to access multi select.
        /// </summary>
        bool bIsAllZoneMappingDisabled(List<int> lstSelectedRows, bool bDisabled)
        {
            // Returns true when an unmapping would leave some selected row with no mapped event
            // column outside the selected ones; the caller then shows an error and does nothing.
            // The second argument receives the dialog's mapped flag, so when it is true the result
            // is always false.
            bool bZoneMappingExists = false;
            bool bMapExists = false;
            try
            {
                for (int iCounter = 0; iCounter < lstSelectedRows.Count; iCounter++)
                {
                    // Reset for each row so a mapping found in an earlier row does not count for
                    // this one.
                    bMapExists = false;
                    int iRow = lstSelectedRows[iCounter];
                    List<int> lstmappingColumns = GetSelectedColumns(iRow);
                    // Examines columns 5 up to Columns.Count - 2; with 28 columns that is 5 to 26,
                    // so the last column is not examined.
                    for (int iColumn = 5; iColumn < fpSystemEffect.Columns.Count - 1; iColumn++)
                    {

                            // Cells being changed by this operation are skipped; only the row's
                            // other event columns show whether a mapping would remain.
                            if (!lstmappingColumns.Contains(iColumn))
                            {
                                // Convert.ToBoolean turns a null cell value into false, so cells
                                // with no mapping count as unmapped.
                                bMapExists = Convert.ToBoolean(fpSystemEffect.Cells[iRow, iColumn].Value);
                                if (bMapExists)
                                    break;
                        }
                    }
                    // For a row whose only mapped cell is GenAlarm in column 5, selecting that
                    // cell and clearing it leaves no other true cell, so the check returns true;
                    // if Fire Drill in column 6 is also mapped, that row passes and the next row
                    // is checked. An empty row list yields false.
                    if (!bMapExists && !bDisabled)
                    {
                        bZoneMappingExists = true;
                        break;
                    }
                }
                return bZoneMappingExists;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                // On failure the result is true, which makes the caller show the error and skip
                // the update rather than change data.
                bZoneMappingExists = true;
                return bZoneMappingExists;
            }

        }


        /// <summary>
        /// This method gets current mapping configuration characteristics in an array which are passed on to Configuration Characteristics Dialog
        /// to show default mapping preferences.
        /// </summary>
        void vGetCurrentMappingCharacteristics()
        {
            try
            {
                int iRow = 0; int iCol = 0;
                // fpEffect.ActiveSheet is the sheet named fpSystemEffect, its only sheet. When the
                // active row is visible, its active cell supplies the values to show.
                if (!(fpEffect.ActiveSheet.RowFilter.IsRowFilteredOut(fpEffect.ActiveSheet.ActiveRowIndex)))
                {
                    iRow = fpSystemEffect.ActiveRowIndex;
                    iCol = fpSystemEffect.ActiveColumnIndex;
                }
                else
                {
                    // Otherwise the first visible row of the first selection range and that
                    // range's first column are used; if none of its rows is visible, row 0 is
                    // used.
                    crArr = fpSystemEffect.GetSelections();
                    int iArrCtr = 0;
                    if (crArr != null)
                    {
                        if (crArr.Length > 0)
                        {

                            iSelRowCount = crArr[iArrCtr].RowCount;
                            irs = crArr[iArrCtr].Row;
                            iCol = crArr[iArrCtr].Column;
                            // A whole-column range, with Row and RowCount both -1, is searched
                            // over all rows.
                            if (crArr[iArrCtr].Row == -1 && crArr[iArrCtr].RowCount == -1)
                            {
                                iSelRowCount = fpSystemEffect.RowCount;
                                irs = 0;
                            }
                            for (int iIndex = irs; iIndex < (irs + iSelRowCount); iIndex++)
                            {
                                if (!fpSystemEffect.RowFilter.IsRowFilteredOut(iIndex))
                                {
                                    iRow = iIndex;
                                    break;
                                }
                            }
                        }
                    }
                }
                // A tag means the cell already maps to an OpgMapEffect row, identified by the
                // EffectId in the tag.
                if (fpSystemEffect.Cells[iRow, iCol].Tag != null)
                {

                    ObjArrMapChar[0] = true;
                    // The tag is placed directly into the filter text, which works because the
                    // stored tags are integer EffectIds.
                    DataRow[] dr1 = dsSysConfig.Tables["OpgMapEffect"].Select("[EffectId] = " + fpEffect.ActiveSheet.Cells[iRow,
                        iCol].Tag); ;
                    // If no row matches, slots 1 to 7 keep whatever the previous dialog left
                    // there.
                    if (dr1.Length > 0)
                    {
                        ObjArrMapChar[1] = dr1[0]["latching"];
                        ObjArrMapChar[2] = dr1[0]["silencing"];
                        ObjArrMapChar[3] = dr1[0]["cadence"];
                        ObjArrMapChar[4] = dr1[0]["silenceInhibitTimer"];
                        ObjArrMapChar[5] = dr1[0]["autoSilenceTimer"];
                        ObjArrMapChar[6] = dr1[0]["autoUnSilenceTimer"];
                        ObjArrMapChar[7] = dr1[0]["startupDelayTimer"];
                    }
                }
                else
                {

                    // An unmapped cell starts from the defaults in eMappingDefaults, with mapping
                    // and latching both off, so the dialog opens with those values.
                    ObjArrMapChar[0] = false;
                    ObjArrMapChar[1] = false;
                    ObjArrMapChar[2] = Convert.ToBoolean((byte)DsConfig.eMappingDefaults.Silencability);
                    ObjArrMapChar[3] = Convert.ToByte((byte)DsConfig.eMappingDefaults.Cadence);
                    ObjArrMapChar[4] = Convert.ToByte((byte)DsConfig.eMappingDefaults.SilenceInhibitTimer);
                    ObjArrMapChar[5] = Convert.ToByte((byte)DsConfig.eMappingDefaults.AutoSilenceTimer);
                    ObjArrMapChar[6] = Convert.ToByte((byte)DsConfig.eMappingDefaults.AutoUnSilenceTimer);
                    ObjArrMapChar[7] = Convert.ToByte((byte)DsConfig.eMappingDefaults.StartupDelayTimer);
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method updates Corresponding mappings based on user selected mappings characteristics options 
        /// Called when Effect Grid Cell is right clicked
        /// </summary>
        void vUpdateSystemEventMappingCharacteristics()
        {
            try
            {
                crArr = fpSystemEffect.GetSelections();
                int iRow = 0; int iCol = 0; int iArrCtr = 0;
                byte iMappingCategory = 0;

                // Positional row for LoadDataRow, sized to the OpgMapEffect column count, so its
                // slot order must match that table's column order: 0 EffectId, 1 output group, 2
                // panel, 3 group, 4 category, 5 cadence, 6 latching, 7 false, 8 silencing, 9 to 11
                // the silence timers, 12 startup delay and 13 true. Slots 0 to 4 are filled per
                // cell below.
                object[] ObjArrVal = new object[dsSysConfig.Tables["OpgMapEffect"].Columns.Count];
                // True means write or overwrite the mapping for every selected cell; false means
                // remove existing mappings.
                bool bSetMap = Convert.ToBoolean(ObjArrMapChar[0]);
                ObjArrVal[5] = ObjArrMapChar[3];
                ObjArrVal[6] = ObjArrMapChar[1];
                ObjArrVal[7] = false;
                ObjArrVal[8] = ObjArrMapChar[2];
                ObjArrVal[9] = ObjArrMapChar[4];
                ObjArrVal[10] = ObjArrMapChar[5];
                ObjArrVal[11] = ObjArrMapChar[6];
                // Here the constant is used as slot 12 of the row array, which receives the
                // startup delay timer from slot 7 of the dialog buffer.
                ObjArrVal[I_COLDEVIATION] = ObjArrMapChar[7];
                ObjArrVal[13] = true;
                if (crArr != null)
                {
                    if (crArr.Length > 0)
                    {

                        for (iArrCtr = 0; iArrCtr < crArr.Length; iArrCtr++)
                        {
                            iCol = crArr[iArrCtr].Column;
                            // Walks each range column by column; within a column every row of the
                            // range is visited.
                            while (iCol < crArr[iArrCtr].Column + crArr[iArrCtr].ColumnCount)
                            {

                                // Column index plus 12 gives the event category, the inverse of
                                // the mapping used when the grid was filled: column 5 becomes
                                // category 17.
                                iMappingCategory = Convert.ToByte(fpSystemEffect.Columns[iCol].Index + I_COLDEVIATION);
                                ObjArrVal[4] = iMappingCategory;
                                // A whole-column range, with Row and RowCount both -1, is applied
                                // to every row of the grid.
                                if (crArr[iArrCtr].Row == -1 && crArr[iArrCtr].RowCount == -1)
                                {
                                    iSelRowCount = fpSystemEffect.RowCount;
                                    irs = 0;
                                }
                                else
                                {
                                    iSelRowCount = crArr[iArrCtr].RowCount;
                                    irs = crArr[iArrCtr].Row;
                                }

                                for (iRow = irs; iRow < (irs + iSelRowCount); iRow++)
                                {
                                    // Each cell has its own try so one failing row is logged and
                                    // the remaining cells are still processed.
                                    try
                                    {
                                        // Rows hidden by the filter are never changed, even when
                                        // the selection covers them.
                                        if (!fpSystemEffect.RowFilter.IsRowFilteredOut(iRow))
                                        {
                                            if (bSetMap)
                                            {
                                                
                                                // The cell's tag goes into the key slot; LoadDataRow
                                                // updates the row whose primary key matches it or
                                                // adds a new row otherwise, and the returned
                                                // EffectId becomes the new tag so later edits find
                                                // the same row.
                                                ObjArrVal[0] = fpSystemEffect.Cells[iRow, iCol].Tag;
                                                ObjArrVal[1] = fpSystemEffect.Cells[iRow, 0].Value;
                                                ObjArrVal[2] = fpSystemEffect.Cells[iRow, 2].Tag;
                                                ObjArrVal[3] = fpSystemEffect.Cells[iRow, 3].Value;
                                                fpSystemEffect.Cells[iRow, iCol].Tag = vUpdateEventCategory(ObjArrVal);
                                                fpSystemEffect.Cells[iRow, iCol].Value = true;
                                            }
                                            else
                                            {
                                                // Only cells that carry an EffectId are removed;
                                                // unmapped cells in the selection are left as they
                                                // are.
                                                if (!bSetMap && fpSystemEffect.Cells[iRow, iCol].Tag != null)
                                                {

                                                    // Removes the data row first, then clears the cell
                                                    // value and tag so the grid no longer points at a
                                                    // row that is gone.
                                                    DeleteEventCategory(Convert.ToInt32(fpSystemEffect.Cells[iRow, iCol].Tag));
                                                    fpSystemEffect.Cells[iRow, iCol].Value = null;
                                                    fpSystemEffect.Cells[iRow, iCol].Tag = null;

                                                }

                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        clsLogger.LogMessageToFile(ex);
                                    }
                                }
                                iCol++;
                            }
                        }
                    }
                    else
                    {
                        // No selection ranges: the active cell alone is updated, with the same
                        // rules as the range path.
                        try
                        {
                            iRow = fpSystemEffect.ActiveRowIndex;
                            iCol = fpSystemEffect.ActiveColumnIndex;
                            iMappingCategory = Convert.ToByte(fpSystemEffect.Columns[iCol].Index + I_COLDEVIATION);

                            if (!fpSystemEffect.RowFilter.IsRowFilteredOut(iRow))
                            {
                                if (bSetMap)
                                {
                                    // A fresh array is built with the same slots as the range
                                    // path, from the same dialog values.
                                    ObjArrVal = new object[dsSysConfig.Tables["OpgMapEffect"].Columns.Count];
                                    ObjArrVal[0] = fpSystemEffect.Cells[iRow, iCol].Tag;
                                    ObjArrVal[1] = fpSystemEffect.Cells[iRow, 0].Value;
                                    ObjArrVal[2] = fpSystemEffect.Cells[iRow, 2].Tag;
                                    ObjArrVal[3] = fpSystemEffect.Cells[iRow, 3].Value;
                                    ObjArrVal[4] = iMappingCategory;
                                    ObjArrVal[5] = ObjArrMapChar[3];
                                    ObjArrVal[6] = ObjArrMapChar[1];
                                    ObjArrVal[7] = false;
                                    ObjArrVal[8] = ObjArrMapChar[2];
                                    ObjArrVal[9] = ObjArrMapChar[4];
                                    ObjArrVal[10] = ObjArrMapChar[5];
                                    ObjArrVal[11] = ObjArrMapChar[6];
                                    ObjArrVal[I_COLDEVIATION] = ObjArrMapChar[7];
                                    ObjArrVal[13] = true;

                                    fpSystemEffect.Cells[iRow, iCol].Tag = vUpdateEventCategory(ObjArrVal);
                                    fpSystemEffect.Cells[iRow, iCol].Value = true;
                                }
                                else if (!bSetMap && fpSystemEffect.Cells[iRow, iCol].Tag != null)
                                {
                                    DeleteEventCategory(Convert.ToInt32(fpSystemEffect.Cells[iRow, iCol].Tag));
                                    fpSystemEffect.Cells[iRow, iCol].Value = null;
                                    fpSystemEffect.Cells[iRow, iCol].Tag = null;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            clsLogger.LogMessageToFile(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method updates the Event Characteristics of System Events
        /// </summary>
        /// <param name="objArrVal">Array of parameters to update Event Characteristics</param>
        int vUpdateEventCategory(object[] objArrVal)
        {
            // Stays 0 when loading fails, and the callers then store 0 as the cell's tag.
            int iRetEffectId = 0; //Holds value of DB Id of Effect. 
            try
            {
                // OverwriteChanges sets both the current and the original values of the row, so
                // the change is not kept as a pending edit.
                DataRow drEffect = dsSysConfig.Tables["OpgMapEffect"].LoadDataRow(objArrVal, LoadOption.OverwriteChanges);
                iRetEffectId = Convert.ToInt32(drEffect["EffectId"]);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return iRetEffectId;
        }

        /// <summary>
        /// This method deletes Event Category
        /// </summary>
        /// <param name="iEffectId">Database Identifier of Mapped Category</param>
        void DeleteEventCategory(int iEffectId)
        {
            // Only the first matching row is removed; Rows.Remove takes it out of the table at
            // once rather than marking it deleted.
            string sCriteria = "[EffectId] = " + iEffectId;
            try
            {
                DataRow[] drMapCategory = dsSysConfig.Tables["OpgMapEffect"].Select(sCriteria);
                if (drMapCategory.Length > 0)
                {
                    dsSysConfig.Tables["OpgMapEffect"].Rows.Remove(drMapCategory[0]);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }



        /// <summary>
        ///  This method allows user to copy default settings to selected cells in system events panel using 
        ///  configuration characteristics dialog box
        /// </summary>
        private void fpEffect_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                // Any click on the grid closes an open help window first.
                vCloseHelpDialogs();

                if (e.Button == MouseButtons.Right)
                {
                    // Right clicking outside the current selection makes the clicked cell active,
                    // so the checks and the lookups below work on that cell.
                    if (!fpSystemEffect.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        fpSystemEffect.SetActiveCell(e.Row, e.Column);
                    }
                    // The dialog only opens when the grid has rows and the selection or active
                    // cell is in an event column, never for columns 0 to 4.
                    if (fpSystemEffect.RowCount != 0 && bIsMappingCategorySelected())
                    {
                        vGetCurrentMappingCharacteristics();
                        // The dialog receives this control's buffer as its ObjARR, so it opens
                        // showing the values just loaded; the template option is turned off for
                        // system events.
                        MapCharacteristics objMapChar = new MapCharacteristics(frmParent.dsMappingDefaults);
                        objMapChar.ObjARR = this.ObjArrMapChar;
                        objMapChar.bEnableTemplate = false;
                        if (objMapChar.ShowDialog() == DialogResult.OK)
                        {
                            List<int> lstSelectedRows = GetEffectListSelections();
                            // The dialog's first slot, the mapped flag, decides whether unmapping
                            // is being requested; if it would leave a selected row with no
                            // mapping, the change is refused with a message and nothing is
                            // written.
                            if (bIsAllZoneMappingDisabled(lstSelectedRows, Convert.ToBoolean(objMapChar.ObjARR[0])))
                            {
                                MessageBox.Show("Mapping entries with no options enabled will be automatically removed. Enable at least one option to avoid automatic mapping entry removal", "Mapping", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            else
                            {
                                // Whatever array the dialog exposes after OK becomes the buffer
                                // that the update copies into the table rows.
                                ObjArrMapChar = objMapChar.ObjARR;
                                objMapChar.Dispose();
                                this.Cursor = Cursors.WaitCursor;
                                vUpdateSystemEventMappingCharacteristics();
                                // Commits every added, changed and removed OpgMapEffect row so the
                                // table holds no pending changes after the update.
                                dsSysConfig.Tables["OpgMapEffect"].AcceptChanges();
                                this.Cursor = Cursors.Default;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

    }
}
