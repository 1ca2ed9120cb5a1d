/*
 * Edits the default mapping characteristics for each event category in a spread grid: each column
 * is one category and each row one characteristic (Enabled, Latching, Silenceable, Output Pattern
 * and four timers). The constructor copies the configuration's MappingTemplate table into
 * dtTemplate_p, retags the columns with category numbers, records the original widths, builds the
 * two context menus, assigns row cell types and fills the grid from the copy. Right-click or
 * typing on a single-row selection either attaches a yes/no or cadence menu or opens a frmIP timer
 * dialog, and the chosen value is written to every selected column. Any change to the grid's data
 * model sets bValueChanged_f. OK copies the grid into the configuration table only when something
 * changed and at least one category is enabled, while Load, Save and Restore Defaults work only on
 * the local copy.
 */
using BrasaNo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Lang;
using SyreLix.Ui.v5.Forms;
using SyreLix.Utility;

namespace SyreLix.Ui.v5.Dialogs
{
    public partial class frmMappingTemplates : Form
    {
        #region Private Member Variables
        /// <summary>
        /// Row index that the menu and timer writers target; taken from the active row by
        /// vGetTemplateSelections.
        /// </summary>
        private int iSelRow_p = -1;
        /// <summary>
        /// Selection shape from vGetTemplateSelections: 1 when the selection lies on one row, -1
        /// when it spans rows, 0 when nothing is selected or the scan failed. Click and key
        /// handlers act only on 1.
        /// </summary>
        private int iSelRowCount_p = -1;
       
        /// <summary>
        /// Tooltip for the spread, configured in vSetUIText.
        /// </summary>
        private ToolTip tpToolTip_p = new ToolTip();
        #endregion

        /// <summary>
        /// Builds only the localized UI; the data fields stay null, so the selection, save and
        /// populate paths log exceptions if used from this constructor.
        /// </summary>
        public frmMappingTemplates()
        {
            InitializeComponent();
            vSetUIText();
        }

