/*
 * Hosts a spread grid that edits default mapping settings for each event category (ten columns)
 * and each setting (eight rows), then pushes those defaults into the OpgMapEffect rows of the
 * shared configuration. The constructor copies the MappingTemplate table, retags the columns with
 * category numbers, fills the grid and clears the change flag. Edits come from context menus, key
 * presses and a timer dialog; each writes to the selected cells of one row and sets the flag
 * through the data model's Changed event. vSaveChanges checks that some category is enabled,
 * writes the grid into the live MappingTemplate table, then updates, adds and deletes OpgMapEffect
 * rows in that order. File load and save work only on the private table copy and the grid, so the
 * live configuration is untouched until vSaveChanges runs.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using SyreLix.Ui.v5.Dialogs;
using SyreLix.Utility;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Ui.v5.Forms;
using BrasaNo;
using SyreLix.Lang;

namespace SyreLix.Ui.v5.UserControls
{
    /// <summary>
    /// Grid editor for mapping defaults: columns are event categories and rows are settings, with
    /// the row Tags from the designer naming each setting.
    /// </summary>
    public class ucMappingWizardDefaults : UserControl
    {
        #region Declarations

        /// <summary>
        /// iSelRow_p is the row that menu and dialog edits write to. iSelRowCount_p is 1 when the
        /// selection lies on one row, -1 when it spans rows and 0 when unknown or after an error;
        /// edits only run when it is 1.
        /// </summary>
        private int iSelRow_p = -1, iSelRowCount_p = -1;
        /// <summary>
        /// Live configuration whose MappingTemplate, OpgMapCause and OpgMapEffect tables are read
        /// and changed by vSaveChanges and its helpers.
        /// </summary>
        public DsConfig dsConfiguration_f;
        /// <summary>
        /// Dirty flag: set by model_Changed on any cell change, reset only once at the end of the
        /// constructor, and checked before saving to the live table or to a file.
        /// </summary>
        public bool bValueChanged_f;
        /// <summary>
        /// Selection ranges last read from the sheet by vGetTemplateSelections.
        /// </summary>
        private CellRange[] acrArr_p;
        /// <summary>
        /// Column indexes within iSelRow_p that menu and dialog edits write to; duplicates are
        /// possible when ranges overlap, which only means the same value is written twice.
        /// </summary>
        private List<int> lstiSelCols_p;
        private frmIP frmIP_p;
        /// <summary>
        /// Detached copy of MappingTemplate used for loading and saving template files, so file
        /// operations never alter the live table directly.
        /// </summary>
        private DataTable dtTemplate_p;
        /// <summary>
        /// Design-time widths: the grid control's width under its own name and each column's width
        /// under its category string, the base for proportional resizing.
        /// </summary>
        private Hashtable htSpreadColWidth_p;
        /// <summary>
        /// Source of the yes/no and cadence value lists and of the custom cell types.
        /// </summary>
        private dsConfigDefaults dsConfigDefaults_p;
        private frmMappingHelpDefault frmMappingHelp_p;
        /// <summary>
        /// Wizard form that owns the help window.
        /// </summary>
        private frmMappingWizard frmParent_p;

        #endregion
        #region Constructor
        /// <summary>
        /// Order matters: labels are localized first, column Tags are replaced with category
        /// numbers before widths are stored and the grid is filled (both look columns up by those
        /// strings), and the dirty flag is cleared last.
        /// </summary>
        public ucMappingWizardDefaults(dsConfigDefaults _dsConfigDef, DsConfig _objDSConfig,frmMappingWizard _frmParent)
        {
            InitializeComponent();

            vSetUIText();

            try
            {
                //object for Mapping Template Characteristics
                frmParent_p = _frmParent;
                dsConfigDefaults_p = _dsConfigDef;
                dsConfiguration_f = _objDSConfig;
                htSpreadColWidth_p = new Hashtable();
                // Copy() gives an independent table with the same schema and rows, so clearing and
                // reloading it from a file leaves the live MappingTemplate untouched.
                dtTemplate_p = dsConfiguration_f.Tables["MappingTemplate"].Copy();

                //Disabling Enter and Escape key
                InputMap im = this.fpMappingCharacteristics.GetInputMap(InputMapMode.WhenAncestorOfFocused);
                im.Put(new Keystroke(Keys.Escape, Keys.None), FarPoint.Win.Spread.SpreadActions.None);

                InputMap im1 = this.fpMappingCharacteristics.GetInputMap(InputMapMode.WhenAncestorOfFocused);
                im1.Put(new Keystroke(Keys.Enter, Keys.None), FarPoint.Win.Spread.SpreadActions.None);

                // Enter is cleared in the WhenFocused map as well, so it does nothing whether the
                // sheet itself or an ancestor of the focused control receives it.
                InputMap im2 = this.fpMappingCharacteristics.GetInputMap(InputMapMode.WhenFocused);
                im2.Put(new Keystroke(Keys.Enter, Keys.None), FarPoint.Win.Spread.SpreadActions.None);
                //sheetview object to get the datamodel property
                DefaultSheetDataModel sheetData = (DefaultSheetDataModel)this.fpMappingCharacteristics_Sheet1.Models.Data;
                //data changed event handler
                sheetData.Changed += new SheetDataModelEventHandler(this.model_Changed);

                // Designer Tags such as "ManPull" are swapped for the category number as a string;
                // the lookups by category in vPopulateTemplate, vSaveTemplate and
                // bAtLeastOneEnabled, and the width keys below, rely on this.
                fpMappingCharacteristics_Sheet1.Columns["ManPull"].Tag = Convert.ToByte(DsConfig.eEventCategories.MANUAL_PULLSTATION).ToString();
                fpMappingCharacteristics_Sheet1.Columns["WaterFlow"].Tag = Convert.ToByte(DsConfig.eEventCategories.WATERFLOW_SWITCH).ToString();
                fpMappingCharacteristics_Sheet1.Columns["Det"].Tag = Convert.ToByte(DsConfig.eEventCategories.DETECTOR).ToString();
                fpMappingCharacteristics_Sheet1.Columns["Super"].Tag = Convert.ToByte(DsConfig.eEventCategories.SUPERVISORY_SIGNAL).ToString();
                fpMappingCharacteristics_Sheet1.Columns["Aux1"].Tag = Convert.ToByte(DsConfig.eEventCategories.AUXILIARY_1).ToString();
                fpMappingCharacteristics_Sheet1.Columns["Aux2"].Tag = Convert.ToByte(DsConfig.eEventCategories.AUXILIARY_2).ToString();
                fpMappingCharacteristics_Sheet1.Columns["PreAlarm"].Tag = Convert.ToByte(DsConfig.eEventCategories.PRE_ALARM).ToString();
                fpMappingCharacteristics_Sheet1.Columns["InterlockAlert"].Tag = Convert.ToByte(DsConfig.eEventCategories.INTERLOCK_ALERT).ToString();
                fpMappingCharacteristics_Sheet1.Columns["InterlockRelease"].Tag = Convert.ToByte(DsConfig.eEventCategories.INTERLOCK_RELEASE).ToString();
                fpMappingCharacteristics_Sheet1.Columns["Trouble"].Tag = Convert.ToByte(DsConfig.eEventCategories.TROUBLE).ToString();

                //Column width
                htSpreadColWidth_p.Add("fpMappingCharacteristics", fpMappingCharacteristics.Width);
                // Each width is stored under the same category string now held in the column Tag,
                // so vResizeMappingTemplateSpread can find a column's base width from its Tag.
                htSpreadColWidth_p.Add(Convert.ToByte(DsConfig.eEventCategories.MANUAL_PULLSTATION).ToString(), fpMappingCharacteristics_Sheet1.Columns[Convert.ToByte(DsConfig.eEventCategories.MANUAL_PULLSTATION).ToString()].Width);
                htSpreadColWidth_p.Add(Convert.ToByte(DsConfig.eEventCategories.WATERFLOW_SWITCH).ToString(), fpMappingCharacteristics_Sheet1.Columns[Convert.ToByte(DsConfig.eEventCategories.WATERFLOW_SWITCH).ToString()].Width);
                htSpreadColWidth_p.Add(Convert.ToByte(DsConfig.eEventCategories.DETECTOR).ToString(), fpMappingCharacteristics_Sheet1.Columns[Convert.ToByte(DsConfig.eEventCategories.DETECTOR).ToString()].Width);
                htSpreadColWidth_p.Add(Convert.ToByte(DsConfig.eEventCategories.SUPERVISORY_SIGNAL).ToString(), fpMappingCharacteristics_Sheet1.Columns[Convert.ToByte(DsConfig.eEventCategories.SUPERVISORY_SIGNAL).ToString()].Width);
                htSpreadColWidth_p.Add(Convert.ToByte(DsConfig.eEventCategories.AUXILIARY_1).ToString(), fpMappingCharacteristics_Sheet1.Columns[Convert.ToByte(DsConfig.eEventCategories.AUXILIARY_1).ToString()].Width);
                htSpreadColWidth_p.Add(Convert.ToByte(DsConfig.eEventCategories.AUXILIARY_2).ToString(), fpMappingCharacteristics_Sheet1.Columns[Convert.ToByte(DsConfig.eEventCategories.AUXILIARY_2).ToString()].Width);
                htSpreadColWidth_p.Add(Convert.ToByte(DsConfig.eEventCategories.PRE_ALARM).ToString(), fpMappingCharacteristics_Sheet1.Columns[Convert.ToByte(DsConfig.eEventCategories.PRE_ALARM).ToString()].Width);
                htSpreadColWidth_p.Add(Convert.ToByte(DsConfig.eEventCategories.INTERLOCK_ALERT).ToString(), fpMappingCharacteristics_Sheet1.Columns[Convert.ToByte(DsConfig.eEventCategories.INTERLOCK_ALERT).ToString()].Width);
                htSpreadColWidth_p.Add(Convert.ToByte(DsConfig.eEventCategories.INTERLOCK_RELEASE).ToString(), fpMappingCharacteristics_Sheet1.Columns[Convert.ToByte(DsConfig.eEventCategories.INTERLOCK_RELEASE).ToString()].Width);
                htSpreadColWidth_p.Add(Convert.ToByte(DsConfig.eEventCategories.TROUBLE).ToString(), fpMappingCharacteristics_Sheet1.Columns[Convert.ToByte(DsConfig.eEventCategories.TROUBLE).ToString()].Width);

                //functions to add controls
                vFillDropDownItems();
                // Cell types are bound before filling, so the values loaded next are shown through
                // the yes/no and cadence types.
                vBindTemplateSpread();
                vPopulateTemplate();
                // Filling the grid raises the data model's Changed event, which sets the flag;
                // resetting it here means only later user edits count as changes.
                bValueChanged_f = false;
            }
            catch (Exception ex)
            {
                // Any failure is only logged, so the control can be shown with part of this setup
                // not done.
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #region private procedures

        /// <summary>
        /// Only Labels are localized; the row and column Tags that the switch statements and
        /// lookups read are left as they are, so translations cannot break them.
        /// </summary>
        private void vSetUIText()
        {
            try
            {
                this.mmnuFileMappingCharacteristics.Text = clsLang.strGetValue(clsLang.SKSS_FILEMENU);
                this.mnuiFileLoadMappingCharacteristicsFile.Text = clsLang.strGetValue(clsLang.SKSS_LOADMAPFILE);
                this.mnuiFileSaveMappingCharacteristicsFile.Text = clsLang.strGetValue(clsLang.SKSS_SAVEMAPFILE);
                this.lblMappingCharacteristicsFileName.Text = clsLang.strGetValue(clsLang.SKSS_FILELOADED);
                
                // Column indexes 0 to 9 follow the designer order ManPull, WaterFlow, Det, Aux1,
                // Aux2, PreAlarm, InterlockAlert, InterlockRelease, Super, Trouble.
                this.fpMappingCharacteristics_Sheet1.Columns.Get(0).Label = clsLang.strGetValue(clsLang.SKSS_MANPULL);
                this.fpMappingCharacteristics_Sheet1.Columns.Get(1).Label = clsLang.strGetValue(clsLang.SKSS_WFLOW);
                this.fpMappingCharacteristics_Sheet1.Columns.Get(2).Label = clsLang.strGetValue(clsLang.SKSS_DET);
                this.fpMappingCharacteristics_Sheet1.Columns.Get(3).Label = clsLang.strGetValue(clsLang.SKSS_AUX1);
                this.fpMappingCharacteristics_Sheet1.Columns.Get(4).Label = clsLang.strGetValue(clsLang.SKSS_AUX2);
                this.fpMappingCharacteristics_Sheet1.Columns.Get(5).Label = clsLang.strGetValue(clsLang.SKSS_PREALM);
                this.fpMappingCharacteristics_Sheet1.Columns.Get(6).Label = clsLang.strGetValue(clsLang.SKSS_ILOCKALERT);
                this.fpMappingCharacteristics_Sheet1.Columns.Get(7).Label = clsLang.strGetValue(clsLang.SKSS_ILOCKRELEASE);
                this.fpMappingCharacteristics_Sheet1.Columns.Get(8).Label = clsLang.strGetValue(clsLang.SKSS_SUPER);
                this.fpMappingCharacteristics_Sheet1.Columns.Get(9).Label = clsLang.strGetValue(clsLang.SKSS_TROUBLE);
                // Row indexes 0 to 7 follow the designer row Tags Enabled, Latching, Silenceable,
                // OutputPattern, SilenceInhibit, AutoSilence, AutoUnsilence, StartupDelay.
                this.fpMappingCharacteristics_Sheet1.Rows.Get(0).Label = clsLang.strGetValue(clsLang.SKSS_ENABLED);
                this.fpMappingCharacteristics_Sheet1.Rows.Get(1).Label = clsLang.strGetValue(clsLang.SKSS_LATCHING);
                this.fpMappingCharacteristics_Sheet1.Rows.Get(2).Label = clsLang.strGetValue(clsLang.SKSS_SIL);
                this.fpMappingCharacteristics_Sheet1.Rows.Get(3).Label = clsLang.strGetValue(clsLang.SKSS_OUTPUTPATTERN);
                this.fpMappingCharacteristics_Sheet1.Rows.Get(4).Label = clsLang.strGetValue(clsLang.SKSS_SILENCEINHIBIT);
                this.fpMappingCharacteristics_Sheet1.Rows.Get(5).Label = clsLang.strGetValue(clsLang.SKSS_AUTOSILENCE);
                this.fpMappingCharacteristics_Sheet1.Rows.Get(6).Label = clsLang.strGetValue(clsLang.SKSS_AUTOUNSILENCE);
                this.fpMappingCharacteristics_Sheet1.Rows.Get(7).Label = clsLang.strGetValue(clsLang.SKSS_STARTUPDELAY);
                this.dcSaveFile.Filter = clsLang.strGetValue(clsLang.SKSS_SAVEMAPCHFILTER);
                this.dcSaveFile.Title = clsLang.strGetValue(clsLang.SKSS_SAVEMAPCHFILEAS);
                this.dcOpenFile.Filter = clsLang.strGetValue(clsLang.SKSS_SAVEMAPCHFILTER);
                this.dcOpenFile.Title = clsLang.strGetValue(clsLang.SKSS_OPENMAPCHFILEAS);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Clears the box first, so calling this again replaces the four localized lines instead of
        /// appending them.
        /// </summary>
        public void vAddHeaderText()
        {
            this.txtHeader.Text = string.Empty;
            this.txtHeader.AppendText(clsLang.strGetValue(clsLang.STR_DEFAULT_MAPPING_1));
            this.txtHeader.AppendText("\n");
            this.txtHeader.AppendText(clsLang.strGetValue(clsLang.STR_DEFAULT_MAPPING_11));
            this.txtHeader.AppendText("\n");
            this.txtHeader.AppendText(clsLang.strGetValue(clsLang.STR_DEFAULT_MAPPING_12));
            this.txtHeader.AppendText("\n");
            this.txtHeader.AppendText(clsLang.strGetValue(clsLang.STR_DEFAULT_MAPPING_2));
        }

        /// <summary>
        /// Creates a new modeless help window on each call, placed 500 pixels right of and 350
        /// below the control's location in its parent, and owned by the wizard form; the field
        /// keeps only the latest window.
        /// </summary>
        public void vShowHelpDialog()
        {
            try
            {
                frmMappingHelp_p = new frmMappingHelpDefault();
                frmMappingHelp_p.Location = new Point(this.Location.X + 500, this.Location.Y + 350);
                frmMappingHelp_p.Owner = frmParent_p;
                frmMappingHelp_p.Show();                
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Does nothing when no help window has been created; a window that is already closed is
        /// still referenced by the field.
        /// </summary>
        public void vCloseHelpDialog()
        {
            try
            {
                if (frmMappingHelp_p != null)
                {
                    frmMappingHelp_p.Close();
                }                
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Reads the Enabled row of the grid, so unsaved edits count; the live table only maps each
        /// column to its category row. It returns true at the first column whose cell converts to
        /// true, and false if none does or if any lookup throws, for example when a column's
        /// category has no template row and drCategory[0] is out of range.
        /// </summary>
        public bool bAtLeastOneEnabled()
        {
            DataTable dtTemplate = dsConfiguration_f.Tables["MappingTemplate"];
            bool rfEnabled = false;
            try
            {
                DataRow[] drCategory;
                //logic to check atleast one is enabled
                for (int i = 0; i < fpMappingCharacteristics_Sheet1.ColumnCount; i++)
                {
                    drCategory = dtTemplate.Select("category = " + fpMappingCharacteristics_Sheet1.Columns[i].Tag);
                    // The column found by the row's category is column i itself, because the
                    // Select matched on that column's Tag; a null cell converts to false.
                    rfEnabled = Convert.ToBoolean(fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["Enabled"].Index, fpMappingCharacteristics_Sheet1.Columns[drCategory[0]["category"].ToString()].Index].Value);
                    if (rfEnabled)
                    {
                        return true;
                    }
                }
                return rfEnabled;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return rfEnabled;
            }
        }

        /// <summary>
        /// Spread Data Changed event will get fired on DataModel cell values  changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void model_Changed(object sender, SheetDataModelEventArgs e)
        {
            // Raised for every cell value change, including programmatic writes from
            // vPopulateTemplate and the menu and dialog setters, so any of them marks the control
            // dirty.
            bValueChanged_f = true;
        }

        /// <summary>
        /// Builds the two context menus from value/description list pairs filled by
        /// dsConfigDefaults_p; the lists are paired by index, and each menu has its own try so a
        /// failure in one still lets the other fill.
        /// </summary>
        private void vFillDropDownItems()
        {
            ToolStripMenuItem drToolStripItem;

            List<string> lstCadence = new List<string>();
            List<string> lstCadenceDescr = new List<string>();
            try
            {
                // Fill_Yes_No fills lstCadence with the values and lstCadenceDescr with their
                // display texts.
                dsConfigDefaults_p.Fill_Yes_No(ref lstCadence, ref lstCadenceDescr);

                for (int i = 0; i < lstCadenceDescr.Count; i++)
                {
                    string toolstripname = "cmi" + lstCadenceDescr[i];
                    drToolStripItem = new ToolStripMenuItem();
                    drToolStripItem.Name = toolstripname;
                    drToolStripItem.Text = lstCadenceDescr[i];
                    // The Tag holds the value that cmYesNo_ItemClicked writes into the selected
                    // cells.
                    drToolStripItem.Tag = lstCadence[i];
                    this.cmYesNo.Items.Add(drToolStripItem);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            // New lists are needed, since the second fill would otherwise add to the yes/no
            // entries already in the lists.
            lstCadence = new List<string>();
            lstCadenceDescr = new List<string>();
            try
            {
                dsConfigDefaults_p.Fill_Mapping_Station_Cadence(ref lstCadence, ref lstCadenceDescr);

                for (int i = 0; i < lstCadenceDescr.Count; i++)
                {
                    string toolstripname = "cmi" + lstCadenceDescr[i];
                    drToolStripItem = new ToolStripMenuItem();
                    drToolStripItem.Name = toolstripname;
                    // cmCadence_ItemClicked converts this Tag with Convert.ToInt32, so the cadence
                    // values must be numeric strings.
                    drToolStripItem.Tag = lstCadence[i];
                    drToolStripItem.Text = lstCadenceDescr[i];
                    this.cmCadence.Items.Add(drToolStripItem);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Only the first four rows get custom cell types; the four timer rows keep the default
        /// type and are edited through the frmIP dialog in vSetTimerValue.
        /// </summary>
        private void vBindTemplateSpread()
        {
            try
            {
                fpMappingCharacteristics_Sheet1.Rows["Enabled"].CellType = new YesNoCellType(dsConfigDefaults_p);
                fpMappingCharacteristics_Sheet1.Rows["Latching"].CellType = new YesNoCellType(dsConfigDefaults_p);
                fpMappingCharacteristics_Sheet1.Rows["Silenceable"].CellType = new YesNoCellType(dsConfigDefaults_p);
                fpMappingCharacteristics_Sheet1.Rows["OutputPattern"].CellType = new MappingCadenceCellType(dsConfigDefaults_p);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Writes each template row into the column whose lookup key is that row's category:
        /// fEnabled, fLatching, fSilenceable, cadence and the four timers go to rows Enabled
        /// through StartupDelay. One try covers the whole loop, so a row whose category has no
        /// column stops all rows after it.
        /// </summary>
        private void vPopulateTemplate()
        {
            try
            {
                foreach (DataRow drTemplaterow in dtTemplate_p.Rows)
                {
                    fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["Enabled"].Index, fpMappingCharacteristics_Sheet1.Columns[drTemplaterow["category"].ToString()].Index].Value = drTemplaterow["fEnabled"];
                    fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["Latching"].Index, fpMappingCharacteristics_Sheet1.Columns[drTemplaterow["category"].ToString()].Index].Value = drTemplaterow["fLatching"];
                    fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["Silenceable"].Index, fpMappingCharacteristics_Sheet1.Columns[drTemplaterow["category"].ToString()].Index].Value = drTemplaterow["fSilenceable"];
                    fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["OutputPattern"].Index, fpMappingCharacteristics_Sheet1.Columns[drTemplaterow["category"].ToString()].Index].Value = drTemplaterow["cadence"];
                    fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["SilenceInhibit"].Index, fpMappingCharacteristics_Sheet1.Columns[drTemplaterow["category"].ToString()].Index].Value = drTemplaterow["silenceInhibitTimer"];
                    fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["AutoSilence"].Index, fpMappingCharacteristics_Sheet1.Columns[drTemplaterow["category"].ToString()].Index].Value = drTemplaterow["autoSilenceTimer"];
                    fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["AutoUnsilence"].Index, fpMappingCharacteristics_Sheet1.Columns[drTemplaterow["category"].ToString()].Index].Value = drTemplaterow["autoUnsilenceTimer"];
                    fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["StartupDelay"].Index, fpMappingCharacteristics_Sheet1.Columns[drTemplaterow["category"].ToString()].Index].Value = drTemplaterow["startupDelayTimer"];
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Reverse of vPopulateTemplate: for each column it finds the template row of that column's
        /// category and copies the eight cells into its fields. Used with both the live
        /// MappingTemplate and the file copy.
        /// </summary>
        private void vSaveTemplate(DataTable _dtToSave)
        {
            for (int i = 0; i < fpMappingCharacteristics_Sheet1.ColumnCount; i++)  // Column count is the categories count
            {
                try
                {
                    // Only the first matching row is updated; a column whose category has no row
                    // throws here and is skipped by the per-column catch while the rest continue.
                    DataRow[] drTemplateRow = _dtToSave.Select("category = " + fpMappingCharacteristics_Sheet1.Columns[i].Tag);
                    drTemplateRow[0]["fEnabled"] = fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["Enabled"].Index, fpMappingCharacteristics_Sheet1.Columns[drTemplateRow[0]["category"].ToString()].Index].Value;
                    drTemplateRow[0]["fLatching"] = fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["Latching"].Index, fpMappingCharacteristics_Sheet1.Columns[drTemplateRow[0]["category"].ToString()].Index].Value;
                    drTemplateRow[0]["fSilenceable"] = fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["Silenceable"].Index, fpMappingCharacteristics_Sheet1.Columns[drTemplateRow[0]["category"].ToString()].Index].Value;
                    drTemplateRow[0]["cadence"] = fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["OutputPattern"].Index, fpMappingCharacteristics_Sheet1.Columns[drTemplateRow[0]["category"].ToString()].Index].Value;
                    drTemplateRow[0]["silenceInhibitTimer"] = fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["SilenceInhibit"].Index, fpMappingCharacteristics_Sheet1.Columns[drTemplateRow[0]["category"].ToString()].Index].Value;
                    drTemplateRow[0]["autoSilenceTimer"] = fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["AutoSilence"].Index, fpMappingCharacteristics_Sheet1.Columns[drTemplateRow[0]["category"].ToString()].Index].Value;
                    drTemplateRow[0]["autoUnsilenceTimer"] = fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["AutoUnsilence"].Index, fpMappingCharacteristics_Sheet1.Columns[drTemplateRow[0]["category"].ToString()].Index].Value;
                    drTemplateRow[0]["startupDelayTimer"] = fpMappingCharacteristics_Sheet1.Cells[fpMappingCharacteristics_Sheet1.Rows["StartupDelay"].Index, fpMappingCharacteristics_Sheet1.Columns[drTemplateRow[0]["category"].ToString()].Index].Value;
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
            // Commits the edits so every row ends Unchanged in the table's change tracking.
            _dtToSave.AcceptChanges();
        }

        /// <summary>
        /// Runs the update, add and delete passes in this order; each catches its own errors, so a
        /// failure in one does not stop the others and the cursor is restored in any case.
        /// </summary>
        private void vChangeGroupValues()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                vUpdateCategories();
                vAddNewCategories();
                vDeleteCategories();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// For every enabled category and every cause with a nonzero zone, overwrites the matching
        /// OpgMapEffect rows with the template values. With 3 enabled categories and 4 such causes
        /// this runs 12 Selects, one per pair.
        /// </summary>
        private void vUpdateCategories()
        {
            try
            {
                string selEnabledString;
                string selCauseString;
                string selOpgEffectString;
                DataRow[] drOpgMapEnabledArr;
                DataRow[] drOpgMapCauseArr;
                DataRow[] drOpgMapEffectArr;

                selEnabledString = "[fEnabled] = true";
                drOpgMapEnabledArr = dsConfiguration_f.Tables["MappingTemplate"].Select(selEnabledString, "category ASC");

                selCauseString = "[zone] <> 0";
                drOpgMapCauseArr = dsConfiguration_f.Tables["OpgMapCause"].Select(selCauseString, "opgId ASC");

                int iCategory;
                int iOpgId;
                foreach (DataRow drMTemplate in drOpgMapEnabledArr)
                {
                    // Category and opgId go through Convert.ToInt16, so a value outside the Int16
                    // range throws and ends the whole pass.
                    iCategory = Convert.ToInt16(drMTemplate["category"]);
                    foreach (DataRow drOpgMapCause in drOpgMapCauseArr)
                    {
                        iOpgId = Convert.ToInt16(drOpgMapCause["opgId"]);
                        selOpgEffectString = "[opgId] = " + iOpgId + " AND [category] = " + iCategory;
                        drOpgMapEffectArr = dsConfiguration_f.Tables["OpgMapEffect"].Select(selOpgEffectString, "panelId ASC");
                        if (drOpgMapEffectArr != null && drOpgMapEffectArr.Length > 0)
                        {
                            foreach (DataRow drOpgMapEffectSeloM in drOpgMapEffectArr)
                            {
                                drOpgMapEffectSeloM["category"] = drMTemplate["category"];
                                drOpgMapEffectSeloM["cadence"] = drMTemplate["cadence"];
                                drOpgMapEffectSeloM["latching"] = drMTemplate["fLatching"];
                                // Rows written from the template always get activeOnReset false
                                // and sameAsDefault true, the same as rows created in
                                // vAddNewCategories.
                                drOpgMapEffectSeloM["activeOnReset"] = false;
                                drOpgMapEffectSeloM["silencing"] = drMTemplate["fSilenceable"];
                                drOpgMapEffectSeloM["silenceInhibitTimer"] = drMTemplate["silenceInhibitTimer"];
                                drOpgMapEffectSeloM["autoSilenceTimer"] = drMTemplate["autoSilenceTimer"];
                                drOpgMapEffectSeloM["autoUnsilenceTimer"] = drMTemplate["autoUnsilenceTimer"];
                                drOpgMapEffectSeloM["startupDelayTimer"] = drMTemplate["startupDelayTimer"];
                                drOpgMapEffectSeloM["sameAsDefault"] = true;
                                // Commits after each row, so rows touched before a later exception
                                // keep their new values.
                                dsConfiguration_f.Tables["OpgMapEffect"].AcceptChanges();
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

        /// <summary>
        /// For each cause with a nonzero zone, collects the groups and panels of its effect rows
        /// and, for every panel and group pair that already has an effect row, adds a row for each
        /// enabled category it lacks. Example: opgId 3 has one effect row (panel 0, group 1,
        /// category 2) and categories 2 and 5 are enabled; category 2 exists, so only a category 5
        /// row for opgId 3, panel 0, group 1 is added, holding the template values.
        /// </summary>
        private void vAddNewCategories()
        {
            try
            {
                string selEnabledString;

                string selCauseString;
                string selOpgEffectString;
                DataRow[] drOpgMapEnabledArr;
                DataRow[] drOpgMapCauseArr;
                DataRow[] drOpgMapEffectArr;

                selEnabledString = "[fEnabled] = true";
                drOpgMapEnabledArr = dsConfiguration_f.Tables["MappingTemplate"].Select(selEnabledString, "category ASC");

                selCauseString = "[zone] <> 0";
                drOpgMapCauseArr = dsConfiguration_f.Tables["OpgMapCause"].Select(selCauseString, "opgId ASC");

                // Both lists are created once, before the loop over causes, so each keeps the
                // groups and panels found for earlier opgIds as well.
                List<uint> lstEquipmentEffect = new List<uint>();
                List<byte> lstEquipmentPanel = new List<byte>();
                uint uiGroup;
                byte ucPanel;
                foreach (DataRow drOpgMapCauseSelm in drOpgMapCauseArr)
                {
                    int iOpgId = Convert.ToInt16(drOpgMapCauseSelm["opgId"]);
                    selOpgEffectString = "[opgId] = " + iOpgId;
                    drOpgMapEffectArr = dsConfiguration_f.Tables["OpgMapEffect"].Select(selOpgEffectString, "group ASC");
                    if (drOpgMapEffectArr != null && drOpgMapEffectArr.Length > 0)
                    {
                        for (int iEffectCount = 0; iEffectCount < drOpgMapEffectArr.Length; iEffectCount++)
                        {
                            // Group goes through Convert.ToUInt16 and panel through
                            // Convert.ToByte, so values above 65535 or 255 throw and end the whole
                            // pass.
                            uiGroup = Convert.ToUInt16(drOpgMapEffectArr[iEffectCount]["group"]);
                            ucPanel = Convert.ToByte(drOpgMapEffectArr[iEffectCount]["panelId"]);
                            if (!lstEquipmentEffect.Contains(uiGroup))
                            {
                                lstEquipmentEffect.Add(uiGroup);
                            }
                            if (!lstEquipmentPanel.Contains(ucPanel))
                            {
                                lstEquipmentPanel.Add(ucPanel);
                            }
                        }
                    }
                    // Every panel is paired with every collected group; a pair is only filled in
                    // when at least one effect row already exists for it under this opgId.
                    if (lstEquipmentEffect.Count > 0 && lstEquipmentPanel.Count > 0)
                    {
                        string selString = string.Empty;
                        for (int iPanelCount = 0; iPanelCount < lstEquipmentPanel.Count; iPanelCount++)
                        {
                            for (int iEquipCount = 0; iEquipCount < lstEquipmentEffect.Count; iEquipCount++)
                            {
                                // Group and panel are written as quoted literals; the DataTable
                                // expression converts them to the column types for the comparison.
                                selString = "[opgId] = " + iOpgId + " AND [group] = '" + lstEquipmentEffect[iEquipCount] + "' AND [panelId] = '" + lstEquipmentPanel[iPanelCount] + "'";
                                drOpgMapEffectArr = dsConfiguration_f.Tables["OpgMapEffect"].Select(selString);
                                if (drOpgMapEffectArr != null && drOpgMapEffectArr.Length > 0)
                                {
                                    foreach (DataRow drOpgMapEnabled in drOpgMapEnabledArr)
                                    {
                                        int iCategory = Convert.ToInt16(drOpgMapEnabled["category"]);
                                        selString = "[opgId] = " + iOpgId + " AND [group] = '" + lstEquipmentEffect[iEquipCount] + "' AND [panelId] = '" + lstEquipmentPanel[iPanelCount] + "' AND [category] = " + iCategory;
                                        DataRow[] drOpgMapEffectResultArr = dsConfiguration_f.Tables["OpgMapEffect"].Select(selString);
                                        if (drOpgMapEffectResultArr == null || drOpgMapEffectResultArr.Length <= 0)
                                        {
                                            // Positions in the array follow the OpgMapEffect
                                            // column order: 1 opgId, 2 panelId, 3 group, 4
                                            // category, then cadence, latching, activeOnReset,
                                            // silencing, the four timers and sameAsDefault, the
                                            // same fields vUpdateCategories sets by name.
                                            // Reordering the table columns would misplace these
                                            // values.
                                            object[] objOpgMapEffectData = new object[dsConfiguration_f.Tables["OpgMapEffect"].Columns.Count];
                                            // A null entry makes LoadDataRow use the column's
                                            // default value, such as an auto-increment key.
                                            objOpgMapEffectData[0] = null;
                                            objOpgMapEffectData[1] = iOpgId;
                                            objOpgMapEffectData[2] = Convert.ToByte(lstEquipmentPanel[iPanelCount]);
                                            objOpgMapEffectData[3] = Convert.ToUInt16(lstEquipmentEffect[iEquipCount]);
                                            objOpgMapEffectData[4] = drOpgMapEnabled["category"];
                                            objOpgMapEffectData[5] = drOpgMapEnabled["cadence"];
                                            objOpgMapEffectData[6] = drOpgMapEnabled["fLatching"];
                                            objOpgMapEffectData[7] = false;
                                            objOpgMapEffectData[8] = drOpgMapEnabled["fSilenceable"];
                                            objOpgMapEffectData[9] = drOpgMapEnabled["silenceInhibitTimer"];
                                            objOpgMapEffectData[10] = drOpgMapEnabled["autoSilenceTimer"];
                                            objOpgMapEffectData[11] = drOpgMapEnabled["autoUnsilenceTimer"];
                                            objOpgMapEffectData[12] = drOpgMapEnabled["startupDelayTimer"];
                                            objOpgMapEffectData[13] = true;

                                            // With OverwriteChanges, a row whose primary key
                                            // matches an existing row overwrites it; otherwise a
                                            // new row is added.
                                            dsConfiguration_f.Tables["OpgMapEffect"].LoadDataRow(objOpgMapEffectData, LoadOption.OverwriteChanges);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Commits once per cause, after all of its pairs are handled.
                    dsConfiguration_f.Tables["OpgMapEffect"].AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// delete category
        /// </summary>
        private void vDeleteCategories()
        {
            try
            {
                string selEnabledString;
                string selCauseString;
                string selOpgEffectString;
                DataRow[] drOpgMapEnabledArr;
                DataRow[] drOpgMapCauseArr;
                DataRow[] drOpgMapEffectArr;

                // Disabled categories are removed from every opgId: the effect filter is by
                // category only and does not look at the cause rows.
                selEnabledString = "[fEnabled] = false";
                drOpgMapEnabledArr = dsConfiguration_f.Tables["MappingTemplate"].Select(selEnabledString, "category ASC");

                selCauseString = "[zone] <> 0";
                drOpgMapCauseArr = dsConfiguration_f.Tables["OpgMapCause"].Select(selCauseString, "opgId ASC");

                foreach (DataRow drMapping in drOpgMapEnabledArr)
                {
                    selOpgEffectString = "[category] = " + Convert.ToInt16(drMapping["category"]);
                    drOpgMapEffectArr = dsConfiguration_f.Tables["OpgMapEffect"].Select(selOpgEffectString);

                    foreach (DataRow drOpgMapEffect in drOpgMapEffectArr)
                    {
                        // Rows.Remove takes the row out of the table at once, not just marking it
                        // Deleted; looping over the Select result stays valid because that array
                        // is a separate snapshot.
                        dsConfiguration_f.Tables["OpgMapEffect"].Rows.Remove(drOpgMapEffect);
                    }
                }
                dsConfiguration_f.Tables["OpgMapEffect"].AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Reads the sheet selection into iSelRowCount_p, iSelRow_p and lstiSelCols_p. A single
        /// range covering several rows, or ranges on different rows, gives -1; ranges on one row
        /// give 1 plus the list of their columns; no ranges falls back to the active cell. A null
        /// selection array leaves the earlier state in place.
        /// </summary>
        private void vGetTemplateSelections()
        {
            acrArr_p = fpMappingCharacteristics_Sheet1.GetSelections();

            try
            {
    	        if (acrArr_p != null)
    	        {
		            int c;
		            int i = 0, col = 0, colcount = 0;
		            iSelRowCount_p = 0;
		            lstiSelCols_p = new List<int>();
		            if (acrArr_p.Length > 0)
		            {
			            int sel_row = acrArr_p[0].Row;
			            // One range spanning more than one row counts as a multi-row selection and
			            // stops here with no columns collected.
			            if (acrArr_p.Length == 1 && acrArr_p[0].RowCount > 1)
			            {
				            iSelRowCount_p = -1;
				            return;
			            }

			            // Every range must start on the same row as the first; any other row ends
			            // the scan with -1.
			            for (i = 0; i < acrArr_p.Length; i++)
			            {
				            if (acrArr_p[i].Row == sel_row)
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
				            for (i = 0; i < acrArr_p.Length; i++)
				            {
					            // The edit row comes from the active row, not from the ranges' Row
					            // value.
					            iSelRow_p = fpMappingCharacteristics_Sheet1.ActiveRowIndex;
					            colcount = acrArr_p[i].ColumnCount;
					            col = acrArr_p[i].Column;
					            // A range with Column and ColumnCount both -1 is a whole-row
					            // selection and is expanded to every column, 0 to ColumnCount - 1.
					            if (acrArr_p[i].Column == -1 && acrArr_p[i].ColumnCount == -1)
					            {
						            colcount = fpMappingCharacteristics_Sheet1.ColumnCount;
						            col = 0;
					            }
					            c = col;
					            // Adds col through col + colcount - 1; for example cells (2,1) and
					            // (2,4 to 6) give the list 1, 4, 5, 6.
					            while (c < (col + colcount))
					            {
						            lstiSelCols_p.Add(c);
						            c++;
					            }
				            }
			            }
		            }
		            else
		            {
			            // With no ranges, the active cell alone is the selection.
			            if (fpMappingCharacteristics_Sheet1.ActiveRow != null)
			            {
				            iSelRowCount_p = 1;
				            iSelRow_p = fpMappingCharacteristics_Sheet1.ActiveRowIndex;
				            lstiSelCols_p.Add(fpMappingCharacteristics_Sheet1.ActiveColumnIndex);
			            }
		            }
                }
            }
            catch (Exception ex)
            {
                // Zero makes the callers skip editing, since they act only on a count of 1.
                iSelRowCount_p = 0;
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// To set the value in the spread cell
        /// </summary>
        /// <param name="_iTag">output pattern value to set in the selected cells</param>
        private void vSetMappingCadenceCellValue(int _iTag)
        {
            try
            {
                int iCol = 0;
                // Walks the selected columns from last to first; the order does not change the
                // result, and each write raises Changed and so marks the control dirty.
                for (int iCount = lstiSelCols_p.Count; iCount > 0; iCount--)
                {
                    iCol = lstiSelCols_p[iCount - 1];
                    fpMappingCharacteristics_Sheet1.Cells[iSelRow_p, iCol].Value = _iTag;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Writes the menu item's Tag string into each selected cell of iSelRow_p;
        /// bAtLeastOneEnabled later reads these cells through Convert.ToBoolean.
        /// </summary>
        private void vSetYesNOCellValue(string _strTag)
        {
            try
            {
                int iCol = 0;
                for (int iCount = lstiSelCols_p.Count; iCount > 0; iCount--)
                {
                    iCol = lstiSelCols_p[iCount - 1];
                    fpMappingCharacteristics_Sheet1.Cells[iSelRow_p, iCol].Value = _strTag;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Opens the modal frmIP dialog for the selected timer row and, on OK, writes its result to
        /// every selected column of that row; Cancel leaves the cells as they were.
        /// </summary>
        private void vSetTimerValue(string _strEnterVal)
        {
            try
            {
                // The row Tag, one of the four timer tags, is passed to the dialog.
                frmIP_p = new frmIP(fpMappingCharacteristics_Sheet1.Rows[iSelRow_p].Tag.ToString());
                // A digit typed by the user becomes the starting entry; otherwise the dialog
                // starts from the active cell's current value.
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
                    for (int iCount = lstiSelCols_p.Count; iCount > 0; iCount--)
                    {
                        iCol = lstiSelCols_p[iCount - 1];
                        fpMappingCharacteristics_Sheet1.Cells[iSelRow_p, iCol].Value = frmIP_p.objIP_f;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Public entry point for committing the page: blocks with an error message when no
        /// category is enabled, and otherwise writes to the live tables only if something changed.
        /// </summary>
        public void vSaveChanges()
        {
            try
            {
                if (!bAtLeastOneEnabled())
                {
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_ENABLEONEMAPPING), clsLang.strGetValue(clsLang.SKSS_MAPPING), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Nothing is written when the flag is clear, so the live MappingTemplate and
                // OpgMapEffect tables keep their values.
                if (bValueChanged_f)
                {
                    vSaveTemplate(dsConfiguration_f.Tables["MappingTemplate"]);
                    vChangeGroupValues();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// To resize the spread columns when the control is resized
        /// </summary>
        private void vResizeMappingTemplateSpread()
        {
            try
            {
                int iVisibleColCnt = 0;
                float fColWidth = 0, fMultiplyFactor = 0;

                foreach (Column spreadCol in fpMappingCharacteristics_Sheet1.Columns)
                {
                    if (spreadCol.Visible)
                    {
                        iVisibleColCnt++;
                    }
                }

                // Scale factor is current width over design width; both branches compute the same
                // ratio. For example a control grown from 788 to 985 pixels gives 1.25, so a
                // column first 69 wide becomes 86.25.
                if (fpMappingCharacteristics.Width >= Convert.ToSingle(htSpreadColWidth_p["fpMappingCharacteristics"]))
                {
                    fMultiplyFactor = fpMappingCharacteristics.Width / Convert.ToSingle(htSpreadColWidth_p["fpMappingCharacteristics"]);
                }
                else
                {
                    if (fpMappingCharacteristics.Width < Convert.ToSingle(htSpreadColWidth_p["fpMappingCharacteristics"]))
                    {
                        fMultiplyFactor = fpMappingCharacteristics.Width / Convert.ToSingle(htSpreadColWidth_p["fpMappingCharacteristics"]);
                    }
                }

                foreach (Column spreadCol in fpMappingCharacteristics_Sheet1.Columns)
                {
                    if (spreadCol.Visible)
                    {
                        // The base width is looked up by the column Tag, so this depends on the
                        // constructor having replaced the Tags with the category strings used as
                        // keys.
                        spreadCol.Width = Convert.ToSingle(htSpreadColWidth_p[spreadCol.Tag.ToString()]) * fMultiplyFactor;
                        fColWidth += spreadCol.Width;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #region Events
        private void fpMappingTemplateCharacteristics_CellClick(object sender, CellClickEventArgs e)
        {
            //no dropdown will be displayed if the Mapping help window is opened and user selects a cellcontrol 
            if (frmMappingHelp_p != null && frmMappingHelp_p.Visible)
            {
                frmMappingHelp_p.Close();
            }

            // The context menu is cleared on every click and set again only for a single-row
            // selection on a yes/no or cadence row, so other clicks show no menu.
            fpMappingCharacteristics.ContextMenuStrip = null;
            if (e.Button == MouseButtons.Right)
            {
                // Right-clicking outside the current selection moves the active cell there, so the
                // menu acts on the clicked cell instead of the old selection.
                if (!fpMappingCharacteristics_Sheet1.Models.Selection.IsSelected(e.Row, e.Column))
                {
                    fpMappingCharacteristics_Sheet1.SetActiveCell(e.Row, e.Column);
                }
                vGetTemplateSelections();
                if (iSelRowCount_p == 1)
                {
                    // Yes/no rows and the cadence row get their menu; the timer rows open the
                    // entry dialog at once instead.
                    switch (fpMappingCharacteristics_Sheet1.Rows[iSelRow_p].Tag.ToString())
                    {
                        case "Enabled":
                        case "Latching":
                        case "Silenceable":
                            fpMappingCharacteristics.ContextMenuStrip = cmYesNo;
                            break;
                        case "OutputPattern":
                            fpMappingCharacteristics.ContextMenuStrip = cmCadence;
                            break;
                        case "SilenceInhibit":
                        case "AutoSilence":
                        case "AutoUnsilence":
                        case "StartupDelay":
                            vSetTimerValue(null);
                            break;
                    }
                }
            }
        }

        private void fpMappingTemplateCharacteristics_KeyPress(object sender, KeyPressEventArgs e)
        {
            //no dropdown will be displayed if the Mapping help window is opened and user selects a cellcontrol 
            if (frmMappingHelp_p != null && frmMappingHelp_p.Visible)
            {
                frmMappingHelp_p.Close();
            }

            fpMappingCharacteristics.ContextMenuStrip = null;
            vGetTemplateSelections();
            if (iSelRowCount_p == 1)
            {
                // Converting the cursor to client coordinates and back to the screen gives the
                // cursor's screen position, where the menu is shown.
                Point ptLocation = this.PointToClient(Cursor.Position);//Control relative to screen;
                Point sXandYCoord = this.PointToScreen(ptLocation);
                ptLocation.X = sXandYCoord.X;
                ptLocation.Y = this.PointToScreen(ptLocation).Y;
                switch (fpMappingCharacteristics_Sheet1.Rows[iSelRow_p].Tag.ToString())
                {
                    case "Enabled":
                    case "Latching":
                    case "Silenceable":
                        {
                            // Letters and space open the yes/no or cadence menu; other keys do
                            // nothing on these rows.
                            if (Char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                            {
                                fpMappingCharacteristics.ContextMenuStrip = cmYesNo;
                                cmYesNo.Show(ptLocation);
                            }
                        }
                        break;
                    case "OutputPattern":
                        {
                            if (Char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                            {
                                fpMappingCharacteristics.ContextMenuStrip = cmCadence;
                                cmCadence.Show(ptLocation);
                            }
                        }
                        break;
                    case "SilenceInhibit":
                    case "AutoSilence":
                    case "AutoUnsilence":
                    case "StartupDelay":
                        {
                            // A digit opens the timer dialog starting with that digit; space opens
                            // it with the cell's current value; other keys are ignored.
                            if (Char.IsNumber(e.KeyChar))
                            {
                                vSetTimerValue(e.KeyChar.ToString());
                            }
                            else if (e.KeyChar == ' ')
                            {
                                vSetTimerValue(null);
                            }
                        }
                        break;
                }
            }
        }

        private void cmYesNo_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The item Tag is the value from Fill_Yes_No, written as a string into every selected
            // cell.
            vSetYesNOCellValue(e.ClickedItem.Tag.ToString());
        }

        private void cmCadence_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Cadence values are stored as integers, parsed from the item Tag.
            vSetMappingCadenceCellValue(Convert.ToInt32(e.ClickedItem.Tag));
        }

        /// <summary>
        /// Loads a template file into the private copy and the grid only; the live configuration
        /// changes later, when vSaveChanges runs with the dirty flag set.
        /// </summary>
        private void tsBtnLoadTemplate_Click(object sender, EventArgs e)
        {
            //no dropdown will be displayed if the Mapping help window is opened and user selects a cellcontrol 
            if (frmMappingHelp_p != null && frmMappingHelp_p.Visible)
            {
                frmMappingHelp_p.Close();
            }

            if (dcOpenFile.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Clearing first makes the file's rows replace the old ones instead of adding
                    // to them; if reading then fails, the copy stays empty while the grid keeps
                    // its earlier values.
                    dtTemplate_p.Clear();
                    XmlReaderSettings xrsSettings = new XmlReaderSettings();
                    // DTD processing is prohibited and no resolver is set, so the reader does not
                    // process a DTD or fetch external resources while reading the file.
                    xrsSettings.DtdProcessing = DtdProcessing.Prohibit;
                    xrsSettings.XmlResolver = null;
                    using (XmlReader xrTemplate = XmlReader.Create(dcOpenFile.FileName, xrsSettings))
                    {
                        dtTemplate_p.ReadXml(xrTemplate);
                    }
                    // Refilling the grid raises Changed, so a loaded file counts as a change and
                    // is written to the live table by vSaveChanges.
                    vPopulateTemplate();
                    lblMappingCharacteristicsFileName.Text = "File Loaded : " + dcOpenFile.FileName;
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
        }

        /// <summary>
        /// Writes the grid's current values into the private copy when there are edits, then saves
        /// the copy as XML; with no edits the copy is written as loaded.
        /// </summary>
        private void tsBtnSaveTemplate_Click(object sender, EventArgs e)
        {
            //no dropdown will be displayed if the Mapping help window is opened and user selects a cellcontrol 
            if (frmMappingHelp_p != null && frmMappingHelp_p.Visible)
            {
                frmMappingHelp_p.Close();
            }

            if (dcSaveFile.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    if (bValueChanged_f)
                    {
                        vSaveTemplate(dtTemplate_p);
                    }
                    // WriteXml writes the copy's rows to the chosen path.
                    dtTemplate_p.WriteXml(dcSaveFile.FileName);
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
        }

        private void frmMappingTemplates_SystemColorsChanged(object sender, EventArgs e)
        {
            vSetCurrentTheme();
        }

        /// <summary>
        /// Picks a skin by the current theme name: Vista and Classic both use the Classic skin, and
        /// an unknown name leaves the grid's skin unchanged. Each call loads a new skin from the
        /// resources.
        /// </summary>
        private void vSetCurrentTheme()
        {
            try
            {
                string strThemeName = clsGeneralUtility.strGetCurrentTheme();
                if (strThemeName.Equals("Metallic"))
                {
                    skinGetMetallicTheme().Apply(fpMappingCharacteristics);
                }
                else if (strThemeName.Equals("HomeStead"))
                {
                    skinGetOliveTheme().Apply(fpMappingCharacteristics);
                }
                else if (strThemeName.Equals(clsGeneralUtility.strVistaTheme))
                {
                    skinGetClassicTheme().Apply(fpMappingCharacteristics);
                }
                else if (strThemeName.Equals(clsGeneralUtility.strXPTheme))
                {
                    skinGetDefaultTheme().Apply(fpMappingCharacteristics);
                }
                else if (strThemeName.Equals(clsGeneralUtility.strClassicTheme))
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
        /// Each loader wraps an embedded resource byte array in a MemoryStream and has
        /// SpreadSkin.Load build the skin from it.
        /// </summary>
        private SpreadSkin skinGetMetallicTheme()
        {
            byte[] bMetallicTheme = Properties.Resources.XPSilver;
            Stream strmMetallicTheme = new System.IO.MemoryStream(bMetallicTheme);
            SpreadSkin ssSkin = FarPoint.Win.Spread.SpreadSkin.Load(strmMetallicTheme);
            return ssSkin;
        }

        private SpreadSkin skinGetOliveTheme()
        {
            byte[] bOliveTheme = Properties.Resources.XPOlive;
            Stream strmOliveTheme = new System.IO.MemoryStream(bOliveTheme);
            SpreadSkin ssSkin = FarPoint.Win.Spread.SpreadSkin.Load(strmOliveTheme);
            return ssSkin;
        }

        private SpreadSkin skinGetClassicTheme()
        {
            byte[] bClassicTheme = Properties.Resources.Classic;
            Stream strmClassicTheme = new System.IO.MemoryStream(bClassicTheme);
            SpreadSkin ssSkin = FarPoint.Win.Spread.SpreadSkin.Load(strmClassicTheme);
            return ssSkin;
        }

        private SpreadSkin skinGetDefaultTheme()
        {
            byte[] bDefaultTheme = Properties.Resources.DefaultBlue;
            Stream strmDefaultTheme = new System.IO.MemoryStream(bDefaultTheme);
            SpreadSkin ssSkin = FarPoint.Win.Spread.SpreadSkin.Load(strmDefaultTheme);
            return ssSkin;
        }

        /// <summary>
        /// Applies the theme skin when the control first loads, after all constructor setup has
        /// run.
        /// </summary>
        private void ucMappingWizardDefaults_Load(object sender, EventArgs e)
        {
            vSetCurrentTheme();
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip cmYesNo;
        private System.Windows.Forms.SaveFileDialog dcSaveFile;
        private System.Windows.Forms.OpenFileDialog dcOpenFile;
        private System.Windows.Forms.Label lblMappingCharacteristicsFileName;
        private System.Windows.Forms.ToolStrip tsMTMenu;
        private System.Windows.Forms.ToolStripButton tsBtnLoadMappingCharacteristicsFile;
        private System.Windows.Forms.ToolStripButton tsBtnSaveMappingCharacteristicsFile;
        /// <summary>
        /// The sheet holds 10 category columns by 8 setting rows and uses MultiRange selection,
        /// which is why vGetTemplateSelections handles several ranges.
        /// </summary>
        private FarPoint.Win.Spread.SheetView fpMappingCharacteristics_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpMappingCharacteristics;
        private System.Windows.Forms.MenuStrip mnuTemplate;
        private System.Windows.Forms.ToolStripMenuItem mmnuFileMappingCharacteristics;
        private System.Windows.Forms.ToolStripMenuItem mnuiFileLoadMappingCharacteristicsFile;
        private System.Windows.Forms.ToolStripMenuItem mnuiFileSaveMappingCharacteristicsFile;
        private System.Windows.Forms.ContextMenuStrip cmCadence;
        private System.Windows.Forms.RichTextBox txtHeader;

        /// <summary>
        /// Disposes the designer container, which holds the two context menus.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid, menus, dialogs and header box; the row Tags set here are the setting
        /// names that the lookups and switch statements depend on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            FarPoint.Win.Spread.NamedStyle namedStyle1 = new FarPoint.Win.Spread.NamedStyle("Style1");
            FarPoint.Win.Spread.NamedStyle namedStyle2 = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle3 = new FarPoint.Win.Spread.NamedStyle("CornerEnhanced");
            FarPoint.Win.Spread.CellType.EnhancedCornerRenderer enhancedCornerRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle4 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType1 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.SpreadSkin spreadSkin1 = new FarPoint.Win.Spread.SpreadSkin();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMappingWizardDefaults));
            FarPoint.Win.Spread.EnhancedInterfaceRenderer enhancedInterfaceRenderer1 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer1 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            this.cmYesNo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dcSaveFile = new System.Windows.Forms.SaveFileDialog();
            this.dcOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.lblMappingCharacteristicsFileName = new System.Windows.Forms.Label();
            this.tsMTMenu = new System.Windows.Forms.ToolStrip();
            this.tsBtnLoadMappingCharacteristicsFile = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSaveMappingCharacteristicsFile = new System.Windows.Forms.ToolStripButton();
            this.fpMappingCharacteristics_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.mnuTemplate = new System.Windows.Forms.MenuStrip();
            this.mmnuFileMappingCharacteristics = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuiFileLoadMappingCharacteristicsFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuiFileSaveMappingCharacteristicsFile = new System.Windows.Forms.ToolStripMenuItem();
            this.cmCadence = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.fpMappingCharacteristics = new FarPoint.Win.Spread.FpSpread();
            this.txtHeader = new System.Windows.Forms.RichTextBox();
            this.tsMTMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpMappingCharacteristics_Sheet1)).BeginInit();
            this.mnuTemplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpMappingCharacteristics)).BeginInit();
            this.SuspendLayout();
            // 
            // cmYesNo
            // 
            this.cmYesNo.Name = "cmYesNo";
            this.cmYesNo.Size = new System.Drawing.Size(61, 4);
            this.cmYesNo.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmYesNo_ItemClicked);
            // 
            // dcSaveFile
            // 
            this.dcSaveFile.DefaultExt = "IFP2KConfigMC";
            this.dcSaveFile.Filter = "Mapping Characteristics File(*.IFP2KConfigMC)|*.IFP2KConfigMC";
            this.dcSaveFile.Title = "Save Mapping Characteristics File As";
            // 
            // dcOpenFile
            // 
            this.dcOpenFile.Filter = "Mapping Characteristics File(*.IFP2KConfigMC)|*.IFP2KConfigMC";
            this.dcOpenFile.Title = "Open Mapping Characteristics File";
            // 
            // lblMappingCharacteristicsFileName
            // 
            this.lblMappingCharacteristicsFileName.AutoSize = true;
            this.lblMappingCharacteristicsFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMappingCharacteristicsFileName.Location = new System.Drawing.Point(8, 228);
            this.lblMappingCharacteristicsFileName.Name = "lblMappingCharacteristicsFileName";
            this.lblMappingCharacteristicsFileName.Size = new System.Drawing.Size(94, 17);
            this.lblMappingCharacteristicsFileName.TabIndex = 23;
            this.lblMappingCharacteristicsFileName.Text = "File Loaded : ";
            // 
            // tsMTMenu
            // 
            this.tsMTMenu.AutoSize = false;
            this.tsMTMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnLoadMappingCharacteristicsFile,
            this.tsBtnSaveMappingCharacteristicsFile});
            this.tsMTMenu.Location = new System.Drawing.Point(0, 24);
            this.tsMTMenu.Name = "tsMTMenu";
            this.tsMTMenu.Size = new System.Drawing.Size(797, 29);
            this.tsMTMenu.TabIndex = 20;
            this.tsMTMenu.Text = "toolStrip1";
            // 
            // tsBtnLoadMappingCharacteristicsFile
            // 
            this.tsBtnLoadMappingCharacteristicsFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnLoadMappingCharacteristicsFile.Image = Properties.Resources.OpenFile;
            this.tsBtnLoadMappingCharacteristicsFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnLoadMappingCharacteristicsFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnLoadMappingCharacteristicsFile.Name = "tsBtnLoadMappingCharacteristicsFile";
            this.tsBtnLoadMappingCharacteristicsFile.Size = new System.Drawing.Size(28, 26);
            this.tsBtnLoadMappingCharacteristicsFile.Text = "Load Mapping Characteristics File";
            this.tsBtnLoadMappingCharacteristicsFile.Click += new System.EventHandler(this.tsBtnLoadTemplate_Click);
            // 
            // tsBtnSaveMappingCharacteristicsFile
            // 
            this.tsBtnSaveMappingCharacteristicsFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnSaveMappingCharacteristicsFile.Image = Properties.Resources.SaveFile_24;
            this.tsBtnSaveMappingCharacteristicsFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSaveMappingCharacteristicsFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSaveMappingCharacteristicsFile.Name = "tsBtnSaveMappingCharacteristicsFile";
            this.tsBtnSaveMappingCharacteristicsFile.Size = new System.Drawing.Size(28, 26);
            this.tsBtnSaveMappingCharacteristicsFile.Text = "Save Mapping Characteristics File";
            this.tsBtnSaveMappingCharacteristicsFile.Click += new System.EventHandler(this.tsBtnSaveTemplate_Click);
            // 
            // fpMappingCharacteristics_Sheet1
            // 
            this.fpMappingCharacteristics_Sheet1.Reset();
            this.fpMappingCharacteristics_Sheet1.SheetName = "Sheet1";
            this.fpMappingCharacteristics_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpMappingCharacteristics_Sheet1.ColumnCount = 10;
            this.fpMappingCharacteristics_Sheet1.RowCount = 8;
            this.fpMappingCharacteristics_Sheet1.AutoGenerateColumns = false;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(0, 0).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(0, 0).Tag = "SilenceInhibit";
            this.fpMappingCharacteristics_Sheet1.Cells.Get(0, 1).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(0, 2).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(0, 3).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(0, 4).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(0, 5).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(0, 6).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(0, 7).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(0, 8).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(0, 9).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(1, 0).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(1, 1).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(1, 2).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(1, 3).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(1, 4).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(1, 5).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(1, 6).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(1, 7).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(1, 8).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(1, 9).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(2, 0).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(2, 1).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(2, 2).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(2, 3).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(2, 4).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(2, 5).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(2, 6).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(2, 7).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(2, 8).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(2, 9).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(3, 0).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(3, 1).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(3, 2).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(3, 3).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(3, 4).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(3, 5).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(3, 6).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(3, 7).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(3, 8).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(3, 9).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(4, 0).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(4, 1).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(4, 2).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(4, 3).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(4, 4).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(4, 5).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(4, 6).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(4, 7).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(4, 8).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(4, 9).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(5, 0).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(5, 1).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(5, 2).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(5, 3).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(5, 4).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(5, 5).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(5, 6).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(5, 7).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(5, 8).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(5, 9).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(6, 0).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(6, 1).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(6, 2).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(6, 3).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(6, 4).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(6, 5).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(6, 6).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(6, 7).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(6, 8).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(6, 9).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(7, 0).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(7, 1).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(7, 2).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(7, 3).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(7, 4).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(7, 5).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(7, 6).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(7, 7).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(7, 8).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(7, 9).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "Man Pull";
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "Water Flow";
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "Det";
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "Aux1";
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "Aux2";
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "Pre Alarm";
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Cells.Get(0, 6).Value = "Interlock Alert";
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Cells.Get(0, 7).Value = "Interlock Release";
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Cells.Get(0, 8).Value = "Super";
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Cells.Get(0, 9).Value = "Trouble";
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.DefaultStyle.Parent = "Style1";
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Rows.Get(0).Height = 34F;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(0).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(0).Label = "Man Pull";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(0).Locked = true;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(0).Tag = "ManPull";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(0).Width = 68F;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(1).Label = "Water Flow";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(1).Locked = true;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(1).Tag = "WaterFlow";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(1).Width = 68F;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(2).Label = "Det";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(2).Locked = true;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(2).Tag = "Det";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(2).Width = 69F;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(3).Label = "Aux1";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(3).Locked = true;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(3).Tag = "Aux1";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(3).Width = 68F;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(4).Label = "Aux2";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(4).Locked = true;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(4).Tag = "Aux2";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(4).Width = 69F;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(5).Label = "Pre Alarm";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(5).Locked = true;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(5).Tag = "PreAlarm";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(5).Width = 66F;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(6).Label = "Interlock Alert";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(6).Locked = true;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(6).Tag = "InterlockAlert";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(6).Width = 68F;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(7).Label = "Interlock Release";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(7).Locked = true;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(7).Tag = "InterlockRelease";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(7).Width = 67F;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(8).Label = "Super";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(8).Locked = true;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(8).Tag = "Super";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(8).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(8).Width = 65F;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(9).Label = "Trouble";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(9).Locked = true;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(9).Tag = "Trouble";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(9).Width = 68F;
            this.fpMappingCharacteristics_Sheet1.DataAutoCellTypes = false;
            this.fpMappingCharacteristics_Sheet1.DataAutoHeadings = false;
            this.fpMappingCharacteristics_Sheet1.DataAutoSizeColumns = false;
            this.fpMappingCharacteristics_Sheet1.RowHeader.Cells.Get(0, 0).Value = "Enabled";
            this.fpMappingCharacteristics_Sheet1.RowHeader.Cells.Get(1, 0).Value = "Latching";
            this.fpMappingCharacteristics_Sheet1.RowHeader.Cells.Get(2, 0).Value = "Silenceable";
            this.fpMappingCharacteristics_Sheet1.RowHeader.Cells.Get(3, 0).Value = "Output Pattern";
            this.fpMappingCharacteristics_Sheet1.RowHeader.Cells.Get(4, 0).Value = "Silence Inhibit";
            this.fpMappingCharacteristics_Sheet1.RowHeader.Cells.Get(5, 0).Value = "Auto Silence";
            this.fpMappingCharacteristics_Sheet1.RowHeader.Cells.Get(6, 0).Value = "Auto Unsilence";
            this.fpMappingCharacteristics_Sheet1.RowHeader.Cells.Get(7, 0).Value = "Startup Delay";
            this.fpMappingCharacteristics_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpMappingCharacteristics_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpMappingCharacteristics_Sheet1.RowHeader.Columns.Get(0).Width = 109F;
            this.fpMappingCharacteristics_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpMappingCharacteristics_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(0).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(0).Height = 22F;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(0).Label = "Enabled";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(0).Tag = "Enabled";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(1).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(1).Label = "Latching";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(1).Tag = "Latching";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(2).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(2).Label = "Silenceable";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(2).Tag = "Silenceable";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(3).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(3).Height = 22F;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(3).Label = "Output Pattern";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(3).Tag = "OutputPattern";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(4).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(4).Label = "Silence Inhibit";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(4).Tag = "SilenceInhibit";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(5).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(5).Height = 22F;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(5).Label = "Auto Silence";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(5).Tag = "AutoSilence";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(6).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(6).Height = 22F;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(6).Label = "Auto Unsilence";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(6).Tag = "AutoUnsilence";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(7).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(7).Height = 24F;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(7).Label = "Startup Delay";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(7).Tag = "StartupDelay";
            this.fpMappingCharacteristics_Sheet1.SelectionBackColor = System.Drawing.Color.Black;
            this.fpMappingCharacteristics_Sheet1.SelectionForeColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            this.fpMappingCharacteristics_Sheet1.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            this.fpMappingCharacteristics_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // mnuTemplate
            // 
            this.mnuTemplate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mmnuFileMappingCharacteristics});
            this.mnuTemplate.Location = new System.Drawing.Point(0, 0);
            this.mnuTemplate.Name = "mnuTemplate";
            this.mnuTemplate.Size = new System.Drawing.Size(797, 24);
            this.mnuTemplate.TabIndex = 22;
            this.mnuTemplate.Text = "menuStrip1";
            // 
            // mmnuFileMappingCharacteristics
            // 
            this.mmnuFileMappingCharacteristics.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuiFileLoadMappingCharacteristicsFile,
            this.mnuiFileSaveMappingCharacteristicsFile});
            this.mmnuFileMappingCharacteristics.Name = "mmnuFileMappingCharacteristics";
            this.mmnuFileMappingCharacteristics.Size = new System.Drawing.Size(35, 20);
            this.mmnuFileMappingCharacteristics.Text = "&File";
            // 
            // mnuiFileLoadMappingCharacteristicsFile
            // 
            this.mnuiFileLoadMappingCharacteristicsFile.Name = "mnuiFileLoadMappingCharacteristicsFile";
            this.mnuiFileLoadMappingCharacteristicsFile.Size = new System.Drawing.Size(245, 22);
            this.mnuiFileLoadMappingCharacteristicsFile.Text = "&Load Mapping Characteristics File";
            this.mnuiFileLoadMappingCharacteristicsFile.Click += new System.EventHandler(this.tsBtnLoadTemplate_Click);
            // 
            // mnuiFileSaveMappingCharacteristicsFile
            // 
            this.mnuiFileSaveMappingCharacteristicsFile.Name = "mnuiFileSaveMappingCharacteristicsFile";
            this.mnuiFileSaveMappingCharacteristicsFile.Size = new System.Drawing.Size(245, 22);
            this.mnuiFileSaveMappingCharacteristicsFile.Text = "&Save Mapping Characteristics File";
            this.mnuiFileSaveMappingCharacteristicsFile.Click += new System.EventHandler(this.tsBtnSaveTemplate_Click);
            // 
            // cmCadence
            // 
            this.cmCadence.Name = "cmCadence";
            this.cmCadence.Size = new System.Drawing.Size(61, 4);
            this.cmCadence.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmCadence_ItemClicked);
            // 
            // fpMappingCharacteristics
            // 
            this.fpMappingCharacteristics.AccessibleDescription = "fpMappingCharacteristics, Sheet1, Row 0, Column 0, ";
            this.fpMappingCharacteristics.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fpMappingCharacteristics.BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpMappingCharacteristics.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fpMappingCharacteristics.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpMappingCharacteristics.Location = new System.Drawing.Point(6, 254);
            this.fpMappingCharacteristics.Name = "fpMappingCharacteristics";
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
            this.fpMappingCharacteristics.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle1,
            namedStyle2,
            namedStyle3,
            namedStyle4});
            this.fpMappingCharacteristics.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpMappingCharacteristics.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpMappingCharacteristics_Sheet1});
            this.fpMappingCharacteristics.Size = new System.Drawing.Size(788, 210);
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
            this.fpMappingCharacteristics.Skin = spreadSkin1;
            this.fpMappingCharacteristics.TabIndex = 21;
            this.fpMappingCharacteristics.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpMappingCharacteristics.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpMappingTemplateCharacteristics_CellClick);
            this.fpMappingCharacteristics.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fpMappingTemplateCharacteristics_KeyPress);
            // 
            // txtHeader
            // 
            this.txtHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHeader.BackColor = System.Drawing.SystemColors.Control;
            this.txtHeader.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeader.Location = new System.Drawing.Point(3, 58);
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.Size = new System.Drawing.Size(791, 167);
            this.txtHeader.TabIndex = 24;
            this.txtHeader.TabStop = false;
            this.txtHeader.Text = "";
            // 
            // ucMappingWizardDefaults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tsMTMenu);
            this.Controls.Add(this.txtHeader);
            this.Controls.Add(this.lblMappingCharacteristicsFileName);
            this.Controls.Add(this.mnuTemplate);
            this.Controls.Add(this.fpMappingCharacteristics);
            this.Name = "ucMappingWizardDefaults";
            this.Size = new System.Drawing.Size(797, 519);
            this.Load += new System.EventHandler(this.ucMappingWizardDefaults_Load);
            this.tsMTMenu.ResumeLayout(false);
            this.tsMTMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpMappingCharacteristics_Sheet1)).EndInit();
            this.mnuTemplate.ResumeLayout(false);
            this.mnuTemplate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpMappingCharacteristics)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
