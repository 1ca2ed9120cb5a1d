#region NAMESPACES

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

using BrasaNo;

using SyreLix.Utility;
using SyreLix.Ui.v5.Classes;
using SyreLix.Ui.v5.Dialogs;
using SyreLix.Ui.v5.Forms;
using SyreLix.Lang;

#endregion

namespace SyreLix.Ui.v5.UserControls
{
    public partial class ucMappingWizardSystemCharacteristics : UserControl
    {
        #region VARIABLES

        //variables of column deviation
        private const int I_COLDEVIATION = 12;

        /// <summary>
        /// Holds the System Information Data
        /// </summary>
        private DsConfig dsSysConfig_p;

        /// <summary>
        /// holds the form object
        /// </summary>
        private frmMappingWizard frmParent_p = null;

        /// <summary>
        /// holds the form object
        /// </summary>
        private frmMappingHelpDefault frmMappingHelp_p = null;

        /// <summary>
        /// Holds the active selections of on the spread sheet
        /// </summary>
        private CellRange[] acrArr_p = null;

        /// <summary>
        /// Holds row and column indexes of currently active/selected cell on the spreadsheet
        /// </summary>
        private int iRS_p, iCS_p;

        /// <summary>
        /// Holds the selected row count.
        /// </summary>
        private int iSelRowCount_p = -1;

        /// <summary>
        /// Holds the system mapping characteristics of selected event cell(s)
        /// </summary>
        private MappingCharacteristics aobjArrMapChar_p = new MappingCharacteristics();

        #region Output Group 

        /// <summary>
        /// Holds the output group Id.
        /// </summary>
        private int iOutputGId_p;

        /// <summary>
        /// Indicates whether the UI has been initialized
        /// </summary>
        public bool bInitialized_f = false;

        #endregion Output Group

        #endregion VARIABLES

        #region CONSTRUCTOR

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="_dsMappingConfig"></param>
        /// <param name="_frmParent"></param>
        public ucMappingWizardSystemCharacteristics( DsConfig _dsMappingConfig, frmMappingWizard _frmParent )
        {
            // InitializeComponent must run first, because vSetUIText and vBindingList write to
            // labels and sheet columns that only exist once it has built them.
            InitializeComponent();
            vSetUIText();
            // The dataset and the parent wizard are only stored here; the grid stays without data
            // rows until vInitializeUI supplies an output group id.
            dsSysConfig_p = _dsMappingConfig;
            frmParent_p = _frmParent;
            frmMappingHelp_p = null;
            // vBindingList depends only on the category enum and the sheet's columns, not on the
            // dataset, so it can run before any rows exist.
            vBindingList();
        }

        #endregion CONSTRUCTOR

        #region METHODS

        /// <summary>
        /// Set UI text based on selected language
        /// </summary>
        private void vSetUIText()
        {
            // Each text comes from clsLang; if one lookup throws, the error is logged and every
            // label after it keeps its designer text.
            try
            {
                // Set UI text based on selected language
                lblHeading1.Text = clsLang.strGetValue( clsLang.SKSS_MAPSYSEVENTS1 );
                lblHeading2.Text = clsLang.strGetValue( clsLang.SKSS_MAPSYSEVENTS2 );
                lblHeading3.Text = clsLang.strGetValue( clsLang.SKSS_MAPSYSEVENTS3 );

                //set UI text for header columns
                fpSystemEffect.Columns.Get( 2 ).Label = clsLang.strGetValue( clsLang.SKSS_SYSZONE );
                // Columns are addressed by fixed index and must match the designer's column order:
                // 2 is the system zone, 4 the output group, and the columns from 5 on are the
                // event categories.
                fpSystemEffect.Columns.Get( 4 ).Label = clsLang.strGetValue( clsLang.SKSS_OPGRP );
                fpSystemEffect.Columns.Get( 5 ).Label = clsLang.strGetValue( clsLang.SKSS_GENALARM );
                fpSystemEffect.Columns.Get( 6 ).Label = clsLang.strGetValue( clsLang.SKSS_FIREDRILL );
                fpSystemEffect.Columns.Get( 7 ).Label = clsLang.strGetValue( clsLang.SKSS_AUX1 );
                fpSystemEffect.Columns.Get( 8 ).Label = clsLang.strGetValue( clsLang.SKSS_AUX2 );
                fpSystemEffect.Columns.Get( 9 ).Label = clsLang.strGetValue( clsLang.SKSS_GENSUPER );
                fpSystemEffect.Columns.Get( 10 ).Label = clsLang.strGetValue( clsLang.SKSS_GENPREALARM );
                fpSystemEffect.Columns.Get( 11 ).Label = clsLang.strGetValue( clsLang.SKSS_GENTRBL );
                // I_COLDEVIATION is 12, so this line addresses column 12 directly, the column the
                // designer labels as alarm silenced; changing the constant would move this label
                // as well.
                fpSystemEffect.Columns.Get( I_COLDEVIATION ).Label = clsLang.strGetValue( clsLang.SKSS_ALRMSIL );                
                fpSystemEffect.Columns.Get( 13 ).Label = clsLang.strGetValue( clsLang.SKSS_PREALRMSIL );
                fpSystemEffect.Columns.Get( 14 ).Label = clsLang.strGetValue( clsLang.SKSS_SUPSIL );
                fpSystemEffect.Columns.Get( 15 ).Label = clsLang.strGetValue( clsLang.SKSS_TRBLSIL );
                fpSystemEffect.Columns.Get( 16 ).Label = clsLang.strGetValue( clsLang.SKSS_OPGRPTRBL );
                fpSystemEffect.Columns.Get( 17 ).Label = clsLang.strGetValue( clsLang.SKSS_SBUSEXPTRBL );
                fpSystemEffect.Columns.Get( 18 ).Label = clsLang.strGetValue( clsLang.SKSS_SBUSCLASSATRBL );
                fpSystemEffect.Columns.Get( 19 ).Label = clsLang.strGetValue( clsLang.SKSS_SLCLOOPTRBL );
                fpSystemEffect.Columns.Get( 20 ).Label = clsLang.strGetValue( clsLang.SKSS_ACLOSSTRBL );
                fpSystemEffect.Columns.Get( 21 ).Label = clsLang.strGetValue( clsLang.SKSS_BATTTRBL );
                fpSystemEffect.Columns.Get( 22 ).Label = clsLang.strGetValue( clsLang.SKSS_GRNDFLTTRBL );
                fpSystemEffect.Columns.Get( 23 ).Label = clsLang.strGetValue( clsLang.SKSS_PHLINETRBL );
                fpSystemEffect.Columns.Get( 24 ).Label = clsLang.strGetValue( clsLang.SKSS_REPACCTTRBL );
                fpSystemEffect.Columns.Get( 25 ).Label = clsLang.strGetValue( clsLang.SKSS_PRNTRTRBL );
                fpSystemEffect.Columns.Get( 26 ).Label = clsLang.strGetValue( clsLang.SKSS_AUXPWRTRBL );
                fpSystemEffect.Columns.Get( 27 ).Label = clsLang.strGetValue( clsLang.SKSS_SWITCHTRBL );                
            }
            catch (Exception ex )
            {
                clsLogger.LogMessageToFile( ex );
            }
        }