        /// <summary>
        /// Working constructor; the configuration table is edited only through btnOk_Click,
        /// everything else goes through the copy in dtTemplate_p.
        /// </summary>
        public frmMappingTemplates(dsConfigDefaults _objdsConfigDef, DsConfig _objDSConfig)
        {
            InitializeComponent();
            vSetUIText();

            try
            {
                objdsConfigDefaults_p = _objdsConfigDef;
                objdsConfiguration_f = _objDSConfig;

                htSpreadColWidth_p = new Hashtable();

                // Works on a copy so that loading a file or restoring defaults never alters the
                // live configuration until OK is pressed.
                dtTemplate_p = objdsConfiguration_f.Tables["MappingTemplate"].Copy();

                // Escape is given no spread action, so pressing it in the grid does nothing inside
                // the spread.
                InputMap im = fpMappingCharacteristics.GetInputMap(InputMapMode.WhenAncestorOfFocused);
                //remove a few mappings so that spread does not process these keys
                im.Put(new Keystroke(Keys.Escape, Keys.None), SpreadActions.None);

                // Return is cleared in both the ancestor-of-focused and focused maps so the spread
                // never consumes Enter; with KeyPreview on, the key reaches
                // frmMappingTemplates_KeyUp, which presses OK.
                InputMap im1 = fpMappingCharacteristics.GetInputMap(InputMapMode.WhenAncestorOfFocused);
                //remove a few mappings so that spread does not process these keys
                im1.Put(new Keystroke(Keys.Return, Keys.None), SpreadActions.None);

                InputMap im2 = fpMappingCharacteristics.GetInputMap(InputMapMode.WhenFocused);
                //remove a few mappings so that spread does not process these keys
                im2.Put(new Keystroke(Keys.Return, Keys.None), SpreadActions.None);

                // subscribe to event in the spreadsheet
                DefaultSheetDataModel datamodel = (DefaultSheetDataModel)fpMappingCharacteristics_Sheet1.Models.Data;
                // Every write to a cell, by the user or by vPopulateTemplate, raises this event
                // and marks the grid as changed.
                datamodel.Changed += new SheetDataModelEventHandler(model_Changed);

                // Replaces the name tags set in InitializeComponent with the category number as a
                // string, which is the value stored in the template rows' category field. From
                // here on every column lookup uses this number string, so the name tags no longer
                // match any column.
                fpMappingCharacteristics_Sheet1.Columns["ManPull"].Tag = System.Convert.ToByte(DsConfig.eEventCategories.Device_Manual_Station).ToString();
                fpMappingCharacteristics_Sheet1.Columns["WaterFlow"].Tag = System.Convert.ToByte(DsConfig.eEventCategories.Device_Waterflow_Sprinkler).ToString();
                fpMappingCharacteristics_Sheet1.Columns["Det"].Tag = System.Convert.ToByte(DsConfig.eEventCategories.Device_Detector).ToString();
                fpMappingCharacteristics_Sheet1.Columns["Super"].Tag = System.Convert.ToByte(DsConfig.eEventCategories.Supervisory).ToString();
                fpMappingCharacteristics_Sheet1.Columns["Aux1"].Tag = System.Convert.ToByte(DsConfig.eEventCategories.Auxillary_Initiating_1).ToString();
                fpMappingCharacteristics_Sheet1.Columns["Aux2"].Tag = System.Convert.ToByte(DsConfig.eEventCategories.Auxillary_Initiating_2).ToString();
                fpMappingCharacteristics_Sheet1.Columns["PreAlarm"].Tag = System.Convert.ToByte(DsConfig.eEventCategories.Prealarm).ToString();
                fpMappingCharacteristics_Sheet1.Columns["InterlockAlert"].Tag = System.Convert.ToByte(DsConfig.eEventCategories.Interlock_Alert).ToString();
                fpMappingCharacteristics_Sheet1.Columns["InterlockRelease"].Tag = System.Convert.ToByte(DsConfig.eEventCategories.Interlock_Release).ToString();
                fpMappingCharacteristics_Sheet1.Columns["Trouble"].Tag = System.Convert.ToByte(DsConfig.eEventCategories.Trouble).ToString();
                fpMappingCharacteristics_Sheet1.Columns["CoAlarm"].Tag = System.Convert.ToByte(DsConfig.eEventCategories.Reserved_2).ToString();
                fpMappingCharacteristics_Sheet1.Columns["CoSupervisory"].Tag = System.Convert.ToByte(DsConfig.eEventCategories.Reserved_1).ToString();
                fpMappingCharacteristics_Sheet1.Columns["StatusPoint"].Tag = System.Convert.ToByte(DsConfig.eEventCategories.Status_Point).ToString();

                // Stores the spread's starting width under the control's name and each column's
                // starting width under its category string; vResizeMappingTemplateSpread scales
                // from these. The lookups need the retagging above to have run first, and
                // Hashtable.Add throws on a repeated key, which would end the constructor early
                // through the catch below.
                htSpreadColWidth_p.Add("fpMappingCharacteristics", fpMappingCharacteristics.Width);
                htSpreadColWidth_p.Add(System.Convert.ToByte(DsConfig.eEventCategories.Device_Manual_Station).ToString(), fpMappingCharacteristics_Sheet1.Columns[System.Convert.ToByte(DsConfig.eEventCategories.Device_Manual_Station).ToString()].Width);
                htSpreadColWidth_p.Add(System.Convert.ToByte(DsConfig.eEventCategories.Device_Waterflow_Sprinkler).ToString(), fpMappingCharacteristics_Sheet1.Columns[System.Convert.ToByte(DsConfig.eEventCategories.Device_Waterflow_Sprinkler).ToString()].Width);
                htSpreadColWidth_p.Add(System.Convert.ToByte(DsConfig.eEventCategories.Device_Detector).ToString(), fpMappingCharacteristics_Sheet1.Columns[System.Convert.ToByte(DsConfig.eEventCategories.Device_Detector).ToString()].Width);
                htSpreadColWidth_p.Add(System.Convert.ToByte(DsConfig.eEventCategories.Supervisory).ToString(), fpMappingCharacteristics_Sheet1.Columns[System.Convert.ToByte(DsConfig.eEventCategories.Supervisory).ToString()].Width);
                htSpreadColWidth_p.Add(System.Convert.ToByte(DsConfig.eEventCategories.Auxillary_Initiating_1).ToString(), fpMappingCharacteristics_Sheet1.Columns[System.Convert.ToByte(DsConfig.eEventCategories.Auxillary_Initiating_1).ToString()].Width);
                htSpreadColWidth_p.Add(System.Convert.ToByte(DsConfig.eEventCategories.Auxillary_Initiating_2).ToString(), fpMappingCharacteristics_Sheet1.Columns[System.Convert.ToByte(DsConfig.eEventCategories.Auxillary_Initiating_2).ToString()].Width);
                htSpreadColWidth_p.Add(System.Convert.ToByte(DsConfig.eEventCategories.Prealarm).ToString(), fpMappingCharacteristics_Sheet1.Columns[System.Convert.ToByte(DsConfig.eEventCategories.Prealarm).ToString()].Width);
                htSpreadColWidth_p.Add(System.Convert.ToByte(DsConfig.eEventCategories.Interlock_Alert).ToString(), fpMappingCharacteristics_Sheet1.Columns[System.Convert.ToByte(DsConfig.eEventCategories.Interlock_Alert).ToString()].Width);
                htSpreadColWidth_p.Add(System.Convert.ToByte(DsConfig.eEventCategories.Interlock_Release).ToString(), fpMappingCharacteristics_Sheet1.Columns[System.Convert.ToByte(DsConfig.eEventCategories.Interlock_Release).ToString()].Width);
                htSpreadColWidth_p.Add(System.Convert.ToByte(DsConfig.eEventCategories.Trouble).ToString(), fpMappingCharacteristics_Sheet1.Columns[System.Convert.ToByte(DsConfig.eEventCategories.Trouble).ToString()].Width);
                htSpreadColWidth_p.Add(System.Convert.ToByte(DsConfig.eEventCategories.Reserved_2).ToString(), fpMappingCharacteristics_Sheet1.Columns[System.Convert.ToByte(DsConfig.eEventCategories.Reserved_2).ToString()].Width);
                htSpreadColWidth_p.Add(System.Convert.ToByte(DsConfig.eEventCategories.Reserved_1).ToString(), fpMappingCharacteristics_Sheet1.Columns[System.Convert.ToByte(DsConfig.eEventCategories.Reserved_1).ToString()].Width);
                htSpreadColWidth_p.Add(System.Convert.ToByte(DsConfig.eEventCategories.Status_Point).ToString(), fpMappingCharacteristics_Sheet1.Columns[System.Convert.ToByte(DsConfig.eEventCategories.Status_Point).ToString()].Width);

                // Order matters: the menus and cell types must exist before values are written,
                // and populating fires model_Changed, which is why the change flag is cleared only
                // after vPopulateTemplate.
                vFillDropDownMenu();
                vBindTemplateSpread();
                vPopulateTemplate();
                //Flag to indicate that value in spread changed
                bValueChanged_f = false;
            }
            catch (Exception ex)
            {
                // Any failure leaves the dialog open with whatever setup had completed; nothing is
                // rethrown.
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Replaces the texts from InitializeComponent with localized strings. Only labels and
        /// titles change, never tags, so the row and column lookups by tag keep working whatever
        /// the language.
        /// </summary>
        private void vSetUIText()
        {
            try
            {

                // Delays are in milliseconds: the tip appears after 1 s, stays 5 s and reappears
                // after 0.5 s when moving between controls.
                tpToolTip_p.AutoPopDelay = 5000;
                tpToolTip_p.InitialDelay = 1000;
                tpToolTip_p.ReshowDelay = 500;
                tpToolTip_p.SetToolTip(fpMappingCharacteristics, clsLang.strGetValue(clsLang.SKSS_RTCLICKCOLTTIP));

                // Form fields
                this.Text = clsLang.strGetValue(clsLang.SKSS_MAPCHARACTERISTICS);
                lblHeader.Text = clsLang.strGetValue(clsLang.SKSS_MAPCHHDR);
                // Menu Text
                mmnuFileMappingCharacteristics.Text = clsLang.strGetValue(clsLang.SKSS_FILE);
                mnuiFileLoadMappingCharacteristicsFile.Text = clsLang.strGetValue(clsLang.SKSS_LOADMAPFILE);
                mnuiFileSaveMappingCharacteristicsFile.Text = clsLang.strGetValue(clsLang.SKSS_SAVEMAPFILE);
                // Labels
                lblPath.Text = clsLang.strGetValue(clsLang.SKSS_PATHTOACCTFILE);
                lblMappingCharacteristicsFileName.Text = clsLang.strGetValue(clsLang.SKSS_FILELOADED);
                // Spread Mapping
                fpMappingCharacteristics_Sheet1.Columns.Get(0).Label = clsLang.strGetValue(clsLang.SKSS_MANPULL);
                fpMappingCharacteristics_Sheet1.Columns.Get(1).Label = clsLang.strGetValue(clsLang.SKSS_WFLOW);
                fpMappingCharacteristics_Sheet1.Columns.Get(2).Label = clsLang.strGetValue(clsLang.SKSS_DET);
                fpMappingCharacteristics_Sheet1.Columns.Get(3).Label = clsLang.strGetValue(clsLang.SKSS_AUX1);
                fpMappingCharacteristics_Sheet1.Columns.Get(4).Label = clsLang.strGetValue(clsLang.SKSS_AUX2);
                fpMappingCharacteristics_Sheet1.Columns.Get(5).Label = clsLang.strGetValue(clsLang.SKSS_PREALM);
                fpMappingCharacteristics_Sheet1.Columns.Get(6).Label = clsLang.strGetValue(clsLang.SKSS_ILOCKALERT);
                fpMappingCharacteristics_Sheet1.Columns.Get(7).Label = clsLang.strGetValue(clsLang.SKSS_ILOCKRELEASE);
                fpMappingCharacteristics_Sheet1.Columns.Get(8).Label = clsLang.strGetValue(clsLang.SKSS_SUPER);
                fpMappingCharacteristics_Sheet1.Columns.Get(9).Label = clsLang.strGetValue(clsLang.SKSS_TROUBLE);
                fpMappingCharacteristics_Sheet1.Columns.Get(10).Label = clsLang.strGetValue(clsLang.SKSS_ZONECOALARM);
                fpMappingCharacteristics_Sheet1.Columns.Get(11).Label = clsLang.strGetValue(clsLang.SKSS_ZONECOSUP);
                fpMappingCharacteristics_Sheet1.Columns.Get(12).Label = clsLang.strGetValue(clsLang.SKSS_STATUSPNTACT);

                fpMappingCharacteristics_Sheet1.Rows.Get(0).Label = clsLang.strGetValue(clsLang.SKSS_ENABLED);
                fpMappingCharacteristics_Sheet1.Rows.Get(1).Label = clsLang.strGetValue(clsLang.SKSS_LATCHING);
                fpMappingCharacteristics_Sheet1.Rows.Get(2).Label = clsLang.strGetValue(clsLang.SKSS_SIL);
                fpMappingCharacteristics_Sheet1.Rows.Get(3).Label = clsLang.strGetValue(clsLang.SKSS_OUTPUTPATTERN);
                fpMappingCharacteristics_Sheet1.Rows.Get(4).Label = clsLang.strGetValue(clsLang.SKSS_SILENCEINHIBIT);
                fpMappingCharacteristics_Sheet1.Rows.Get(5).Label = clsLang.strGetValue(clsLang.SKSS_AUTOSILENCE);
                fpMappingCharacteristics_Sheet1.Rows.Get(6).Label = clsLang.strGetValue(clsLang.SKSS_AUTOUNSILENCE);
                fpMappingCharacteristics_Sheet1.Rows.Get(7).Label = clsLang.strGetValue(clsLang.SKSS_STARTUPDELAY);

                // openFile and saveFile
                dcSaveFile.Title = clsLang.strGetValue(clsLang.SKSS_SAVEMAPCHFILEAS);
                dcOpenFile.Title = clsLang.strGetValue(clsLang.SKSS_OPENMAPCHFILEAS);

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Sets the flag on any data model change; nothing in this form clears it again after
        /// construction, so it stays true even after a save.
        /// </summary>
        private void model_Changed(object sender, SheetDataModelEventArgs e)
        {
            bValueChanged_f = true;
        }

        #region Private Functions
        /// <summary>
        /// Fills cmYesNo and cmCadence from the parallel value and display lists in
        /// dsConfigDefaults. Item i shows lststrDisp[i] and carries lstiValue[i] in its Tag, which
        /// the ItemClicked handlers write into the cells. The two blocks have separate try blocks,
        /// so a failure filling one menu still lets the other be built, and items added before a
        /// failure stay in the menu.
        /// </summary>
        private void vFillDropDownMenu()
        {

            List<string> lstiValue = new List<string>();
            List<string> lststrDisp = new List<string>();

            try
            {
                objdsConfigDefaults_p.Fill_Yes_No(ref lstiValue, ref lststrDisp);
                for (int i = 0; i < lststrDisp.Count; i++)
                {
                    string sKey = "cmi" + lststrDisp[i];
                    ToolStripMenuItem toolMenuItem = new ToolStripMenuItem();
                    toolMenuItem.Name = sKey;
                    toolMenuItem.Text = lststrDisp[i];
                    toolMenuItem.Tag = lstiValue[i];
                    cmYesNo.Items.Add(toolMenuItem);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }

            // New lists, because the Fill methods take them by ref and the yes/no entries must not
            // carry over into the cadence menu.
            lstiValue = new List<string>();
            lststrDisp = new List<string>();

            try
            {
                objdsConfigDefaults_p.Fill_Mapping_Station_Cadence(ref lstiValue, ref lststrDisp);
                for (int i = 0; i < lststrDisp.Count; i++)
                {
                    string sKey = "cmi" + lststrDisp[i];
                    ToolStripMenuItem toolMenuItem = new ToolStripMenuItem();
                    toolMenuItem.Name = sKey;
                    toolMenuItem.Tag = lstiValue[i];
                    toolMenuItem.Text = lststrDisp[i];
                    cmCadence.Items.Add(toolMenuItem);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Yes/no rows and the output pattern row get custom cell types built from the defaults
        /// dataset; the four timer rows keep the general cell type and are edited through frmIP.
        /// </summary>
        private void vBindTemplateSpread()
        {
            try
            {
                fpMappingCharacteristics_Sheet1.Rows["Enabled"].CellType = new YesNoCellType(objdsConfigDefaults_p);
                fpMappingCharacteristics_Sheet1.Rows["Latching"].CellType = new YesNoCellType(objdsConfigDefaults_p);
                fpMappingCharacteristics_Sheet1.Rows["Silenceable"].CellType = new YesNoCellType(objdsConfigDefaults_p);
                
                fpMappingCharacteristics_Sheet1.Rows["OutputPattern"].CellType = new MappingCadenceCellType(objdsConfigDefaults_p);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Writes one column per template row: the row's category string picks the column and its
        /// eight fields fill the eight characteristic rows. A category with no matching column
        /// raises an exception that ends the loop, so rows processed before it stay in the grid and
        /// later ones are skipped. Values from earlier loads in columns not covered are left as
        /// they were.
        /// </summary>
        private void vPopulateTemplate()
        {
            try
            {
                foreach (DataRow row in dtTemplate_p.Rows)
                {
                    fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["Enabled"].Index, fpMappingCharacteristics_Sheet1.Columns[row["category"].ToString()].Index].Value = row["fEnabled"];
                    fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["Latching"].Index, fpMappingCharacteristics_Sheet1.Columns[row["category"].ToString()].Index].Value = row["fLatching"];
                    fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["Silenceable"].Index, fpMappingCharacteristics_Sheet1.Columns[row["category"].ToString()].Index].Value = row["fSilenceable"];
                    fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["OutputPattern"].Index, fpMappingCharacteristics_Sheet1.Columns[row["category"].ToString()].Index].Value = row["cadence"];
                    fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["SilenceInhibit"].Index, fpMappingCharacteristics_Sheet1.Columns[row["category"].ToString()].Index].Value = row["silenceInhibitTimer"];
                    fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["AutoSilence"].Index, fpMappingCharacteristics_Sheet1.Columns[row["category"].ToString()].Index].Value = row["autoSilenceTimer"];
                    fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["AutoUnsilence"].Index, fpMappingCharacteristics_Sheet1.Columns[row["category"].ToString()].Index].Value = row["autoUnsilenceTimer"];
                    fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["StartupDelay"].Index, fpMappingCharacteristics_Sheet1.Columns[row["category"].ToString()].Index].Value = row["startupDelayTimer"];
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Returns true as soon as any column's Enabled cell converts to true. The table is only
        /// used to find the row for each column's category; the tested value always comes from the
        /// grid. Example: only column 12 enabled means columns 0 to 11 give false and the loop
        /// returns true at i = 12. A column whose category has no row, or a cell value
        /// Convert.ToBoolean cannot parse, throws and the method returns false through the catch.
        /// </summary>
        private bool bAtLeastOneEnabled(DataTable _dtToSave)
        {
            bool bValue = false;
            try
            {
                DataRow[] drTemplate;
                for (int i = 0; i < fpMappingCharacteristics_Sheet1.ColumnCount; i++)
                {
                    // The column tag is a number string, so the filter reads, for example,
                    // category = 3.
                    drTemplate = _dtToSave.Select("category = " + fpMappingCharacteristics_Sheet1.Columns[i].Tag);
                    bValue = Convert.ToBoolean(fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["Enabled"].Index, fpMappingCharacteristics_Sheet1.Columns[drTemplate[0]["category"].ToString()].Index].Value);
                    if (bValue == true)
                        return true;
                }
                return bValue;
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return bValue;
            }
        }

        /// <summary>
        /// Copies the grid into the given table, one table row per column, matched by the category
        /// number in the column tag. Each column has its own try, so a category missing from the
        /// table only skips that column. AcceptChanges after each column leaves the table's rows
        /// marked unchanged, so the table does not report these edits as pending changes
        /// afterwards.
        /// </summary>
        private void vSaveTemplate(DataTable _dtToSave)
        {
            for (int i = 0; i < fpMappingCharacteristics_Sheet1.ColumnCount; i++)
            {
                try
                {
                    DataRow[] drTemplate = _dtToSave.Select("category = " + fpMappingCharacteristics_Sheet1.Columns[i].Tag);
                    
                    int iCol = fpMappingCharacteristics_Sheet1.Columns[drTemplate[0]["category"].ToString()].Index;
                    drTemplate[0]["fEnabled"] = fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["Enabled"].Index, iCol].Value;
                    drTemplate[0]["fLatching"] = fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["Latching"].Index, iCol].Value;
                    drTemplate[0]["fSilenceable"] = fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["Silenceable"].Index, iCol].Value;
                    drTemplate[0]["cadence"] = fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["OutputPattern"].Index, iCol].Value;
                    drTemplate[0]["silenceInhibitTimer"] = fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["SilenceInhibit"].Index, iCol].Value;
                    drTemplate[0]["autoSilenceTimer"] = fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["AutoSilence"].Index, iCol].Value;
                    drTemplate[0]["autoUnsilenceTimer"] = fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["AutoUnsilence"].Index, iCol].Value;
                    drTemplate[0]["startupDelayTimer"] = fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["StartupDelay"].Index, iCol].Value;
                    _dtToSave.AcceptChanges();
                }
                catch (Exception ex)
                {
                    SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                }
            }

        }

        /// <summary>
        /// Turns the spread's selection into iSelRow_p and lstiSelCol_p for the menu and timer
        /// writers. A single range covering several rows, or ranges starting on different rows,
        /// gives -1. Otherwise the columns of all ranges are listed; a whole-row range reports
        /// Column and ColumnCount as -1 and is expanded to every column. Example: ranges at row 3
        /// covering columns 2 to 4 and column 7 give lstiSelCol_p = [2, 3, 4, 7] and iSelRowCount_p
        /// = 1. With no ranges the active cell alone is used. When GetSelections returns null, the
        /// previous values stay in place.
        /// </summary>
        private void vGetTemplateSelections()
        {
            acrArr_p = fpMappingCharacteristics_Sheet1.GetSelections();

            try
            {
                if (acrArr_p != null)
                {
                    int i = 0;
                    int iStartCol = 0;
                    int iSelCol = 0;
                    int iCount = 0;
                    iSelRowCount_p = 0;
                    lstiSelCol_p = new List<int>();
                    if (acrArr_p.Length > 0)
                    {
                        int iStartRow = acrArr_p[0].Row;
                        if ((acrArr_p.Length == 1) && (acrArr_p[0].RowCount > 1))
                        {
                            iSelRowCount_p = -1;
                            return;
                        }
                        for (int j = 0; j < acrArr_p.Length; j++)
                        {
                            if (acrArr_p[j].Row == iStartRow)
                            {
                                iSelRowCount_p = 1;
                            }
                            else
                            {
                                iSelRowCount_p = -1;
                                return;
                            }
                        }

                        if (iSelRowCount_p == 1)
                        {
                            // The target row is the active row, not the range's row; the two are
                            // expected to coincide when the selection lies on one row.
                            iSelRow_p = fpMappingCharacteristics_Sheet1.ActiveRowIndex;
                            for (int j = 0; j < acrArr_p.Length; j++)
                            {

                                iCount = acrArr_p[j].ColumnCount;
                                iSelCol = acrArr_p[j].Column;

                                if (acrArr_p[j].Column == -1 && acrArr_p[j].ColumnCount == -1)
                                {
                                    iCount = fpMappingCharacteristics_Sheet1.ColumnCount;
                                    iSelCol = 0;
                                }


                                iStartCol = iSelCol;
                                // Overlapping ranges add the same index twice; the later write to
                                // that cell simply repeats.
                                for (i = iStartCol; i < (iSelCol + iCount); i++)
                                {
                                    lstiSelCol_p.Add(i);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (fpMappingCharacteristics_Sheet1.ActiveRow != null)
                        {
                            iSelRowCount_p = 1;
                            iSelRow_p = fpMappingCharacteristics_Sheet1.ActiveRowIndex;
                            lstiSelCol_p.Add(fpMappingCharacteristics_Sheet1.ActiveColumnIndex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                iSelRowCount_p = 0;
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Writes the cadence value to every selected column of the target row. The list comes from
        /// the last vGetTemplateSelections call; if it is still null, the exception is logged and
        /// no cell changes.
        /// </summary>
        private void vSetMappingCadenceCellValue(int _iTag)
        {
            try
            {
                int iCol = 0;
                for (int i = lstiSelCol_p.Count; i > 0; i--)
                {
                    iCol = lstiSelCol_p[i - 1];
                    fpMappingCharacteristics_Sheet1.Cells[iSelRow_p, iCol].Value = _iTag;
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Same as the cadence writer but stores the yes/no item's Tag string as the cell value.
        /// </summary>
        private void vSetYesNOCellValue(string _strTag)
        {
            try
            {
                int iCol = 0;
                for (int i = lstiSelCol_p.Count; i > 0; i--)
                {
                    iCol = lstiSelCol_p[i - 1];
                    fpMappingCharacteristics_Sheet1.Cells[iSelRow_p, iCol].Value = _strTag;
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Opens frmIP with the target row's tag (for example AutoSilence) and seeds it with the
        /// typed character, or with the active cell's value when null is passed. Only an OK result
        /// writes, and the dialog's final value goes into every selected column. Example: typing 5
        /// on the Auto Silence row with columns 0 and 3 selected starts the dialog at "5" and, on
        /// OK, both cells receive the entered value.
        /// </summary>
        private void vSetTimerValue(string _strEnterVal)
        {
            try
            {
                frmIP_p = new frmIP(fpMappingCharacteristics_Sheet1.Rows[iSelRow_p].Tag.ToString());
                if (_strEnterVal != null)
                {
                    frmIP_p.objIP_f = _strEnterVal;
                }
                else
                {
                    frmIP_p.objIP_f = fpMappingCharacteristics_Sheet1.ActiveCell.Value;
                }


                if (frmIP_p.ShowDialog() == DialogResult.OK)
                {
                    int iCol = 0;
                    for (int i = lstiSelCol_p.Count; i > 0; i--)
                    {
                        iCol = lstiSelCol_p[i - 1];
                        fpMappingCharacteristics_Sheet1.Cells[iSelRow_p, iCol].Value = frmIP_p.objIP_f;
                    }
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Scales each visible column by current spread width divided by the starting width stored
        /// in the constructor. Both branches give the same ratio. Example: start 1124, now 1405,
        /// ratio 1.25, so an 80-wide column becomes 100. Columns are found in the table by their
        /// tag, which must be the category string set in the constructor; hidden columns keep their
        /// width.
        /// </summary>
        private void vResizeMappingTemplateSpread()
        {
            try
            {
                float fADUSpreadWidth = 0;
                float fWidth = 0;
                int iCount = 0;

                foreach (Column column in fpMappingCharacteristics_Sheet1.Columns)
                {
                    if (column.Visible)
                        iCount++;
                }

                if (fpMappingCharacteristics.Width >= Convert.ToSingle(htSpreadColWidth_p["fpMappingCharacteristics"]))
                {
                    fWidth = (fpMappingCharacteristics.Width / Convert.ToSingle(htSpreadColWidth_p["fpMappingCharacteristics"]));
                }
                else if (fpMappingCharacteristics.Width < Convert.ToSingle(htSpreadColWidth_p["fpMappingCharacteristics"]))
                {
                    fWidth = fpMappingCharacteristics.Width / Convert.ToSingle(htSpreadColWidth_p["fpMappingCharacteristics"]);
                }


                foreach (Column column in fpMappingCharacteristics_Sheet1.Columns)
                {
                    if (column.Visible)
                    {
                        column.Width = (Convert.ToSingle(htSpreadColWidth_p[column.Tag.ToString()])) *fWidth;
                        fADUSpreadWidth = fADUSpreadWidth + column.Width;
                    }
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #region Event Handlers
        void fpMappingTemplateCharacteristics_CellClick(object sender, CellClickEventArgs e)
        {
            // Clearing the menu on every click keeps a menu attached for a yes/no row from opening
            // on a timer or cadence row.
            fpMappingCharacteristics.ContextMenuStrip = null;
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Right-clicking inside the current selection keeps a multi-cell selection so one
                // menu choice can fill several cells; outside it, the clicked cell becomes active.
                if (!fpMappingCharacteristics_Sheet1.Models.Selection.IsSelected(e.Row, e.Column))
                    fpMappingCharacteristics_Sheet1.SetActiveCell(e.Row, e.Column);

                vGetTemplateSelections();
                // Selections spanning rows get no menu and no dialog, because rows need different
                // value types.
                if (iSelRowCount_p == 1)
                {
                    switch (fpMappingCharacteristics_Sheet1.Rows[iSelRow_p].Tag.ToString())
                    {
                        case ("Enabled"):
                        case ("Latching"):
                        case ("Silenceable"):
                            // The menu is only attached here; the spread then uses it as its
                            // context menu for the right-click.
                            fpMappingCharacteristics.ContextMenuStrip = cmYesNo;
                            break;
                        case ("OutputPattern"):
                            fpMappingCharacteristics.ContextMenuStrip = cmCadence;
                            break;
                        case ("SilenceInhibit"):
                        case ("AutoSilence"):
                        case ("AutoUnsilence"):
                        case ("StartupDelay"):
                            // Timer rows open the input dialog at once, seeded with the active
                            // cell's value.
                            vSetTimerValue(null);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Keyboard path to the same editors: a letter or space opens the yes/no or cadence menu, a
        /// digit opens the timer dialog seeded with that digit, and a space on a timer row opens it
        /// with the current value. Other characters do nothing.
        /// </summary>
        void fpMappingTemplateCharacteristics_KeyPress(object sender, KeyPressEventArgs e)
        {
            fpMappingCharacteristics.ContextMenuStrip = null;
            vGetTemplateSelections();
            if (iSelRowCount_p == 1)
            {
                // Converting to client coordinates and back leaves point at the cursor's screen
                // position, which ContextMenuStrip.Show expects.
                Point point = this.PointToClient(Cursor.Position);
                Point pt = this.PointToScreen(point);
                point.X = pt.X;
                point.Y = this.PointToScreen(point).Y;
                //
                switch (fpMappingCharacteristics_Sheet1.Rows[iSelRow_p].Tag.ToString())
                {
                    case ("Enabled"):
                    case ("Latching"):
                    case ("Silenceable"):
                        if (!(Char.IsLetter(e.KeyChar) || e.KeyChar == ' '))
                            break;
                        fpMappingCharacteristics.ContextMenuStrip = cmYesNo;
                        cmYesNo.Show(point);
                        break;
                    case ("OutputPattern"):
                        if (!(Char.IsLetter(e.KeyChar) || e.KeyChar == ' '))
                            break;
                        fpMappingCharacteristics.ContextMenuStrip = cmCadence;
                        cmCadence.Show(point);
                        break;
                    case ("SilenceInhibit"):
                    case ("AutoSilence"):
                    case ("AutoUnsilence"):
                    case ("StartupDelay"):
                        if (Char.IsNumber(e.KeyChar))
                            vSetTimerValue(e.KeyChar.ToString());
                        else if (e.KeyChar == ' ')
                            vSetTimerValue(null);
                        break;
                }
            }
        }

        

        /// <summary>
        /// Key code 13 is Enter. KeyPreview is on and the spread ignores Return, so Enter anywhere
        /// in the dialog acts like clicking OK.
        /// </summary>
        private void frmMappingTemplates_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
                btnOk.PerformClick();
        }

        private void cmYesNo_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The Tag is the value string stored by vFillDropDownMenu for the chosen yes/no entry.
            vSetYesNOCellValue(e.ClickedItem.Tag.ToString());
        }

        private void cmCadence_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Cadence values are stored in the cells as integers, unlike the yes/no strings.
            vSetMappingCadenceCellValue(Convert.ToInt32(e.ClickedItem.Tag));
        }

        /// <summary>
        /// Replaces the local copy with the file's rows and redisplays them. Since populating marks
        /// the grid changed, pressing OK afterwards applies the loaded values to the configuration.
        /// If ReadXml fails after Clear, the copy is left empty or partial while the grid keeps its
        /// earlier values.
        /// </summary>
        private void tsBtnLoadTemplate_Click(object sender, EventArgs e)
        {
            if (dcOpenFile.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    //Clear All Rows
                    dtTemplate_p.Clear();
                    //Read the template data 
                    dtTemplate_p.ReadXml(dcOpenFile.FileName);

                    vPopulateTemplate();
                    lblMappingCharacteristicsFileName.Text = clsLang.strGetValue(clsLang.SKSS_FILELOADED) + dcOpenFile.FileName;
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
        }

        /// <summary>
        /// Refuses to save when no category is enabled in the grid; the configuration table is
        /// passed only so each column's category can be found.
        /// </summary>
        private void tsBtnSaveTemplate_Click(object sender, EventArgs e)
        {
            //Check atleast one category enabled
            if (!bAtLeastOneEnabled(objdsConfiguration_f.Tables["MappingTemplate"]))
            {
                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_ENABLEONEMAPPING) , clsLang.strGetValue(clsLang.SKSS_MAPPING) , MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // When nothing changed, dtTemplate_p already matches the grid because it was the
            // source of the last populate, so it is written out as is.
            if (dcSaveFile.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // on selecting "Save", if spread value changed then update into data template else no need to updat data.
                    if (bValueChanged_f)
                    {
                        //Save the current Template 
                        vSaveTemplate(dtTemplate_p);
                    }

                    //Write the template data 
                    dtTemplate_p.WriteXml(dcSaveFile.FileName);
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
        }

        /// <summary>
        /// Without changes the dialog closes with OK and the configuration table is left untouched.
        /// With changes, the grid is copied into the configuration's MappingTemplate table only if
        /// at least one category is enabled.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            //Check atleast one category enabled
            if (bValueChanged_f)
            {
                if (bAtLeastOneEnabled(objdsConfiguration_f.Tables["MappingTemplate"]))
                {
                    vSaveTemplate(objdsConfiguration_f.Tables["MappingTemplate"]);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_ENABLEONEMAPPING), clsLang.strGetValue(clsLang.SKSS_MAPPING), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // btnOk carries DialogResult.OK, which would close the form; resetting it to
                    // None keeps the dialog open so the user can enable a category.
                    this.DialogResult = DialogResult.None;
                }
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Closing is done by the button's Cancel dialog result; grid edits were never written to
        /// the configuration table, so they are simply dropped.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empties the local copy and asks the configuration dataset to refill it with default
        /// rows; the grid is redrawn only when that call reports more than zero rows, otherwise it
        /// keeps its current values.
        /// </summary>
        private void btnRestorDefaults_Click(object sender, EventArgs e)
        {
            //Clear All Rows
            dtTemplate_p.Clear();
            //
            if (objdsConfiguration_f.AddMappingTemplate(dtTemplate_p) > 0)
            {
                vPopulateTemplate();
            }
        }

        private void frmMappingTemplates_Load(object sender, EventArgs e)
        {
            // The skin depends on the current theme, so it is applied on load and again whenever
            // system colours change.
            vSetCurrentTheme();
        }

        private void frmMappingTemplates_SystemColorsChanged(object sender, EventArgs e)
        {
            vSetCurrentTheme();
        }
        #endregion

        /// <summary>
        /// Maps the theme name to one of the embedded skins. The Vista and Classic names share the
        /// classic skin; any other name leaves the skin set in InitializeComponent.
        /// </summary>
        private void vSetCurrentTheme()
        {

            try
            {
                // get the current theme
                String currTheme = clsGeneralUtility.strGetCurrentTheme();

                // skinForm theme translations
                if (currTheme.Equals("Metallic"))
                {
                    skinGetMetallicTheme().Apply(fpMappingCharacteristics);
                }
                else if (currTheme.Equals("HomeStead"))
                {
                    skinGetOliveTheme().Apply(fpMappingCharacteristics);
                }
                else if (currTheme.Equals(clsGeneralUtility.strVistaTheme))
                {
                    skinGetClassicTheme().Apply(fpMappingCharacteristics);
                }
                else if (currTheme.Equals(clsGeneralUtility.strXPTheme))
                {
                    skinGetDefaultTheme().Apply(fpMappingCharacteristics);
                }
                else if (currTheme.Equals(clsGeneralUtility.strClassicTheme))
                {
                    skinGetClassicTheme().Apply(fpMappingCharacteristics);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

        }

        /// <summary>
        /// Each skin getter loads a SpreadSkin from the bytes of an embedded resource read through
        /// a MemoryStream; a new skin is built on every call.
        /// </summary>
        private SpreadSkin skinGetMetallicTheme()
        {
            byte[] btSkin = global::SyreLix.Ui.v5.Properties.Resources.XPSilver;
            Stream stream = new MemoryStream(btSkin);
            SpreadSkin skinMetallic = SpreadSkin.Load(stream);
            return skinMetallic;
        }

        /// <summary>
        /// Same loading pattern with the olive resource, used for the HomeStead theme.
        /// </summary>
        private SpreadSkin skinGetOliveTheme()
        {
            byte[] btSkin = global::SyreLix.Ui.v5.Properties.Resources.XPOlive;
            Stream stream = new MemoryStream(btSkin);
            SpreadSkin skinMetallic = SpreadSkin.Load(stream);
            return skinMetallic;
        }

        /// <summary>
        /// Same loading pattern, used for both the Vista and the Classic theme names.
        /// </summary>
        private SpreadSkin skinGetClassicTheme()
        {
            byte[] btSkin = global::SyreLix.Ui.v5.Properties.Resources.Classic;
            Stream stream = new MemoryStream(btSkin);
            SpreadSkin skinMetallic = SpreadSkin.Load(stream);
            return skinMetallic;
        }
        /// <summary>
        /// Same loading pattern, used for the XP theme name.
        /// </summary>
        private SpreadSkin skinGetDefaultTheme()
        {
            byte[] btSkin = global::SyreLix.Ui.v5.Properties.Resources.DefaultBlue;
            Stream stream = new MemoryStream(btSkin);
            SpreadSkin skinMetallic = SpreadSkin.Load(stream);
            return skinMetallic;
        }

        #region Class Member Variables
        /// <summary>
        /// Configuration dataset whose MappingTemplate table receives the grid values on OK.
        /// </summary>
        public DsConfig objdsConfiguration_f;
        /// <summary>
        /// Public flag read by OK and Save to decide whether the grid must be copied back into a
        /// table.
        /// </summary>
        public bool bValueChanged_f;
        /// <summary>
        /// Ranges from the last GetSelections call, kept between the click and the menu item
        /// handlers.
        /// </summary>
        private CellRange[] acrArr_p;
        /// <summary>
        /// Column indices of the target row that the next menu choice or timer entry will write.
        /// </summary>
        private List<int> lstiSelCol_p;
        /// <summary>
        /// Timer input dialog; a new one is created for every timer edit.
        /// </summary>
        private frmIP frmIP_p;
        /// <summary>
        /// Working copy of the MappingTemplate table, used for populating, file load and save, and
        /// restoring defaults.
        /// </summary>
        private DataTable dtTemplate_p;
        /// <summary>
        /// Starting widths keyed by the spread name and by each column's category string.
        /// </summary>
        private Hashtable htSpreadColWidth_p;
        /// <summary>
        /// Defaults dataset supplying the menu entries and the custom cell types.
        /// </summary>
        private dsConfigDefaults objdsConfigDefaults_p;
        #endregion
    }
}
