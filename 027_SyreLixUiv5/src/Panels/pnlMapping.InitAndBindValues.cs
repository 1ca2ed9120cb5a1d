/*
 * Sets up the spreadsheet grids of a cause-and-effect mapping panel. vInitValues gives each column
 * on four effect grids (zone, system, ECS, advisory) a Tag holding the decimal string of an
 * event-category number, and attaches the cmEvent menu to the cause grid. vBindMappingValues binds
 * three cause columns to data fields and gives the panel column a cell type built from the
 * configuration's NetworkMember table. It also gives each effect column a MappingCellType,
 * addressing those columns by the same category-number strings. Each method runs inside one try
 * block and logs any exception rather than rethrowing it.
 */
using System;
using System.Windows.Forms;
using SyreLix.Ui.v5.Forms;
using FarPoint.Win.Spread;
using SyreLix.Utility;
using BrasaNo;
using FarPoint.Win.Spread.CellType;
using System.Data;
namespace SyreLix.Ui.v5.Panels
{
    public partial class pnlMapping : System.Windows.Forms.UserControl
    {
        #region "Common Methods"

        /// <summary>
        /// Looks up every effect column by its design-time name and stores, as a string, the
        /// numeric code of the event category that column stands for. The same strings are used
        /// again as column keys in vBindMappingValues, so the two methods pair up line for line
        /// through the same enum members.
        /// </summary>
        private void vInitValues()
        {
            // All assignments share this one try. If any lookup or conversion throws, the lines
            // after it are skipped while the columns before it keep their Tags, and the error is
            // only logged.
            try
            {
                // Convert.ToByte reads the enum's underlying number and throws OverflowException
                // if it is outside 0 to 255; ToString writes it in decimal. A member whose value
                // were 5 would give the Tag "5". Adding a column means adding a matching line here
                // and in vBindMappingValues.
                fpZoneEffect.Columns["ManPull"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeManualPull).ToString();
                fpZoneEffect.Columns["WaterFlow"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeWaterflow).ToString();
                fpZoneEffect.Columns["Det"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeZoneAlarm).ToString();
                fpZoneEffect.Columns["Super"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeZoneSuper).ToString();
                fpZoneEffect.Columns["Aux1"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeZoneAux1).ToString();
                fpZoneEffect.Columns["Aux2"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeZoneAux2).ToString();
                fpZoneEffect.Columns["PreAlarm"].Tag = Convert.ToByte(DsConfig.eEventCategories.eePreAlarm).ToString();
                fpZoneEffect.Columns["InterlockAlert"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeIntAlert).ToString();
                fpZoneEffect.Columns["InterlockRelease"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeIntRelease).ToString();
                fpZoneEffect.Columns["COAlrm"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeCoAlarm).ToString();
                fpZoneEffect.Columns["COSupr"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeCoSuper).ToString();

                // System-wide columns take the eeSys categories plus eeFiredrill. Both this grid
                // and the zone grid have columns named Aux1 and Aux2, but here they take eeSysAux1
                // and eeSysAux2, not the zone-level eeZoneAux1 and eeZoneAux2.
                fpSystemEffect.Columns["GenAlarm"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeSysfire).ToString();
                fpSystemEffect.Columns["FireDrill"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeFiredrill).ToString();
                fpSystemEffect.Columns["Aux1"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeSysAux1).ToString();
                fpSystemEffect.Columns["Aux2"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeSysAux2).ToString();
                fpSystemEffect.Columns["GenSuper"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeSysSup).ToString();
                fpSystemEffect.Columns["GenPreAlarm"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeSysPreAlarm).ToString();
                fpSystemEffect.Columns["GenCOAlarm"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeSysCoAlarm).ToString();
                fpSystemEffect.Columns["GenCOSup"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeSysCoSup).ToString();

                // The ECS grid first takes its general categories, then ECS0 through ECS8 (nine
                // columns) mapped one for one to eeECS0 through eeECS8.
                fpECSEffect.Columns["GenECS"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeECSalm).ToString();
                fpECSEffect.Columns["ECSSup"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeECSsup).ToString();
                fpECSEffect.Columns["ECSAux1"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeECSaux1).ToString();
                fpECSEffect.Columns["ECSAux2"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeECSaux2).ToString();
                fpECSEffect.Columns["ECSAux3"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeECSaux3).ToString();
                fpECSEffect.Columns["ECSAux4"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeECSaux4).ToString();
                fpECSEffect.Columns["ECS0"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeECS0).ToString();
                fpECSEffect.Columns["ECS1"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeECS1).ToString();
                fpECSEffect.Columns["ECS2"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeECS2).ToString();
                fpECSEffect.Columns["ECS3"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeECS3).ToString();
                fpECSEffect.Columns["ECS4"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeECS4).ToString();
                fpECSEffect.Columns["ECS5"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeECS5).ToString();
                fpECSEffect.Columns["ECS6"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeECS6).ToString();
                fpECSEffect.Columns["ECS7"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeECS7).ToString();
                fpECSEffect.Columns["ECS8"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeECS8).ToString();

                // PntECS1 to PntECS8 sit on the same fpECSEffect grid but take the separate
                // eePECS1 to eePECS8 categories; there is no PntECS0 to match ECS0.
                fpECSEffect.Columns["PntECS1"].Tag = Convert.ToByte(DsConfig.eEventCategories.eePECS1).ToString();
                fpECSEffect.Columns["PntECS2"].Tag = Convert.ToByte(DsConfig.eEventCategories.eePECS2).ToString();
                fpECSEffect.Columns["PntECS3"].Tag = Convert.ToByte(DsConfig.eEventCategories.eePECS3).ToString();
                fpECSEffect.Columns["PntECS4"].Tag = Convert.ToByte(DsConfig.eEventCategories.eePECS4).ToString();
                fpECSEffect.Columns["PntECS5"].Tag = Convert.ToByte(DsConfig.eEventCategories.eePECS5).ToString();
                fpECSEffect.Columns["PntECS6"].Tag = Convert.ToByte(DsConfig.eEventCategories.eePECS6).ToString();
                fpECSEffect.Columns["PntECS7"].Tag = Convert.ToByte(DsConfig.eEventCategories.eePECS7).ToString();
                fpECSEffect.Columns["PntECS8"].Tag = Convert.ToByte(DsConfig.eEventCategories.eePECS8).ToString();

                // On the advisory grid, column names do not always mirror enum names: SysSwtTrbl
                // takes eeSusTrble, GrndFltTrbl takes eeEarthTrble, SitSlncd takes eeSilenced and
                // SysF1 takes eeSysLockOut1. The pairing has to be read from these lines, not
                // guessed from the names.
                fpAdvisoryEffect.Columns["OpgTrbl"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeOpgTrble).ToString();
                fpAdvisoryEffect.Columns["SBUSExpTrbl"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeExSblTrble).ToString();
                fpAdvisoryEffect.Columns["SBUSClsATrbl"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeSblTrble).ToString();
                fpAdvisoryEffect.Columns["SLCLoopTrbl"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeSLCTrble).ToString();
                fpAdvisoryEffect.Columns["ACLossTrbl"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeACTrbl).ToString();
                fpAdvisoryEffect.Columns["BattTrbl"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeBatTrble).ToString();
                fpAdvisoryEffect.Columns["GrndFltTrbl"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeEarthTrble).ToString();
                fpAdvisoryEffect.Columns["PhLineTrbl"].Tag = Convert.ToByte(DsConfig.eEventCategories.eePhlnTrble).ToString();
                fpAdvisoryEffect.Columns["RptAcctTrbl"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeRptTrble).ToString();
                fpAdvisoryEffect.Columns["PrntrTrbl"].Tag = Convert.ToByte(DsConfig.eEventCategories.eePrnTrble).ToString();
                fpAdvisoryEffect.Columns["AuxPwrTrbl"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeAuxTrble).ToString();
                fpAdvisoryEffect.Columns["SysSwtTrbl"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeSusTrble).ToString();
                fpAdvisoryEffect.Columns["GenTrbl"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeGenTrble).ToString();
                fpAdvisoryEffect.Columns["SitSlncd"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeSilenced).ToString();
                // SysF1 to SysF4 map in order to eeSysLockOut1 to eeSysLockOut4, and SyAuVc1 and
                // SyAuVc2 to eeSysAuxVc1 and eeSysAuxVc2.
                fpAdvisoryEffect.Columns["SysF1"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeSysLockOut1).ToString();
                fpAdvisoryEffect.Columns["SysF2"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeSysLockOut2).ToString();
                fpAdvisoryEffect.Columns["SysF3"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeSysLockOut3).ToString();
                fpAdvisoryEffect.Columns["SysF4"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeSysLockOut4).ToString();
                fpAdvisoryEffect.Columns["SyAuVc1"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeSysAuxVc1).ToString();
                fpAdvisoryEffect.Columns["SyAuVc2"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeSysAuxVc2).ToString();
                fpAdvisoryEffect.Columns["Trouble"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeTrouble).ToString();
                fpAdvisoryEffect.Columns["StPntAct"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeStepPoint).ToString();
                fpAdvisoryEffect.Columns["SysMic"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeSysMic).ToString();
                fpAdvisoryEffect.Columns["BackgroundMusic"].Tag = Convert.ToByte(DsConfig.eEventCategories.eeSysBgm).ToString();

                // Only the cause grid gets a context menu in this method; none of the effect grids
                // is given one here.
                fpCause.ContextMenuStrip = cmEvent;
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the caller is not told if
                // initialization stopped partway through.
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Binds the cause sheet's columns to data fields and sets the cell types of the panel
        /// column and of every effect column. Effect columns are addressed here by the
        /// category-number strings that vInitValues stores as Tags, not by the names used there.
        /// </summary>
        private void vBindMappingValues()
        {
            // One try covers every step, so a failure in any of them, such as the DataSet cast or
            // a column lookup, skips all later assignments and is only logged.
            try
            {
                #region "Cause & Effect"
                // DataField gives the field name each grid column reads from the bound data
                // source: "opgId", "panelId" and "zone" for the OpgID, PID and ZID columns.
                fpCause_Sheet1.Columns["OpgID"].DataField = "opgId";
                fpCause_Sheet1.Columns["PID"].DataField = "panelId";
                // dsConfiguration_f is cast to DataSet, which throws InvalidCastException if it
                // holds another type. Tables returns null when no table named NetworkMember
                // exists, and that value is passed to PanelCellType as is. The resulting cell type
                // applies to every cell in the PID column.
                fpCause_Sheet1.Columns["PID"].CellType = new PanelCellType(((DataSet)ucParent_p.dsConfiguration_f).Tables["NetworkMember"]);
                // ZID gets only a DataField; its cell type is left as set elsewhere.
                fpCause_Sheet1.Columns["ZID"].DataField = "zone";
                // Each column gets its own new MappingCellType instance rather than one shared
                // object. The key is built exactly as in vInitValues: if eeManualPull's underlying
                // value were 5, the key would be "5", the same string stored in the ManPull
                // column's Tag.
                fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeManualPull).ToString()].CellType = new MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeWaterflow).ToString()].CellType = new MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeZoneAlarm).ToString()].CellType = new MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeZoneSuper).ToString()].CellType = new MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeZoneAux1).ToString()].CellType = new MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeZoneAux2).ToString()].CellType = new MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eePreAlarm).ToString()].CellType = new MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeIntAlert).ToString()].CellType = new MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeIntRelease).ToString()].CellType = new MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeCoAlarm).ToString()].CellType = new MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeCoSuper).ToString()].CellType = new MappingCellType();

                // These are the same eight system categories, in the same order, as the system Tag
                // assignments in vInitValues.
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeSysfire).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeFiredrill).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeSysAux1).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeSysAux2).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeSysSup).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeSysPreAlarm).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeSysCoAlarm).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeSysCoSup).ToString()].CellType = new MappingCellType();

                // These fifteen ECS categories are eeECSalm, eeECSsup, eeECSaux1 to eeECSaux4, and
                // eeECS0 to eeECS8.
                fpECSEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeECSalm).ToString()].CellType = new MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeECSsup).ToString()].CellType = new MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeECSaux1).ToString()].CellType = new MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeECSaux2).ToString()].CellType = new MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeECSaux3).ToString()].CellType = new MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeECSaux4).ToString()].CellType = new MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeECS0).ToString()].CellType = new MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeECS1).ToString()].CellType = new MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeECS2).ToString()].CellType = new MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeECS3).ToString()].CellType = new MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeECS4).ToString()].CellType = new MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeECS5).ToString()].CellType = new MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeECS6).ToString()].CellType = new MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeECS7).ToString()].CellType = new MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeECS8).ToString()].CellType = new MappingCellType();

                // The eight eePECS categories go on the same ECS grid, after the fifteen above.
                fpECSEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eePECS1).ToString()].CellType = new MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eePECS2).ToString()].CellType = new MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eePECS3).ToString()].CellType = new MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eePECS4).ToString()].CellType = new MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eePECS5).ToString()].CellType = new MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eePECS6).ToString()].CellType = new MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eePECS7).ToString()].CellType = new MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eePECS8).ToString()].CellType = new MappingCellType();

                // These are the first fourteen advisory categories, from eeOpgTrble through
                // eeSilenced.
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeOpgTrble).ToString()].CellType = new MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeExSblTrble).ToString()].CellType = new MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeSblTrble).ToString()].CellType = new MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeSLCTrble).ToString()].CellType = new MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeACTrbl).ToString()].CellType = new MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeBatTrble).ToString()].CellType = new MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeEarthTrble).ToString()].CellType = new MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eePhlnTrble).ToString()].CellType = new MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeRptTrble).ToString()].CellType = new MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eePrnTrble).ToString()].CellType = new MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeAuxTrble).ToString()].CellType = new MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeSusTrble).ToString()].CellType = new MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeGenTrble).ToString()].CellType = new MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeSilenced).ToString()].CellType = new MappingCellType();

                // These are the remaining ten advisory categories. Together with the fourteen
                // above they cover all 24 Tag assignments made for fpAdvisoryEffect in
                // vInitValues.
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeSysLockOut1).ToString()].CellType = new MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeSysLockOut2).ToString()].CellType = new MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeSysLockOut3).ToString()].CellType = new MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeSysLockOut4).ToString()].CellType = new MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeSysAuxVc1).ToString()].CellType = new MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeSysAuxVc2).ToString()].CellType = new MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeTrouble).ToString()].CellType = new MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeStepPoint).ToString()].CellType = new MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeSysMic).ToString()].CellType = new MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.eeSysBgm).ToString()].CellType = new MappingCellType();
                #endregion
            }
            catch (Exception ex)
            {
                // As in vInitValues, the exception is only logged, and the caller cannot tell how
                // far the binding got.
                clsLogger.LogMessageToFile(ex);
            }
          
            
        }
       
        #endregion
    }
}