        /// <summary>
        /// Initialize UI.
        /// </summary>
        /// <param name="_iOGID"></param>
        public void vInitializeUI( int _iOGID )
        {
            try
            {
                // The flag is false while the grid is being rebuilt and true once the fill has
                // returned, so outside code can tell whether the rows belong to iOutputGId_p.
                bInitialized_f = false;

                // The id must be set before filling, because vPopulateSystemEffectList builds all
                // its table filters from this field.
                this.iOutputGId_p = _iOGID;

                //populate system event list
                vPopulateSystemEffectList();

                // vPopulateSystemEffectList logs its own exceptions instead of throwing, so this
                // line is reached and the flag set to true even when the fill stopped part way.
                bInitialized_f = true;
            }
            catch (Exception _ex )
            {
                clsLogger.LogMessageToFile( _ex );
            }
        }

        /// <summary>
        /// Showing tooltip
        /// </summary>
        public void vShowHelpDialogs()
        {
            try
            {
                // A new help window is created on every call; the field only keeps the newest one,
                // which is the one vCloseHelpDialogs will close.
                frmMappingHelp_p = new frmMappingHelpDefault();
                // The window is placed 500 pixels right of and 250 below this control's Location,
                // which is measured in the coordinates of the control's container.
                frmMappingHelp_p.Location = new Point( this.Location.X + 500, this.Location.Y + 250 );
                // Making the wizard form the Owner keeps the help window above it and has it
                // minimised and closed together with the wizard.
                frmMappingHelp_p.Owner = (Form)frmParent_p;
                frmMappingHelp_p.Show();
            }
            catch ( Exception ex )
            {
                clsLogger.LogMessageToFile( ex );
            }
        }

        /// <summary>
        /// Closing tooltip
        /// </summary>
        public void vCloseHelpDialogs()
        {
            try
            {
                // The null check covers calls made before any help window was shown; the field is
                // not cleared after Close, so it still refers to the closed window.
                if (frmMappingHelp_p != null) frmMappingHelp_p.Close();
            }
            catch ( Exception ex)
            {
                clsLogger.LogMessageToFile( ex );
            }
        }

        #region Binding Multilist

        /// <summary>
        /// Binds the dropdown list to the spreadsheet
        /// </summary>
        private void vBindingList()
        {
            // Each category column gets its own MappingCellType instance. The column index is the
            // category's byte value minus I_COLDEVIATION: a category byte of 20 lands in column 8,
            // and vUpdateSystemEventMappingCharacteristics adds 12 back to recover 20, so these
            // two mappings must stay inverse. A byte that gives an index below 0 or beyond the
            // sheet's 28 columns throws, the error is logged, and the remaining columns keep their
            // designer cell type.
            try
            {
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.GEN_ALARM) - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.FIRE_DRILL) - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.AUX1) - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.AUX2) - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.GEN_SUPER) - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.GEN_PREALARM) - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.GEN_TRBL) - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.ALARM_SILENCED) - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.PREALARM_SILENCED) - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.SUPER_SILENCED) - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.TRBL_SILENCED) - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.OPGROUP_TRBL) - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.SBUS_EXP_TRBL) - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.SBUS_CLASSA_TRBL) - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.SLC_LOOP_TRBL) - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.ACLOSS_TRBL) - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.BATT_TRBL) - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.GRNDFAULT_TRBL) - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.PHONELINE_TRBL) - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.REPACCT_TRBL) - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.PRINTER_TRBL) - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.AUXPWR_TRBL) - I_COLDEVIATION].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.SWITCH_TRBL) - I_COLDEVIATION].CellType = new MappingCellType();
            }
            catch ( Exception ex)
            {
                clsLogger.LogMessageToFile( ex );
            }
        }

        #endregion Binding Multilist

        /// <summary>
        /// Populating the system event effect spread sheet.
        /// </summary>
        private void vPopulateSystemEffectList()
        {
            // Rebuilds the grid for iOutputGId_p: it gathers the distinct groups and panels among
            // that output group's effect rows, adds at most one grid row per panel and group pair
            // that has effects, and fills that row's category cells from the pair's effect rows.
            // Any exception ends the fill at the current row and is logged, leaving the rows built
            // so far.
            try
            {
                string strFilter_l = string.Empty;

                int iRow_l = 0, iTemplateId_l = 0, iCount_l = 0;

                List<int> aobjListGroup_l = new List<int>();
                List<int> aobjListPanel_l = new List<int>();

                // Setting RowCount to 0 drops the rows of a previously shown output group before
                // rebuilding.
                fpSystemEffect.RowCount = 0;

                // Effects and causes are filtered with the same expression, so both sets belong
                // only to the current output group.
                strFilter_l = "[opgId] = " + iOutputGId_p;

                // Sorting by group ascending makes the distinct group list come out in ascending
                // order; panels keep the order in which they first appear.
                DataRow[] adataRows_l = dsSysConfig_p.Tables["OpgMapEffect"].Select(strFilter_l, "group ASC");
                // Only the first cause row is read below, for its zone and panelId.
                DataRow[] adataCauseRows_l = dsSysConfig_p.Tables["OpgMapCause"].Select(strFilter_l);

                aobjListGroup_l.Clear();
                aobjListPanel_l.Clear();

                // Each group and panel is recorded once. Values pass through Convert.ToUInt16, so
                // a group or panel above 65535 throws and ends the fill before any row is added.
                for (int i = 0; i < adataRows_l.Length; i++ )
                {
                    if(!aobjListGroup_l.Contains(Convert.ToUInt16(adataRows_l[i]["group"])))
                    {
                        aobjListGroup_l.Add(Convert.ToUInt16( adataRows_l[i]["group"] ) );
                    }
                    if(!aobjListPanel_l.Contains(Convert.ToUInt16(adataRows_l[i]["panelId"])))
                    {
                        aobjListPanel_l.Add( Convert.ToUInt16( adataRows_l[i]["panelId"] ) );
                    }
                    
                }

                // Panels form the outer loop, so grid rows are grouped by panel and follow
                // ascending group numbers within a panel. Example: effects for panels 1 and 2 with
                // groups 3 and 5 yield up to four rows in the order P1 group 3, P1 group 5, P2
                // group 3, P2 group 5; a pair with no effect rows adds nothing.
                for ( int p = 0; p < aobjListPanel_l.Count; p++ )
                {
                    for (int i = 0; i < aobjListGroup_l.Count; i++ )
                    {
                    
                        strFilter_l = "[opgId] = " + iOutputGId_p + " AND [group] = '" + aobjListGroup_l[i] + "' AND [panelId] = '" + aobjListPanel_l[p] + "'";
                        // adataRows_l is reused and now holds only this panel and group pair's
                        // effect rows, which the category loop below reads.
                        adataRows_l = dsSysConfig_p.Tables["OpgMapEffect"].Select( strFilter_l );

                        if ( adataRows_l.Length > 0 )
                        {
                            // strFilter_l is reused as the column 4 label, built as P, the panel
                            // number and a dash, followed by the number and name of the group or
                            // template when one is found.
                            strFilter_l = "P" + aobjListPanel_l[p] + "-";

                            // Group numbers above GRPID_TEMPLATE_OFFSET stand for templates:
                            // subtracting the offset gives the template number, looked up in
                            // OpgTemplate under the panel's template SKId. Example: on panel 1, a
                            // group equal to the offset plus 3 is shown as P1-3- followed by that
                            // template's name.
                            if ( aobjListGroup_l[i] > Convert.ToUInt16( DsConfig.eMinMaxMiscConstants.GRPID_TEMPLATE_OFFSET ) )
                            {
                                iTemplateId_l = aobjListGroup_l[i] - Convert.ToUInt16( DsConfig.eMinMaxMiscConstants.GRPID_TEMPLATE_OFFSET );
                                // iCount_l holds the panel's template SKId here, not a count.
                                iCount_l = dsSysConfig_p.FindOpgTemplateSKID( aobjListPanel_l[p] );

                                DataRow[] dataRows_l = dsSysConfig_p.Tables["OpgTemplate"].Select("[SKId] = " + iCount_l + " AND [number] = " + iTemplateId_l);
                                // When no template row matches, the label stays as the bare panel
                                // prefix, such as P1-.
                                if ( dataRows_l.Length > 0 )
                                {
                                    strFilter_l += iTemplateId_l + "-" + dataRows_l[0]["name"];
                                }
                            }
                            else
                            {
                                // Ordinary groups are looked up in the Group table under the
                                // panel's group SKId, which iTemplateId_l holds in this branch.
                                // Example: panel 2 with group 4 named Bells is labelled
                                // P2-4-Bells; with no matching row the label stays P2-.
                                iTemplateId_l = dsSysConfig_p.FindGroupSKID( aobjListPanel_l[p] );

                                DataRow[] dataRows_l = dsSysConfig_p.Tables["Group"].Select("[SKId] = " + iTemplateId_l + " AND [number] = " + aobjListGroup_l[i]);
                                
                                if ( dataRows_l.Length > 0 )
                                {
                                    strFilter_l += aobjListGroup_l[i] + "-" + Convert.ToString( dataRows_l[0]["name"] );
                                }
                            }

                            // A row is added only when the first cause row has zone 0; otherwise
                            // the pair is skipped and iRow_l does not advance. With no cause rows
                            // at all, indexing element 0 throws and the fill stops.
                            if ( Convert.ToInt32( adataCauseRows_l[0]["zone"] ) == 0 )
                            {
                                // AddRows at iRow_l appends, because iRow_l always equals the
                                // number of rows added so far.
                                fpSystemEffect.AddRows( iRow_l, 1 );
                                // Hidden columns 0, 1 and 3 carry the output group id, zone and
                                // group number, and column 2's Tag carries the loop's panel id;
                                // vUpdateSystemEventMappingCharacteristics reads these back as the
                                // key fields of effect rows. Column 2's visible text takes its
                                // panel from the cause row, not from the loop.
                                fpSystemEffect.Cells[iRow_l, 0].Value = iOutputGId_p;
                                fpSystemEffect.Cells[iRow_l, 1].Value = adataCauseRows_l[0]["zone"];
                                fpSystemEffect.Cells[iRow_l, 2].Value = "P" + adataCauseRows_l[0]["panelId"] + "-" + "S" + adataCauseRows_l[0]["zone"];
                                fpSystemEffect.Cells[iRow_l, 2].Tag = aobjListPanel_l[p];
                                fpSystemEffect.Cells[iRow_l, 3].Value = aobjListGroup_l[i];
                                fpSystemEffect.Cells[iRow_l, 4].Value = strFilter_l;

                                for ( int j = 0; j < adataRows_l.Length; j++ )
                                {
                                    // The stored category byte is turned into an enum name and
                                    // parsed back; a byte with no enum name yields a null name,
                                    // Enum.Parse then throws, and the fill stops at this row.
                                    string strSelect_l = Enum.GetName( typeof( DsConfig.eEventCategories ), Convert.ToByte( adataRows_l[j]["category"] ) );
                                    DsConfig.eEventCategories eTemp_l = (DsConfig.eEventCategories)Enum.Parse(typeof(DsConfig.eEventCategories), strSelect_l, false );
                                    
                                    // Every case does the same thing for its own column:
                                    // sameAsDefault becomes the cell value and EffectId the cell
                                    // Tag. That Tag is how later reads, updates and deletions find
                                    // the data row, so a category cell left without a Tag has no
                                    // effect row behind it. If two effect rows of a pair share a
                                    // category, the later one overwrites the earlier.
                                    switch ( eTemp_l )
                                    {
                                        case DsConfig.eEventCategories.GEN_ALARM:
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.GEN_ALARM) - I_COLDEVIATION].Value = adataRows_l[j]["sameAsDefault"];
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.GEN_ALARM) - I_COLDEVIATION].Tag = adataRows_l[j]["EffectId"];
                                            break;

                                        case DsConfig.eEventCategories.FIRE_DRILL:
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.FIRE_DRILL) - I_COLDEVIATION].Value = adataRows_l[j]["sameAsDefault"];
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.FIRE_DRILL) - I_COLDEVIATION].Tag = adataRows_l[j]["EffectId"];
                                            break;

                                        case DsConfig.eEventCategories.AUX1:
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.AUX1) - I_COLDEVIATION].Value = adataRows_l[j]["sameAsDefault"];
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.AUX1) - I_COLDEVIATION].Tag = adataRows_l[j]["EffectId"];
                                            break;

                                        case DsConfig.eEventCategories.AUX2:
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.AUX2) - I_COLDEVIATION].Value = adataRows_l[j]["sameAsDefault"];
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.AUX2) - I_COLDEVIATION].Tag = adataRows_l[j]["EffectId"];
                                            break;

                                        case DsConfig.eEventCategories.GEN_SUPER:
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.GEN_SUPER) - I_COLDEVIATION].Value = adataRows_l[j]["sameAsDefault"];
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.GEN_SUPER) - I_COLDEVIATION].Tag = adataRows_l[j]["EffectId"];
                                            break;

                                        case DsConfig.eEventCategories.GEN_PREALARM:
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.GEN_PREALARM) - I_COLDEVIATION].Value = adataRows_l[j]["sameAsDefault"];
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.GEN_PREALARM) - I_COLDEVIATION].Tag = adataRows_l[j]["EffectId"];
                                            break;

                                        case DsConfig.eEventCategories.GEN_TRBL:
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.GEN_TRBL) - I_COLDEVIATION].Value = adataRows_l[j]["sameAsDefault"];
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.GEN_TRBL) - I_COLDEVIATION].Tag = adataRows_l[j]["EffectId"];
                                            break;

                                        case DsConfig.eEventCategories.ALARM_SILENCED:
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.ALARM_SILENCED) - I_COLDEVIATION].Value = adataRows_l[j]["sameAsDefault"];
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.ALARM_SILENCED) - I_COLDEVIATION].Tag = adataRows_l[j]["EffectId"];
                                            break;

                                        case DsConfig.eEventCategories.PREALARM_SILENCED:
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.PREALARM_SILENCED) - I_COLDEVIATION].Value = adataRows_l[j]["sameAsDefault"];
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.PREALARM_SILENCED) - I_COLDEVIATION].Tag = adataRows_l[j]["EffectId"];
                                            break;

                                        case DsConfig.eEventCategories.SUPER_SILENCED:
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.SUPER_SILENCED) - I_COLDEVIATION].Value = adataRows_l[j]["sameAsDefault"];
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.SUPER_SILENCED) - I_COLDEVIATION].Tag = adataRows_l[j]["EffectId"];
                                            break;

                                        case DsConfig.eEventCategories.TRBL_SILENCED:
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.TRBL_SILENCED) - I_COLDEVIATION].Value = adataRows_l[j]["sameAsDefault"];
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.TRBL_SILENCED) - I_COLDEVIATION].Tag = adataRows_l[j]["EffectId"];
                                            break;

                                        case DsConfig.eEventCategories.OPGROUP_TRBL:
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.OPGROUP_TRBL) - I_COLDEVIATION].Value = adataRows_l[j]["sameAsDefault"];
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.OPGROUP_TRBL) - I_COLDEVIATION].Tag = adataRows_l[j]["EffectId"];
                                            break;

                                        case DsConfig.eEventCategories.SBUS_EXP_TRBL:
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.SBUS_EXP_TRBL) - I_COLDEVIATION].Value = adataRows_l[j]["sameAsDefault"];
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.SBUS_EXP_TRBL) - I_COLDEVIATION].Tag = adataRows_l[j]["EffectId"];
                                            break;

                                        case DsConfig.eEventCategories.SBUS_CLASSA_TRBL:
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.SBUS_CLASSA_TRBL) - I_COLDEVIATION].Value = adataRows_l[j]["sameAsDefault"];
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.SBUS_CLASSA_TRBL) - I_COLDEVIATION].Tag = adataRows_l[j]["EffectId"];
                                            break;

                                        case DsConfig.eEventCategories.SLC_LOOP_TRBL:
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.SLC_LOOP_TRBL) - I_COLDEVIATION].Value = adataRows_l[j]["sameAsDefault"];
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.SLC_LOOP_TRBL) - I_COLDEVIATION].Tag = adataRows_l[j]["EffectId"];
                                            break;

                                        case DsConfig.eEventCategories.ACLOSS_TRBL:
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.ACLOSS_TRBL) - I_COLDEVIATION].Value = adataRows_l[j]["sameAsDefault"];
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.ACLOSS_TRBL) - I_COLDEVIATION].Tag = adataRows_l[j]["EffectId"];
                                            break;

                                        case DsConfig.eEventCategories.BATT_TRBL:
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.BATT_TRBL) - I_COLDEVIATION].Value = adataRows_l[j]["sameAsDefault"];
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.BATT_TRBL) - I_COLDEVIATION].Tag = adataRows_l[j]["EffectId"];
                                            break;

                                        case DsConfig.eEventCategories.GRNDFAULT_TRBL:
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.GRNDFAULT_TRBL) - I_COLDEVIATION].Value = adataRows_l[j]["sameAsDefault"];
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.GRNDFAULT_TRBL) - I_COLDEVIATION].Tag = adataRows_l[j]["EffectId"];
                                            break;

                                        case DsConfig.eEventCategories.PHONELINE_TRBL:
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.PHONELINE_TRBL) - I_COLDEVIATION].Value = adataRows_l[j]["sameAsDefault"];
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.PHONELINE_TRBL) - I_COLDEVIATION].Tag = adataRows_l[j]["EffectId"];
                                            break;

                                        case DsConfig.eEventCategories.REPACCT_TRBL:
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.REPACCT_TRBL) - I_COLDEVIATION].Value = adataRows_l[j]["sameAsDefault"];
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.REPACCT_TRBL) - I_COLDEVIATION].Tag = adataRows_l[j]["EffectId"];
                                            break;

                                        case DsConfig.eEventCategories.PRINTER_TRBL:
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.PRINTER_TRBL) - I_COLDEVIATION].Value = adataRows_l[j]["sameAsDefault"];
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.PRINTER_TRBL) - I_COLDEVIATION].Tag = adataRows_l[j]["EffectId"];
                                            break;

                                        case DsConfig.eEventCategories.AUXPWR_TRBL:
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.AUXPWR_TRBL) - I_COLDEVIATION].Value = adataRows_l[j]["sameAsDefault"];
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.AUXPWR_TRBL) - I_COLDEVIATION].Tag = adataRows_l[j]["EffectId"];
                                            break;

                                        case DsConfig.eEventCategories.SWITCH_TRBL:
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.SWITCH_TRBL) - I_COLDEVIATION].Value = adataRows_l[j]["sameAsDefault"];
                                            fpSystemEffect.Cells[iRow_l, Convert.ToByte(DsConfig.eEventCategories.SWITCH_TRBL) - I_COLDEVIATION].Tag = adataRows_l[j]["EffectId"];
                                            break;

                                        // Categories without a case leave no mark in the grid.
                                        default:
                                            break;
                                    }

                                }

                                // The row counter advances only after a row was added, so the next
                                // AddRows appends directly after it.
                                iRow_l++;
                            }  
                        }
                    }
                }
            }
            catch ( Exception ex )
            {
                // Log the error to file
                clsLogger.LogMessageToFile( ex );
            }

        }

        /// <summary>
        /// To check out that the selected cell is Event or Panel or Group or Template
        /// </summary>
        /// <returns></returns>
        private bool bIsMappingCategorySelected()
        {
            // Returns true only when every selected column lies beyond column 4, on an event
            // category column, since columns 0 to 4 hold the hidden ids, the zone and the output
            // group. With no selection ranges the active cell's column decides; with a null
            // selection array, or no ranges and no active row, the result is false.
            bool bMapItemSelected_l = false;

            try
            {
                // The ranges are kept in acrArr_p, and the loops below use the fields iRS_p and
                // iCS_p as counters, so their values change for any later reader.
                acrArr_p = fpSystemEffect.GetSelections();

                if ( acrArr_p != null )
                {
                    if ( acrArr_p.Length != 0 )
                    {
                        for ( iRS_p = 0; iRS_p < acrArr_p.Length; iRS_p++ )
                        {
                            // A range whose Column and ColumnCount are both -1 runs no iterations
                            // and neither allows nor rejects; a selection made only of such ranges
                            // returns false.
                            for ( iCS_p = acrArr_p[iRS_p].Column; iCS_p < acrArr_p[iRS_p].Column + acrArr_p[iRS_p].ColumnCount; iCS_p++ )
                            {
                                // One selected cell in columns 0 to 4 rejects the whole selection
                                // at once. Example: ranges over columns 6 to 8 and over column 3
                                // return false when column 3 is reached.
                                if ( iCS_p > 4 )
                                {
                                    bMapItemSelected_l = true;
                                }
                                else
                                {
                                    return false;
                                }
                            }                            
                        }
                    }
                    else
                    {
                        // With no ranges, only the active cell is checked.
                        if ( fpSystemEffect.ActiveRow != null )
                        {
                            iCS_p = fpSystemEffect.ActiveColumnIndex;

                            if ( iCS_p > 4 )
                            {
                                bMapItemSelected_l = true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            catch ( Exception ex )
            {
                // If an exception occurs, the value reached so far is returned, which can be true
                // when earlier columns had already passed.
                clsLogger.LogMessageToFile( ex );
            }
            return bMapItemSelected_l;
        }

        /// <summary>
        /// Get current mapping characteristics
        /// </summary>
        private void vGetCurrentMappingCharacteristics()
        {
            // Fills aobjArrMapChar_p from the effect row behind one representative cell, so the
            // dialog opens with that cell's current settings. The cell is the active cell when its
            // row passes the row filter; otherwise it is the first unfiltered row of the first
            // selection range, in that range's first column.
            try
            {
                int iRowIndex_l = 0;
                int iColIndex_l = 0;

                // fpEffect.ActiveSheet is fpSystemEffect, the only sheet the designer adds, so
                // both names refer to the same sheet here.
                if (!fpEffect.ActiveSheet.RowFilter.IsRowFilteredOut(fpEffect.ActiveSheet.ActiveRowIndex))
                {
                    iRowIndex_l = fpSystemEffect.ActiveRowIndex;
                    iColIndex_l = fpSystemEffect.ActiveColumnIndex;
                }
                else
                {
                    acrArr_p = fpSystemEffect.GetSelections();

                    if (acrArr_p != null && acrArr_p.Length != 0)
                    {
                        iSelRowCount_p = acrArr_p[0].RowCount;
                        iRS_p = acrArr_p[0].Row;
                        iColIndex_l = acrArr_p[0].Column;

                        // A range with Row and RowCount both -1 covers every row, so the scan
                        // starts at 0 and runs over RowCount rows.
                        if( acrArr_p[0].Row == -1 && acrArr_p[0].RowCount == -1 )
                        {
                            iSelRowCount_p = fpSystemEffect.RowCount;
                            iRS_p = 0;
                        }

                        // If every row in the range is filtered out, iRowIndex_l stays 0 and row 0
                        // is read. Example: a range over rows 3 to 6 with rows 3 and 4 filtered
                        // out picks row 5.
                        for (int i = iRS_p; i < iRS_p + iSelRowCount_p; i++)
                        {
                            if(!fpSystemEffect.RowFilter.IsRowFilteredOut(i))
                            {
                                iRowIndex_l = i;
                                break;
                            }
                        }
                    }
                }


                // A Tag holds the EffectId set during population or by an earlier update; a cell
                // without a Tag has no effect row, so SetDefaults is applied with false instead.
                if ( fpSystemEffect.Cells[iRowIndex_l, iColIndex_l].Tag != null )
                {
                    //Enabled method is used to store the function of whether the cell is enabled or not
                    aobjArrMapChar_p.Enabled = true;
                    
                    // The EffectId is placed directly into the filter expression; if no row
                    // matches, only Enabled is set and every other value stays as left by the
                    // previous right click, because the same object is reused.
                    DataRow[] dataRows_l = dsSysConfig_p.Tables["OpgMapEffect"].Select( "[EffectId] = " + fpEffect.ActiveSheet.Cells[iRowIndex_l, iColIndex_l].Tag );
                    if ( dataRows_l.Length > 0 )
                    {
                        bool bSiteF1_l = true;
                        bool bSiteF2_l = true;
                        bool bSiteF3_l = true;
                        bool bSiteF4_l = true;

                        // A null key-disable flag in the row is read as false.
                        bSiteF1_l = dataRows_l[0].IsNull("siteF1keyDisableFlag") == true ? false : System.Convert.ToBoolean(dataRows_l[0]["siteF1keyDisableFlag"]);
                        bSiteF2_l = dataRows_l[0].IsNull("siteF2keyDisableFlag") == true ? false : System.Convert.ToBoolean(dataRows_l[0]["siteF2keyDisableFlag"]);
                        bSiteF3_l = dataRows_l[0].IsNull("siteF3keyDisableFlag") == true ? false : System.Convert.ToBoolean(dataRows_l[0]["siteF3keyDisableFlag"]);
                        bSiteF4_l = dataRows_l[0].IsNull("siteF4keyDisableFlag") == true ? false : System.Convert.ToBoolean(dataRows_l[0]["siteF4keyDisableFlag"]);

                        //initialize values retrived from database to the MappingCharacteristics object
                        aobjArrMapChar_p.SetValues( true, Convert.ToBoolean( dataRows_l[0]["latching"] ), Convert.ToBoolean( dataRows_l[0]["silencing"] ),
                            Convert.ToByte( dataRows_l[0]["cadence"] ), Convert.ToByte( dataRows_l[0]["silenceInhibitTimer"] ), Convert.ToByte( dataRows_l[0]["autoSilenceTimer"] ),
                            Convert.ToByte( dataRows_l[0]["autoUnSilenceTimer"] ), Convert.ToByte( dataRows_l[0]["startupDelayTimer"] ), Convert.ToBoolean(dataRows_l[0]["alertOutputFlag"]),
                            bSiteF1_l, bSiteF2_l, bSiteF3_l, bSiteF4_l );
                    }

                }
                else
                {
                    aobjArrMapChar_p.SetDefaults( false );
                }
            }
            catch ( Exception ex )
            {
                clsLogger.LogMessageToFile( ex );
            }
          
        }

        /// <summary>
        /// Updating system mapping characteristics of User selected cell(s)
        /// </summary>
        private void vUpdateSystemEventMappingCharacteristics()
        {
            // Applies the dialog result in aobjArrMapChar_p to each selected category cell whose
            // row passes the row filter. When Enabled is true, each cell's effect row is inserted
            // or overwritten through vUpdateEventCategory and the cell is set to true with the
            // returned EffectId as Tag; when false, cells with an EffectId lose their data row and
            // are cleared. With no selection ranges, only the active cell is handled.
            try
            {
                int iRow_l = 0, iCol_l = 0, iIndex_l = 0;
                byte bExpansion_l = 0;

                acrArr_p = fpSystemEffect.GetSelections();

                // The array follows the OpgMapEffect column order and is sized to its column
                // count; only positions 0 to 13 are filled and the rest stay null. Positions 0 to
                // 4 are taken per cell: EffectId, output group, panel, group and category byte.
                Object[] OMapValues_l = new object[dsSysConfig_p.Tables["OpgMapEffect"].Columns.Count];

                // Enabled from the dialog decides, for every selected cell alike, between writing
                // and deleting.
                bool enabled = System.Convert.ToBoolean(aobjArrMapChar_p.Enabled);

                // Positions 5 to 13 come from the dialog and are the same for every cell, so they
                // are set once; position 7 is always false and position 13 always true.
                OMapValues_l[5] = aobjArrMapChar_p.OutputPattern;
                OMapValues_l[6] = aobjArrMapChar_p.Latching;
                OMapValues_l[7] = false; //[removal] Reversing
                OMapValues_l[8] = aobjArrMapChar_p.Silencable;
                OMapValues_l[9] = aobjArrMapChar_p.SilenceInibit;
                OMapValues_l[10] = aobjArrMapChar_p.AutoSilence;
                OMapValues_l[11] = aobjArrMapChar_p.AutoUnSilence;
                OMapValues_l[12] = aobjArrMapChar_p.StartupDelay;
                OMapValues_l[13] = true; //[removal] bypassable
                
                if ( acrArr_p != null )
                {
                    if ( acrArr_p.Length != 0 )
                    {
                        for ( iIndex_l = 0; iIndex_l < acrArr_p.Length; iIndex_l++ )
                        {
                            for ( iCol_l = acrArr_p[iIndex_l].Column; iCol_l < acrArr_p[iIndex_l].Column + acrArr_p[iIndex_l].ColumnCount; iCol_l++ )
                            {
                                // The category byte is the column index plus I_COLDEVIATION, the
                                // inverse of the column choice in vBindingList and
                                // vPopulateSystemEffectList; column 8, for example, is stored as
                                // category 20.
                                bExpansion_l = Convert.ToByte(fpSystemEffect.Columns[iCol_l].Index + I_COLDEVIATION);

                                OMapValues_l[4] = bExpansion_l;

                                // A range with Row and RowCount both -1 is widened to all rows;
                                // iRS_p and iSelRowCount_p are overwritten for each column of each
                                // range.
                                if (acrArr_p[iIndex_l].Row == -1 && acrArr_p[iIndex_l].RowCount == -1)
                                {
                                    iSelRowCount_p = fpSystemEffect.RowCount;
                                    iRS_p = 0;
                                }
                                else
                                {
                                    iSelRowCount_p = acrArr_p[iIndex_l].RowCount;
                                    iRS_p = acrArr_p[iIndex_l].Row;
                                }

                                for (iRow_l = iRS_p; iRow_l < iRS_p + iSelRowCount_p; iRow_l++)
                                {
                                    // Each cell has its own try, so a failing cell is logged and
                                    // the rest of the selection is still written.
                                    try
                                    {
                                        // Rows hidden by the row filter are skipped, so only
                                        // visible rows change.
                                        if (!fpSystemEffect.RowFilter.IsRowFilteredOut(iRow_l))
                                        {
                                            if (enabled)
                                            {
                                                // LoadDataRow updates a row whose primary key
                                                // matches the array and otherwise adds one; either
                                                // way, the EffectId of the resulting row becomes the
                                                // cell's Tag.
                                                OMapValues_l[0] = fpSystemEffect.Cells[iRow_l, iCol_l].Tag;
                                                OMapValues_l[1] = fpSystemEffect.Cells[iRow_l, 0].Value;
                                                OMapValues_l[2] = fpSystemEffect.Cells[iRow_l, 2].Tag;
                                                OMapValues_l[3] = fpSystemEffect.Cells[iRow_l, 3].Value;

                                                //inserting row to the mapping
                                                fpSystemEffect.Cells[iRow_l, iCol_l].Tag = vUpdateEventCategory(OMapValues_l);
                                                // The cell value becomes true regardless of the
                                                // sameAsDefault value it showed before.
                                                fpSystemEffect.Cells[iRow_l, iCol_l].Value = true;
                                            }
                                            else if (!enabled && fpSystemEffect.Cells[iRow_l, iCol_l].Tag != null)
                                            {
                                                // The data row is removed first, then both Value and
                                                // Tag are cleared so the cell no longer points at
                                                // it; cells without a Tag are left as they are.
                                                vDeleteEventCategory(Convert.ToInt32(fpSystemEffect.Cells[iRow_l, iCol_l].Tag));
                                                fpSystemEffect.Cells[iRow_l, iCol_l].Value = null;
                                                fpSystemEffect.Cells[iRow_l, iCol_l].Tag = null;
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
                    }
                    else
                    {
                        try
                        {
                            // No selection ranges: only the active cell is handled, under the same
                            // filter, insert and delete rules as the range path.
                            iRow_l = fpSystemEffect.ActiveRowIndex;
                            iCol_l = fpSystemEffect.ActiveColumnIndex;
                            bExpansion_l = Convert.ToByte(fpSystemEffect.Columns[iCol_l].Index + I_COLDEVIATION);

                            if( !fpSystemEffect.RowFilter.IsRowFilteredOut(iRow_l) )
                            {
                                if( enabled )
                                {
                                    OMapValues_l = new object[dsSysConfig_p.Tables["OpgMapEffect"].Columns.Count];
        
                                    OMapValues_l[0] = fpSystemEffect.Cells[iRow_l, iCol_l].Tag;
                                    OMapValues_l[1] = fpSystemEffect.Cells[iRow_l, 0].Value;
                                    OMapValues_l[2] = fpSystemEffect.Cells[iRow_l, 2].Tag;
                                    OMapValues_l[3] = fpSystemEffect.Cells[iRow_l, 3].Value;

                                    OMapValues_l[4] = bExpansion_l;
                                    OMapValues_l[5] = aobjArrMapChar_p.OutputPattern;
                                    OMapValues_l[6] = aobjArrMapChar_p.Latching;
                                    OMapValues_l[7] = false; //[removal] Reversing
                                    OMapValues_l[8] = aobjArrMapChar_p.Silencable;
                                    OMapValues_l[9] = aobjArrMapChar_p.SilenceInibit;
                                    OMapValues_l[10] = aobjArrMapChar_p.AutoSilence;
                                    OMapValues_l[11] = aobjArrMapChar_p.AutoUnSilence;
                                    OMapValues_l[12] = aobjArrMapChar_p.StartupDelay;
                                    OMapValues_l[13] = true; //[removal] bypassable

                                    //inserting row to the mapping
                                    fpSystemEffect.Cells[iRow_l, iCol_l].Tag = vUpdateEventCategory(OMapValues_l);
                                    fpSystemEffect.Cells[iRow_l, iCol_l].Value = true;
                                }
                                else if( !enabled && fpSystemEffect.Cells[iRow_l, iCol_l].Tag != null )
                                {
                                    vDeleteEventCategory(Convert.ToInt32(fpSystemEffect.Cells[iRow_l, iCol_l].Tag));
                                    fpSystemEffect.Cells[iRow_l, iCol_l].Value = null;
                                    fpSystemEffect.Cells[iRow_l, iCol_l].Tag = null;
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
            catch ( Exception ex )
            {
                clsLogger.LogMessageToFile( ex );
            }
        }

        /// <summary>
        /// Update the characteristics of each event/group or template(of each panel)
        /// </summary>
        /// <param name="_aobjArrVal"></param>
        /// <returns></returns>
        private int vUpdateEventCategory( object[] _aobjArrVal )
        {
            // Returns the EffectId of the row LoadDataRow inserted or overwrote. OverwriteChanges
            // writes the values into both the current and the original versions, so the row reads
            // as Unchanged. If the load throws, the error is logged and 0 is returned, and the
            // caller stores that 0 as the cell Tag.
            int iVal = 0;

            try
            {
                DataRow row_l = dsSysConfig_p.Tables["OpgMapEffect"].LoadDataRow( _aobjArrVal, LoadOption.OverwriteChanges );

                iVal = Convert.ToInt32( row_l["EffectId"] );
            }
            catch ( Exception ex )
            {
                clsLogger.LogMessageToFile( ex );
            }

            return (iVal);
        }

        /// <summary>
        /// Delete the current record
        /// </summary>
        /// <param name="_iEffectId"></param>
        private void vDeleteEventCategory( int _iEffectId )
        {
            // Rows.Remove takes the row out of the table at once rather than marking it Deleted,
            // so the later AcceptChanges has nothing left to commit for it. An EffectId with no
            // matching row leaves the table unchanged.
            string strFilter_l = "[EffectId] = " + _iEffectId;

            try
            {
                DataRow [] dataRows_l = dsSysConfig_p.Tables["OpgMapEffect"].Select(strFilter_l);
                if (dataRows_l.Length > 0)
                {
                    dsSysConfig_p.Tables["OpgMapEffect"].Rows.Remove(dataRows_l[0]);
                }
            }
            catch ( Exception ex )
            {
                clsLogger.LogMessageToFile( ex );
            }
        }

        #region EVENTS

        #region CellClick

        /// <summary>
        /// Right-click handler that runs the edit cycle: it puts the clicked cell into the
        /// selection if needed, checks that only category columns are selected, loads the current
        /// values, shows MapCharacteristics, and on OK writes the result to the selected cells.
        /// Every click, left or right, first closes an open help window.
        /// </summary>
        private void fpEffect_CellClick( object sender, CellClickEventArgs e )
        {
            try
            {
                vCloseHelpDialogs();

                if ( e.Button == MouseButtons.Right )
                {
                    // A right click outside the current selection makes the clicked cell active so
                    // the edit applies to it; a click inside the selection leaves the multi-cell
                    // selection as it is.
                    if ( !fpSystemEffect.Models.Selection.IsSelected( e.Row, e.Column ) )
                    {
                        fpSystemEffect.SetActiveCell( e.Row, e.Column );
                    }

                    // An empty grid has no cells to edit, so nothing opens.
                    if (fpSystemEffect.RowCount != 0 )
                    {
                        if (bIsMappingCategorySelected())
                        {
                            vGetCurrentMappingCharacteristics();

                            // The dialog receives the wizard's mapping defaults and the
                            // configuration version; bEnableTemplate_f is set to false for system
                            // events.
                            MapCharacteristics dlgMapChar_l = new MapCharacteristics(this.frmParent_p.dsMappingDefaults_f, dsSysConfig_p.GetVersion(), null, null);
                            // The dialog starts from the object that
                            // vGetCurrentMappingCharacteristics just filled.
                            dlgMapChar_l.mappingCharacteristics = aobjArrMapChar_p;
                            dlgMapChar_l.bEnableTemplate_f = false;

                            if (dlgMapChar_l.ShowDialog() == DialogResult.OK)
                            {
                                // The field must be replaced before the update call, because
                                // vUpdateSystemEventMappingCharacteristics reads the new values
                                // from aobjArrMapChar_p.
                                aobjArrMapChar_p = dlgMapChar_l.mappingCharacteristics;

                                dlgMapChar_l.Dispose();

                                // The wait cursor covers the pass over all selected cells and is
                                // reset once the changes are accepted.
                                this.Cursor = Cursors.WaitCursor;
                                vUpdateSystemEventMappingCharacteristics();
                                // AcceptChanges commits the rows added or changed by the update,
                                // leaving every row in OpgMapEffect in the Unchanged state.
                                dsSysConfig_p.Tables["OpgMapEffect"].AcceptChanges();

                                this.Cursor = Cursors.Default;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile( ex );
            }
        }

        #endregion CellClick

        #endregion EVENTS

        #endregion METHODS
    }
}
