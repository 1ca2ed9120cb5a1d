/*
 * Displays detector status records from an XML file in a bound FarPoint grid and narrows them by a
 * site/panel tree, point function, point status and NFPA 72 compliance. vOpenDetectorStatus reads
 * the file, then vShowDetectorStatus binds column fields, builds the tree, wraps the PointStatus
 * table in a BindingSource, filters it, registers the window with frmMain and places the form as
 * an MDI child. Each checkbox or tree change rebuilds a single filter expression from all the
 * controls. It then rescales the columns from widths captured in the constructor.
 * vPrintDetectorStatus copies the grid text into a string table for preview or printing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SyreLix.Dal.v5.Schemas;
using static PanelInterface.Enums;
using System.Data;
using System.Collections;
using PanelInterface;
using SyreLix.Utility;
using Pelbeza.CrystalReports;
using FarPoint.Win.Spread;
using SyreLix.Ui.Properties;
using System.Reflection;
using System.Data.OleDb;
using System.IO;
using SyreLix.Ui.Classes;
using SyreLix.Lang;

namespace SyreLix.Ui.Forms
{
    public partial class DetectorStatus : Form
    {
        /// <summary>
        /// Callback that receives a window tag string. vShowDetectorStatus points it at
        /// frmMain.vUpdateWindowList so the main form can track this window, and FormClosing reuses
        /// it to report the close.
        /// </summary>
        public delegate void PassWindow(string strTag);

        #region Declarations

        /// <summary>
        /// Holds the XML file's tables once vOpenDetectorStatus has read them. The grid, the tree
        /// and the panel-name lookup all read its PointStatus, NetworkMember and NetworkSite
        /// tables.
        /// </summary>
        public Detector DetectorStatusDataSet;
        /// <summary>
        /// Stays null until vShowDetectorStatus runs, which is why DetectorStatus_FormClosing
        /// checks it before invoking.
        /// </summary>
        PassWindow PassWindow_p = null;
        private frmMain frmMain_p = null;
        /// <summary>
        /// Sits between the PointStatus table and the sheet. vFilterDetectorSpread writes its
        /// Filter, so vPopulateDetectorSpread must create it before any filtering runs.
        /// </summary>
        BindingSource bsDetectorStatus_p = null;
        /// <summary>
        /// Supplies the code-to-text conversions used by the custom cell types and by the report
        /// export. It is filled once, in the constructor.
        /// </summary>
        dsConfigDefaults objdsConfigDefaults_p = null;
        /// <summary>
        /// Maps each column Tag, plus the key "fpDetectorStatus" for the whole spread, to the width
        /// it had right after InitializeComponent. vResizeDetectorSpread always scales from these
        /// base widths rather than the current ones, so repeated resizes do not compound.
        /// </summary>
        private Hashtable htSpreadColWidth_p;

        #endregion

        #region Constructor
        /// <summary>
        /// Builds the designer controls, loads the configuration defaults and an empty Detector
        /// data set, and snapshots the column widths. Any failure is logged, and the form keeps
        /// whatever fields were set before the exception.
        /// </summary>
        public DetectorStatus()
        {
            InitializeComponent();
            
            try
            {
                objdsConfigDefaults_p = new dsConfigDefaults();
                // Initialize runs before Fill_Detector_Values. The filled object is later handed
                // to the Function, Status, NFPA72 and Type cell types.
                objdsConfigDefaults_p.Initialize();
                objdsConfigDefaults_p.Fill_Detector_Values();
                DetectorStatusDataSet = new Detector();

                //create hashtable with column sizes
                htSpreadColWidth_p = new Hashtable();
                // Hashtable.Add throws on a repeated key, so each entry may appear only once. The
                // keys must equal the column Tag values set in the designer ("PCA" for the PCA/CO
                // column), because vResizeDetectorSpread looks widths up by Tag. The spread's own
                // entry records the designer width, 1169, as the reference for scaling.
                htSpreadColWidth_p.Add("fpDetectorStatus", fpDetectorStatus.Width);
                htSpreadColWidth_p.Add("Panel", fpDetectorStatus_Sheet1.Columns["Panel"].Width);
                htSpreadColWidth_p.Add("Zone", fpDetectorStatus_Sheet1.Columns["Zone"].Width);
                htSpreadColWidth_p.Add("Module", fpDetectorStatus_Sheet1.Columns["Module"].Width);
                htSpreadColWidth_p.Add("Point", fpDetectorStatus_Sheet1.Columns["Point"].Width);
                htSpreadColWidth_p.Add("Name", fpDetectorStatus_Sheet1.Columns["Name"].Width);
                htSpreadColWidth_p.Add("Function", fpDetectorStatus_Sheet1.Columns["Function"].Width);
                htSpreadColWidth_p.Add("Sen", fpDetectorStatus_Sheet1.Columns["Sen"].Width);
                htSpreadColWidth_p.Add("ATL", fpDetectorStatus_Sheet1.Columns["ATL"].Width);
                htSpreadColWidth_p.Add("ACA", fpDetectorStatus_Sheet1.Columns["ACA"].Width);
                htSpreadColWidth_p.Add("MT", fpDetectorStatus_Sheet1.Columns["MT"].Width);
                htSpreadColWidth_p.Add("TT", fpDetectorStatus_Sheet1.Columns["TT"].Width);
                htSpreadColWidth_p.Add("CAV", fpDetectorStatus_Sheet1.Columns["CAV"].Width);
                htSpreadColWidth_p.Add("CA%", fpDetectorStatus_Sheet1.Columns["CA%"].Width);
                htSpreadColWidth_p.Add("PCA", fpDetectorStatus_Sheet1.Columns["PCA"].Width);
                htSpreadColWidth_p.Add("PA%", fpDetectorStatus_Sheet1.Columns["PA%"].Width);
                htSpreadColWidth_p.Add("Status", fpDetectorStatus_Sheet1.Columns["Status"].Width);
                htSpreadColWidth_p.Add("NFPA72", fpDetectorStatus_Sheet1.Columns["NFPA72"].Width);
                htSpreadColWidth_p.Add("Type", fpDetectorStatus_Sheet1.Columns["Type"].Width);
            }
            catch (Exception ee)
            {
                clsLogger.LogMessageToFile(ee);
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Replaces the designer captions with strings from clsLang for the form title, group boxes
        /// and checkboxes. It then sets the grid column labels by position, so the labels depend on
        /// the designer's column order.
        /// </summary>
        private void vSetUIText()
        {
            try
            {
                //UI Text
                this.Text = clsLang.strGetValue(clsLang.SKSS_DETECTORSTATUS);// "Detector Status";
                gbSitePanelFilter.Text = clsLang.strGetValue(clsLang.SKSS_FILTERBYSITEORPANEL);
                gbPointTypes.Text = clsLang.strGetValue(clsLang.SKSS_SHOWPTTYPES);
                cbPhotoDet.Text = clsLang.strGetValue(clsLang.SKSS_PHOTODETECTOR);
                cbHeatDet.Text = clsLang.strGetValue(clsLang.SKSS_HEATDETECTOR);
                cbIonDet.Text = clsLang.strGetValue(clsLang.SKSS_IONDETECTOR);
                cbPhotoDuctDet.Text = clsLang.strGetValue(clsLang.SKSS_PHOTODUCTDETECTOR);
                cbIonDuctDet.Text = clsLang.strGetValue(clsLang.SKSS_IONDUCTDETECTOR);
                cbSPhotoDuctDet.Text = clsLang.strGetValue(clsLang.SKSS_SUPPHOTODUCTDETECTOR);
                cbSIonDuctDet.Text = clsLang.strGetValue(clsLang.SKSS_SUPIONDUCTDETECTOR);
                cbAcclimateDet.Text = clsLang.strGetValue(clsLang.SKSS_ACCLIMATEDETECTOR);
                cbBeamDet.Text = clsLang.strGetValue(clsLang.SKSS_BEAMDETECTOR);
                cbHeatHighTempDet.Text = clsLang.strGetValue(clsLang.SKSS_HEATHIGHTEMPDETECTOR);
                cbPhotoHeatDet.Text = clsLang.strGetValue(clsLang.SKSS_PHOTOHEATDETECTOR);
                cbSBeamDet.Text = clsLang.strGetValue(clsLang.SKSS_SUPBEAMDETECTOR);
                cbSHeatDet.Text = clsLang.strGetValue(clsLang.SKSS_SUPHEATDETECTOR);
                cbSHeatHighTempDet.Text = clsLang.strGetValue(clsLang.SKSS_SUPHEATHIGHTEMPDETECTOR);
                cbSIonDet.Text = clsLang.strGetValue(clsLang.SKSS_SUPIONDETECTOR);
                cbSPhotoDet.Text = clsLang.strGetValue(clsLang.SKSS_SUPPHOTODETECTOR);
                cbSPhotoHeatDet.Text = clsLang.strGetValue(clsLang.SKSS_SUPPHOTOHEATDETECTOR);
                cbSAcclimateDet.Text = clsLang.strGetValue(clsLang.SKSS_SUPACCLIMATEDETECTOR);
                gbPointStatus.Text = clsLang.strGetValue(clsLang.SKSS_POINTSTATUS);
                cbNormal.Text = clsLang.strGetValue(clsLang.SKSS_NORMAL);
                cbCalibMaintenance.Text = clsLang.strGetValue(clsLang.SKSS_CALIBRATIONMAINTENANCE);
                cbCalibTrouble.Text = clsLang.strGetValue(clsLang.SKSS_CALIBRATIONTROUBLE);
                cbOtherTrouble.Text = clsLang.strGetValue(clsLang.SKSS_OTHERTROUBLES);
                gbPointComplaince.Text = clsLang.strGetValue(clsLang.SKSS_SHOWPOINTCOMPLIANCE);
                cbWithinNFPA72.Text = clsLang.strGetValue(clsLang.SKSS_YESWITHINNFPA72);
                cbOutOfNFPA72.Text = clsLang.strGetValue(clsLang.SKSS_NOOUTNFPA72);
                //Spread UI Text
                fpDetectorStatus_Sheet1.Columns.Get(0).Label = clsLang.strGetValue(clsLang.SKSS_PANEL);
                fpDetectorStatus_Sheet1.Columns.Get(1).Label = clsLang.strGetValue(clsLang.SKSS_ZONE);
                fpDetectorStatus_Sheet1.Columns.Get(2).Label = clsLang.strGetValue(clsLang.SKSS_MODULE);
                fpDetectorStatus_Sheet1.Columns.Get(3).Label = clsLang.strGetValue(clsLang.SKSS_POINT);
                fpDetectorStatus_Sheet1.Columns.Get(4).Label = clsLang.strGetValue(clsLang.SKSS_NAME);
                fpDetectorStatus_Sheet1.Columns.Get(6).Label = clsLang.strGetValue(clsLang.SKSS_SEN);
                fpDetectorStatus_Sheet1.Columns.Get(7).Label = clsLang.strGetValue(clsLang.SKSS_ATL);
                fpDetectorStatus_Sheet1.Columns.Get(8).Label = clsLang.strGetValue(clsLang.SKSS_ACA);
                fpDetectorStatus_Sheet1.Columns.Get(9).Label = clsLang.strGetValue(clsLang.SKSS_MT);
                fpDetectorStatus_Sheet1.Columns.Get(10).Label = clsLang.strGetValue(clsLang.SKSS_TT);
                fpDetectorStatus_Sheet1.Columns.Get(11).Label = clsLang.strGetValue(clsLang.SKSS_CAV);
                fpDetectorStatus_Sheet1.Columns.Get(12).Label = clsLang.strGetValue(clsLang.SKSS_CAPERCENT);
                fpDetectorStatus_Sheet1.Columns.Get(13).Label = clsLang.strGetValue(clsLang.SKSS_PCA_CO);
                fpDetectorStatus_Sheet1.Columns.Get(14).Label = clsLang.strGetValue(clsLang.SKSS_PAPERCENT);
                fpDetectorStatus_Sheet1.Columns.Get(15).Label = clsLang.strGetValue(clsLang.SKSS_STATUS);
                fpDetectorStatus_Sheet1.Columns.Get(16).Label = clsLang.strGetValue(clsLang.SKSS_NFPA72);
            }
            catch (Exception ee)
            {
                clsLogger.LogMessageToFile(ee);
            }
        }

        /// <summary>
        /// Connects each grid column to a field of the PointStatus table. Because
        /// AutoGenerateColumns is off in the designer, only these mappings decide what appears. It
        /// must run before vPopulateDetectorSpread sets the data source.
        /// </summary>
        private void vBindDetectorSheet()
        {
            try
            {
                fpDetectorStatus_Sheet1.Columns["Panel"].DataField = "panelId";
                // PanelCellType is given the NetworkMember table, the same panel table that
                // vConstructTV and strGetPanelName read.
                fpDetectorStatus_Sheet1.Columns["Panel"].CellType = new PanelCellType(DetectorStatusDataSet.DataSet.Tables["NetworkMember"]);
                fpDetectorStatus_Sheet1.Columns["Zone"].DataField = "zone";
                fpDetectorStatus_Sheet1.Columns["Module"].DataField = "module";
                fpDetectorStatus_Sheet1.Columns["Point"].DataField = "point";
                fpDetectorStatus_Sheet1.Columns["Name"].DataField = "name";
                fpDetectorStatus_Sheet1.Columns["Function"].DataField = "function";
                // The Function, Status, NFPA72 and Type columns hold codes that the filter
                // compares as numbers or booleans. Their cell types share objdsConfigDefaults_p,
                // which vPrintDetectorStatus also uses to turn the same codes into report text.
                fpDetectorStatus_Sheet1.Columns["Function"].CellType = new PointFunctionCellType(objdsConfigDefaults_p);
                fpDetectorStatus_Sheet1.Columns["Sen"].DataField = "sensitivity";
                fpDetectorStatus_Sheet1.Columns["ATL"].DataField = "atl";
                fpDetectorStatus_Sheet1.Columns["ACA"].DataField = "filterZeroPt";
                fpDetectorStatus_Sheet1.Columns["MT"].DataField = "maintenanceThreshold";
                fpDetectorStatus_Sheet1.Columns["TT"].DataField = "troubleThreshold";
                fpDetectorStatus_Sheet1.Columns["CAV"].DataField = "currentZeroPt";
                fpDetectorStatus_Sheet1.Columns["CA%"].DataField = "percentAlarm";
                fpDetectorStatus_Sheet1.Columns["PCA"].DataField = "peakZeroPt";
                fpDetectorStatus_Sheet1.Columns["PA%"].DataField = "peakPercentAlarm";
                fpDetectorStatus_Sheet1.Columns["Status"].DataField = "pointStatus";
                fpDetectorStatus_Sheet1.Columns["Status"].CellType = new PointStatusCellType(objdsConfigDefaults_p);
                fpDetectorStatus_Sheet1.Columns["NFPA72"].DataField = "NFPA72";
                fpDetectorStatus_Sheet1.Columns["NFPA72"].CellType = new YesNoCellType(objdsConfigDefaults_p);
                fpDetectorStatus_Sheet1.Columns["Type"].DataField = "type";
                fpDetectorStatus_Sheet1.Columns["Type"].CellType = new PointTypeCellType(objdsConfigDefaults_p);
            }
            catch (Exception ee)
            {
                clsLogger.LogMessageToFile(ee);
            }
        }
        /// <summary>
        /// Wraps the PointStatus table in a fresh BindingSource and binds the sheet to it. Later
        /// filtering acts on this BindingSource rather than on the table, so the underlying rows
        /// are never removed.
        /// </summary>
        private void vPopulateDetectorSpread()
        {
            try
            {
                bsDetectorStatus_p = new BindingSource();
                bsDetectorStatus_p.DataSource = DetectorStatusDataSet.DataSet.Tables["PointStatus"];
                fpDetectorStatus_Sheet1.DataSource = bsDetectorStatus_p;
            }
            catch (Exception ee)
            {
                clsLogger.LogMessageToFile(ee);
            }

        }

        /// <summary>
        /// Entry point for opening a saved detector status file. It reads the file with an inferred
        /// schema, rejects unsupported tool versions, builds a window tag from the path and brand
        /// resources, titles the form with the bare file name and shows it through frmMain.
        /// </summary>
        public void vOpenDetectorStatus(string _strFileName, frmMain _objFrmMain)
        {
            try
            {
                // ReadXml loads into the existing DetectorStatusDataSet.DataSet, so rows from a
                // second call would be added to those already loaded. Tables are created from the
                // XML itself because of XmlReadMode.InferSchema.
                DetectorStatusDataSet.DataSet.ReadXml(_strFileName, XmlReadMode.InferSchema);

                // When the file's version fails the check, the method returns before Tag, title or
                // display are set. The form then stays hidden and is never registered with
                // frmMain.
                if (!UILayerUtility.IsValidToolVersion(DetectorStatusDataSet.DetectorStatusFileVerion))
                    return;

                // The tag is the full path followed by "AccntType" and two resource strings.
                // frmMain receives it on show and again, with "FormStateClosed" appended, on
                // close, so both calls depend on the same Tag value.
                Tag = _strFileName + "AccntType" + SyreLix.Shared.Properties.Resources.clsBrand_SK + SyreLix.Shared.Properties.Resources.Detector_Ext;

                this.Text = Path.GetFileName(_strFileName);
                vShowDetectorStatus(_objFrmMain);
            }
            catch (Exception ee)
            {
                clsLogger.LogMessageToFile(ee);
            }
        }

        /// <summary>
        /// Runs the setup steps in a required order. A failure in any step is logged and the
        /// remaining steps are skipped, leaving the form partly built.
        /// </summary>
        public void vShowDetectorStatus(frmMain _objfrmMain)
        {            
            try
            {
                frmMain_p = _objfrmMain;
                // Column DataFields are set before binding so the sheet maps columns to fields
                // when the source arrives.
                vBindDetectorSheet();
                // The tree must exist before vFilterDetectorSpread runs, because the filter
                // derives its panel list from checked tree nodes. With an empty tree the filter
                // would match no panel.
                vConstructTV();
                // vFilterDetectorSpread dereferences bsDetectorStatus_p outside its try block, so
                // the BindingSource has to be created here first.
                vPopulateDetectorSpread();
                vFilterDetectorSpread();
                // Registers this window in the main form's window list by passing the Tag built in
                // vOpenDetectorStatus.
                PassWindow_p = new PassWindow(frmMain_p.vUpdateWindowList);
                if (PassWindow_p != null)
                {
                    PassWindow_p.Invoke(Tag.ToString());
                }
                // Placement and Show come before the column resize, so vResizeDetectorSpread works
                // from the spread's width inside the maximized MDI child.
                vAlignDetectorStatus();
                vResizeDetectorSpread();
            }
            catch (Exception ee)
            {
                clsLogger.LogMessageToFile(ee);
            }
        }

        /// <summary>
        /// Makes this form an MDI child of frmMain_p, maximizes it and sets its position from
        /// static counters on frmMain that all such windows share, then shows it.
        /// </summary>
        private void vAlignDetectorStatus()
        {
            try
            {
                MdiParent = frmMain_p;
                WindowState = FormWindowState.Maximized;

                // Up to seven windows are cascaded 30 pixels apart. For example, with
                // iNoOfForms_fs at 2 and offsets at 30, the counter becomes 3 and the offsets 60,
                // while the only MDI child starts at 0,0. At seven, the counter and offsets reset
                // to 0 and this window is not counted.
                if (frmMain.iNoOfForms_fs < 7)
                {
                    frmMain.iNoOfForms_fs++;


                    if (frmMain_p.MdiChildren.Length == 1)
                    {
                        frmMain.iTopPosition_fs = 0;
                        frmMain.iLeftPosition_fs = 0;
                    }
                    else
                    {
                        frmMain.iTopPosition_fs += 30;
                        frmMain.iLeftPosition_fs += 30;
                    }
                }
                else if (frmMain.iNoOfForms_fs >= 7)
                {
                    frmMain.iNoOfForms_fs = 0;
                    frmMain.iTopPosition_fs = 0;
                    frmMain.iLeftPosition_fs = 0;
                }
                // Left and Top take the shared offsets after the counter update, so the next
                // window opened steps a further 30 pixels from this one.
                Left = frmMain.iLeftPosition_fs;
                Top = frmMain.iTopPosition_fs;

                Show();
            }
            catch (Exception ee)
            {
                clsLogger.LogMessageToFile(ee);
            }

        }

        /// <summary>
        /// Builds a three-level checked tree: a root tagged "Network", one node per NetworkSite row
        /// tagged "Site &lt;siteNumber&gt;", and under each site one node per matching
        /// NetworkMember row tagged "Panel &lt;panelId&gt;". lstGetSelectedPanels and
        /// tvNWStruct_AfterCheck rely on these exact tag forms and depths.
        /// </summary>
        private void vConstructTV()
        {
            TreeNode objNode, objSiteNode;
            string sqlExpression;
            byte bPanelID_t = 0;
            // The root is added to the tree view before the try, so it is present even if reading
            // the site tables fails.
            TreeNode rootNode = new TreeNode("Network");
            rootNode.Tag = "Network";
            // Every node is checked before it joins tvNWStruct. Building the tree therefore raises
            // no AfterCheck and triggers no filtering.
            rootNode.Checked = true;
            tvNWStruct.Nodes.Add(rootNode);

            try
            {
                //Filling "Site" values into site Node
                foreach (DataRow dr in DetectorStatusDataSet.DataSet.Tables["NetworkSite"].Rows)
                {
                    objSiteNode = new TreeNode();
                    objSiteNode.Text = dr["name"].ToString();
                    objSiteNode.Tag = "Site " + dr["siteNumber"].ToString();
                    objSiteNode.Checked = true;
                    // The site number is compared as quoted text, for example "siteNumber = '2'".
                    // A DBNull value becomes an empty quoted value.
                    sqlExpression = "siteNumber = '" + dr["siteNumber"]?.ToString() + "'";
                    DataRow[] rows = DetectorStatusDataSet.DataSet.Tables["NetworkMember"].Select(sqlExpression);

                    //Filling "Panel" values into Panel Node
                    foreach (DataRow dr1 in rows)
                    {
                        // Panel ids are converted to bytes. A value above 255 or a non-numeric
                        // value throws, and the catch below then ends the build, leaving later
                        // sites out and the tree unexpanded.
                        bPanelID_t = Convert.ToByte(dr1["panelId"]);
                        objNode = new TreeNode();
                        objNode.Text = dr1["name"].ToString();
                        objNode.Tag = "Panel " + bPanelID_t.ToString();
                        objNode.Checked = true;
                        objSiteNode.Nodes.Add(objNode);
                    }
                    rootNode.Nodes.Add(objSiteNode);
                }
                //Expanding the Nodes
                tvNWStruct.ExpandAll();
            }
            catch (Exception ee)
            {
                clsLogger.LogMessageToFile(ee);
            }
        }

        /// <summary>
        /// Rebuilds the whole BindingSource filter from the current tree and checkbox states by
        /// joining four clauses with AND: panels, point functions, point statuses and NFPA 72
        /// compliance. Each list clause becomes an IN list when something is selected and a
        /// restrictive clause when nothing is.
        /// </summary>
        private void vFilterDetectorSpread()
        {
            // The filter is cleared first, outside the try. If building the new expression throws,
            // the grid is left showing every row.
            bsDetectorStatus_p.Filter = null;
            string strFilter = string.Empty;
            int i = 0;
            int j = 0;

            try
            {
                List<byte> lstnPanels_l = lstGetSelectedPanels();
                // With no panel checked, the clause is "[panelId] = -1". No byte panel id can
                // equal -1, so the grid shows nothing.
                if (lstnPanels_l.Count > 0)
                {
                    // Example: checked panels 1 and 4 give "[panelId] IN ( 1,4)". The counter i
                    // equals the list count only at the last item, so no comma follows it.
                    strFilter = "[panelId] IN ( ";
                    i = 0;
                    j = 0;
                    for (; j < lstnPanels_l.Count; j++)
                    {
                        i++;
                        strFilter += lstnPanels_l[j].ToString();
                        if (i != lstnPanels_l.Count)
                            strFilter += ",";
                    }
                    strFilter += ")";
                }
                else
                    strFilter = "[panelId] = -1";

                //Point Types
                lstnPanels_l = lstGetSelectedPointTypes();
                // When no type is selected, the clause excludes every listed detector function
                // rather than including none. Rows whose function lies outside these codes stay
                // visible.
                if (lstnPanels_l.Count > 0)
                {
                    strFilter = strFilter + " AND [function] IN( ";
                    i = 0;
                    j = 0;
                    for (; j < lstnPanels_l.Count; j++)
                    {
                        i++;
                        strFilter = strFilter + lstnPanels_l[j].ToString();
                        if (i != lstnPanels_l.Count)
                            strFilter = strFilter + ",";
                    }
                    strFilter = strFilter + ")";
                }
                else
                    strFilter = strFilter + " AND [function] NOT IN( " + Convert.ToByte(ePointFunction.pfCO_IONIZATION).ToString() + "," + Convert.ToByte(ePointFunction.pfPHOTO_HEATDET).ToString() + "," + Convert.ToByte(ePointFunction.pfION_DETECTOR).ToString() + "," + Convert.ToByte(ePointFunction.pfHEAT_DETECTOR).ToString() + "," + Convert.ToByte(ePointFunction.pfHEAT_HIGH_TEMPERATURE_DETECTOR).ToString() + "," + Convert.ToByte(ePointFunction.pfION_PHOTO_DUCT).ToString() + "," + Convert.ToByte(ePointFunction.pfIONIZATION_DUCT).ToString() + "," + Convert.ToByte(ePointFunction.pfSUPERVISORY_PHOTO_DUCT).ToString() + "," + Convert.ToByte(ePointFunction.pfSUPERVISORY_IONIZATION_DUCT).ToString() + "," + Convert.ToByte(ePointFunction.pfSUPERVISORY_ACCLIMATE_DETECTOR).ToString() + "," + Convert.ToByte(ePointFunction.pfSUPERVISORY_BEAM_DETECTOR).ToString() + "," + Convert.ToByte(ePointFunction.pfSUPERVISORY_HEAT_DETECTOR).ToString() + "," + Convert.ToByte(ePointFunction.pfSUPERVISORY_HEAT_DETECTOR_HIGH_TEMP).ToString() + "," + Convert.ToByte(ePointFunction.pfSUPERVISORY_IONIZATION).ToString() + "," + Convert.ToByte(ePointFunction.pfSUPERVISORY_PHOTO_DETECTOR).ToString() + "," + Convert.ToByte(ePointFunction.pfSUPERVISORY_PHOTO_HEAT_DETECTOR).ToString() + "," + Convert.ToByte(ePointFunction.pfBEAM_DETECTOR).ToString() + "," + Convert.ToByte(ePointFunction.pfCO_DETECTOR).ToString() + "," + Convert.ToByte(ePointFunction.pfCO_DETECTOR_A).ToString() + "," + Convert.ToByte(ePointFunction.pfCO_DETECTOR_B1).ToString() + "," + Convert.ToByte(ePointFunction.pfCO_DETECTOR_C).ToString() + "," + Convert.ToByte(ePointFunction.pfCO_PHOTO_AS).ToString() + "," + Convert.ToByte(ePointFunction.pfCO_TEMP_PHOTO_AS).ToString() + "," + Convert.ToByte(ePointFunction.pfCO_PHOTO_PERCENT_AS).ToString() + "," + Convert.ToByte(ePointFunction.pfCO_PHODET_TEMPEATURE).ToString() + "," + Convert.ToByte(ePointFunction.pfCO_DETECTOR_T).ToString() + "," + Convert.ToByte(ePointFunction.pfCO_DETECTOR_W).ToString() + "," + Convert.ToByte(ePointFunction.pfSUPERVISORY_ACCLIMATED_DETECTOR).ToString() + ")";

                //Point Status
                lstnPanels_l = lstGetSelectedPointStatus();
                // Statuses follow the same pattern: a chosen list becomes IN, and an empty choice
                // becomes NOT IN over every status code listed here.
                if (lstnPanels_l.Count > 0)
                {
                    strFilter = strFilter + " AND [pointStatus] IN( ";
                    i = 0;
                    j = 0;
                    for (; j < lstnPanels_l.Count; j++)
                    {
                        i++;
                        strFilter = strFilter + lstnPanels_l[j].ToString();
                        if (i != lstnPanels_l.Count)
                            strFilter = strFilter + ",";
                    }
                    strFilter = strFilter + ")";
                }
                else
                    strFilter = strFilter + " AND [pointStatus] NOT IN( " + Convert.ToByte(ePointStatus.Normal).ToString() + "," + Convert.ToByte(ePointStatus.CalibrationMaintenance).ToString() + "," + Convert.ToByte(ePointStatus.CalibrationTrouble).ToString() + "," + Convert.ToByte(ePointStatus.CommunicationError).ToString() + "," + Convert.ToByte(ePointStatus.ComplianceMismatch).ToString() + "," + Convert.ToByte(ePointStatus.Dirty).ToString() + "," + Convert.ToByte(ePointStatus.EarthLeakage).ToString() + "," + Convert.ToByte(ePointStatus.General).ToString() + "," + Convert.ToByte(ePointStatus.MultiplePoints).ToString() + "," + Convert.ToByte(ePointStatus.NotCalculated).ToString() + "," + Convert.ToByte(ePointStatus.NotConfigured).ToString() + "," + Convert.ToByte(ePointStatus.NotExisting).ToString() + "," + Convert.ToByte(ePointStatus.OpenCircuit).ToString() + "," + Convert.ToByte(ePointStatus.OpenCircuitEarthLeakage).ToString() + "," + Convert.ToByte(ePointStatus.Parent).ToString() + "," + Convert.ToByte(ePointStatus.PointTypeMismatch).ToString() + "," + Convert.ToByte(ePointStatus.RangeMismatch).ToString() + "," + Convert.ToByte(ePointStatus.ReadError).ToString() + "," + Convert.ToByte(ePointStatus.SensitivityMismatch).ToString() + "," + Convert.ToByte(ePointStatus.ShortCircuit).ToString() + "," + Convert.ToByte(ePointStatus.ShortCircuitEarthLeakage).ToString() + "," + Convert.ToByte(ePointStatus.SoftwareValueMismatch).ToString() + "," + Convert.ToByte(ePointStatus.Undefined).ToString() + "," + Convert.ToByte(ePointStatus.Unoccupied).ToString() + "," + Convert.ToByte(ePointStatus.Unspecified).ToString() + "," + Convert.ToByte(ePointStatus.WalkTestActive).ToString() + "," + Convert.ToByte(ePointStatus.WalkTestExit).ToString() + "," + Convert.ToByte(ePointStatus.WalkTestFailed).ToString() + "," + Convert.ToByte(ePointStatus.WalkTestOption).ToString() + "," + Convert.ToByte(ePointStatus.WalkTestPass).ToString() + "," + Convert.ToByte(ePointStatus.PollingError).ToString() + "," + Convert.ToByte(ePointStatus.DisplayedPointLocked).ToString() + "," + Convert.ToByte(ePointStatus.ChamberHigh).ToString() + "," + Convert.ToByte(ePointStatus.ChamberLow).ToString() + "," + Convert.ToByte(ePointStatus.DriftLimit).ToString() + "," + Convert.ToByte(ePointStatus.SelfTestFailed).ToString() + "," + Convert.ToByte(ePointStatus.MaintenanceAlert).ToString() + "," + Convert.ToByte(ePointStatus.DuplicateAddress).ToString() + "," + Convert.ToByte(ePointStatus.Disabled).ToString() + "," + Convert.ToByte(ePointStatus.ProgramMismatch).ToString() + "," + Convert.ToByte(ePointStatus.Alarm).ToString() + "," + Convert.ToByte(ePointStatus.Supervisory).ToString() + "," + Convert.ToByte(ePointStatus.Prealarm).ToString() + "," + Convert.ToByte(ePointStatus.COEndOfLife).ToString() + "," + Convert.ToByte(ePointStatus.COSensorTrouble).ToString() + "," + Convert.ToByte(ePointStatus.DeviceTrouble).ToString() + ")";
                // NFPA72 is compared with the bool text "True" or "False", which the filter parser
                // reads as boolean literals. Checking only one box restricts rows to that value,
                // checking both adds no clause, and checking neither requires a value that is
                // neither True nor False.
                if (cbWithinNFPA72.Checked && !cbOutOfNFPA72.Checked)
                    strFilter = strFilter + " AND [NFPA72] = " + true.ToString();
                if (cbOutOfNFPA72.Checked && !cbWithinNFPA72.Checked)
                    strFilter = strFilter + " AND [NFPA72] = " + false.ToString();
                if (!(cbWithinNFPA72.Checked) && !(cbOutOfNFPA72.Checked))
                    strFilter = strFilter + " AND [NFPA72] <> " + true.ToString() + " AND [NFPA72] <>" + false.ToString();
                //set filter string
                bsDetectorStatus_p.Filter = strFilter;
            }
            catch (Exception ee)
            {
                clsLogger.LogMessageToFile(ee);
            }

        }

        /// <summary>
        /// Walks the fixed three tree levels and collects the id from each checked panel node. Only
        /// panel nodes are read; the check states of the root and site nodes are not.
        /// </summary>
        private List<byte> lstGetSelectedPanels()
        {
            List<byte> lstnPanels_l = new List<byte>();

            try
            {
                foreach (TreeNode objNode in tvNWStruct.Nodes)
                {
                    foreach (TreeNode objNode1 in objNode.Nodes)
                    {
                        foreach (TreeNode objNode2 in objNode1.Nodes)
                        {
                            if (objNode2.Checked)
                            {
                                // Panel tags have the form "Panel <id>", so the second word after
                                // splitting on a space is the byte id. For example, "Panel 7"
                                // gives 7.
                                string[] strnodeString = objNode2.Tag.ToString().Split(' ');
                                lstnPanels_l.Add(Convert.ToByte(strnodeString[1]));
                            }
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                clsLogger.LogMessageToFile(ee);
            }

            // On an exception, the ids gathered so far are returned, so the filter may cover fewer
            // panels than are checked.
            return lstnPanels_l;
        }

        /// <summary>
        /// Turns the point-type checkboxes into function codes. While cbShowAll is checked, every
        /// listed code is returned and the individual boxes are not read, so clearing one type
        /// changes the grid only after Show All is unchecked.
        /// </summary>
        private List<byte> lstGetSelectedPointTypes()
        {
            List<byte> lstnPanels_l = new List<byte>();

            try
            {
                if (cbShowAll.Checked)
                {
                    lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfCO_IONIZATION));
                    lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfION_PHOTO_DUCT));
                    lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfPHOTO_HEATDET));
                    lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfHEAT_DETECTOR));
                    lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfHEAT_HIGH_TEMPERATURE_DETECTOR));
                    lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfSUPERVISORY_ACCLIMATED_DETECTOR));
                    lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfION_DETECTOR));
                    lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfIONIZATION_DUCT));
                    lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfBEAM_DETECTOR));
                    lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfSUPERVISORY_PHOTO_DETECTOR));
                    lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfSUPERVISORY_PHOTO_DUCT));
                    lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfSUPERVISORY_PHOTO_HEAT_DETECTOR));
                    lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfSUPERVISORY_HEAT_DETECTOR));
                    lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfSUPERVISORY_HEAT_DETECTOR_HIGH_TEMP));
                    lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfSUPERVISORY_ACCLIMATE_DETECTOR));
                    lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfSUPERVISORY_IONIZATION));
                    lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfSUPERVISORY_IONIZATION_DUCT));
                    lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfSUPERVISORY_BEAM_DETECTOR));
                    lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfCO_DETECTOR));
                    lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfCO_DETECTOR_A));
                    lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfCO_DETECTOR_B1));
                    lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfCO_DETECTOR_C));
                    lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfCO_DETECTOR_T));
                    lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfCO_DETECTOR_W));
                    lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfCO_PHOTO_AS));
                    lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfCO_TEMP_PHOTO_AS));
                    lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfCO_PHOTO_PERCENT_AS));
                    lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfCO_PHODET_TEMPEATURE));
                }
                else
                {
                    // Each box adds the ePointFunction code it is paired with here. cbCODet is the
                    // only box that adds a whole group of CO-related codes.
                    if (cbPhotoDet.Checked)
                        lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfCO_IONIZATION));
                    if (cbPhotoDuctDet.Checked)
                        lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfION_PHOTO_DUCT));
                    if (cbPhotoHeatDet.Checked)
                        lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfPHOTO_HEATDET));
                    if (cbHeatDet.Checked)
                        lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfHEAT_DETECTOR));
                    if (cbHeatHighTempDet.Checked)
                        lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfHEAT_HIGH_TEMPERATURE_DETECTOR));
                    if (cbAcclimateDet.Checked)
                        lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfSUPERVISORY_ACCLIMATED_DETECTOR));
                    if (cbIonDet.Checked)
                        lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfION_DETECTOR));
                    if (cbIonDuctDet.Checked)
                        lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfIONIZATION_DUCT));
                    if (cbBeamDet.Checked)
                        lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfBEAM_DETECTOR));
                    if (cbSPhotoDet.Checked)
                        lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfSUPERVISORY_PHOTO_DETECTOR));
                    if (cbSPhotoDuctDet.Checked)
                        lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfSUPERVISORY_PHOTO_DUCT));
                    if (cbSPhotoHeatDet.Checked)
                        lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfSUPERVISORY_PHOTO_HEAT_DETECTOR));
                    if (cbSHeatDet.Checked)
                        lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfSUPERVISORY_HEAT_DETECTOR));
                    if (cbSHeatHighTempDet.Checked)
                        lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfSUPERVISORY_HEAT_DETECTOR_HIGH_TEMP));
                    if (cbSAcclimateDet.Checked)
                        lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfSUPERVISORY_ACCLIMATE_DETECTOR));
                    if (cbSIonDet.Checked)
                        lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfSUPERVISORY_IONIZATION));
                    if (cbSIonDuctDet.Checked)
                        lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfSUPERVISORY_IONIZATION_DUCT));
                    if (cbSBeamDet.Checked)
                        lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfSUPERVISORY_BEAM_DETECTOR));
                    if (cbCODet.Checked)
                    {
                        lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfCO_DETECTOR));
                        lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfCO_DETECTOR_A));
                        lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfCO_DETECTOR_B1));
                        lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfCO_DETECTOR_C));
                        lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfCO_DETECTOR_T));
                        lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfCO_DETECTOR_W));
                        lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfCO_PHOTO_AS));
                        lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfCO_TEMP_PHOTO_AS));
                        lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfCO_PHOTO_PERCENT_AS));
                        lstnPanels_l.Add(Convert.ToByte(ePointFunction.pfCO_PHODET_TEMPEATURE));
                    }
                }
            }
            catch (Exception ee)
            {
                clsLogger.LogMessageToFile(ee);
            }

            return lstnPanels_l;
        }

        /// <summary>
        /// Turns the status checkboxes into status codes. Normal, Calibration Maintenance and
        /// Calibration Trouble add one code each, while Other troubles adds a long list of the
        /// remaining statuses.
        /// </summary>
        private List<byte> lstGetSelectedPointStatus()
        {
            List<byte> lstnPanels_l = new List<byte>();

            try
            {
                if (cbNormal.Checked)
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.Normal));
                if (cbCalibMaintenance.Checked)
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.CalibrationMaintenance));
                if (cbCalibTrouble.Checked)
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.CalibrationTrouble));
                if (cbOtherTrouble.Checked)
                {
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.CommunicationError));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.ComplianceMismatch));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.Dirty));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.EarthLeakage));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.General));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.MultiplePoints));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.NotCalculated));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.NotConfigured));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.NotExisting));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.OpenCircuit));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.OpenCircuitEarthLeakage));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.Parent));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.PointTypeMismatch));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.RangeMismatch));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.ReadError));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.SensitivityMismatch));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.ShortCircuit));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.ShortCircuitEarthLeakage));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.SoftwareValueMismatch));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.Undefined));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.Unoccupied));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.Unspecified));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.WalkTestActive));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.WalkTestExit));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.WalkTestFailed));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.WalkTestOption));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.WalkTestPass));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.PollingError));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.DisplayedPointLocked));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.ChamberHigh));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.ChamberLow));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.DriftLimit));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.SelfTestFailed));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.MaintenanceAlert));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.DuplicateAddress));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.Disabled));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.ProgramMismatch));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.Alarm));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.Supervisory));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.Prealarm));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.COEndOfLife));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.COSensorTrouble));
                    lstnPanels_l.Add(Convert.ToByte(ePointStatus.DeviceTrouble));
                }
            }
            catch (Exception ee)
            {
                clsLogger.LogMessageToFile(ee);
            }

            return lstnPanels_l;
        }

        /// <summary>
        /// Formats a panel id for the report as "&lt;id&gt; - &lt;name&gt;" from the NetworkMember
        /// table, and returns "Unused" when no row matches. If Select throws, for example on an
        /// empty id that leaves the expression incomplete, the filter text itself is returned.
        /// </summary>
        private String strGetPanelName(string _strPanelId)
        {
            string strFilter_l = "[panelId] = " + _strPanelId;
            try
            {
                DataRow[] rows = DetectorStatusDataSet.DataSet.Tables["NetworkMember"].Select(strFilter_l);
                if (rows.Length > 0)
                {
                    strFilter_l = _strPanelId.ToString() + " - " + rows[0]["name"].ToString();
                }
                else
                {
                    strFilter_l = "Unused";
                }
            }
            catch (Exception ee)
            {
                clsLogger.LogMessageToFile(ee);
            }

            return strFilter_l;
        }



        /// <summary>
        /// Scales every visible column from its base width in htSpreadColWidth_p by the ratio of
        /// the spread's current width to its width at construction. It takes an equal share of the
        /// vertical scroll bar width off each column, then gives the Name column whatever is left
        /// so the columns fill the spread.
        /// </summary>
        private void vResizeDetectorSpread()
        {
            float fScrollWidth = 0;
            int nVisibleCols = 0;
            float nSpreadWidth = 0;
            float fConstant = 0;

            try
            {
                foreach (Column objColumn in fpDetectorStatus_Sheet1.Columns)
                {
                    if (objColumn.Visible)
                        nVisibleCols++;
                }

                //Calculating Constant to calulate Visible Width
                if (fpDetectorStatus.Width >= Convert.ToSingle(htSpreadColWidth_p["fpDetectorStatus"]))
                {
                    // Both branches compute the same ratio. For example, a spread now 2338 wide
                    // against a base of 1169 gives 2.0, and a spread half as wide gives 0.5.
                    fConstant = fpDetectorStatus.Width / Convert.ToSingle(htSpreadColWidth_p["fpDetectorStatus"]);
                }
                else if (fpDetectorStatus.Width < Convert.ToSingle(htSpreadColWidth_p["fpDetectorStatus"]))
                {
                    fConstant = fpDetectorStatus.Width / Convert.ToSingle(htSpreadColWidth_p["fpDetectorStatus"]);
                }

                //Calculating width to be subtracted for Vertical ScrollBar
                if (fpDetectorStatus.VerticalScrollBar.Size.Width > 0)
                {
                    // The scroll bar width is shared across the visible columns. For example, 17
                    // pixels across 18 visible columns takes about 0.94 from each.
                    fScrollWidth = Convert.ToSingle(fpDetectorStatus.VerticalScrollBar.Size.Width) / nVisibleCols;
                }
                //Adjusting columns width based on spread width
                foreach (Column objColumn in fpDetectorStatus_Sheet1.Columns)
                {
                    if (objColumn.Visible)
                    {
                        // Widths are looked up by the column's Tag, and a Tag with no entry
                        // converts from null to a base width of 0. Example: the Zone column's base
                        // of 49 at a ratio of 2.0, minus 0.94, becomes about 97.06.
                        objColumn.Width = (Convert.ToSingle(htSpreadColWidth_p[((String)objColumn.Tag)]) * fConstant - fScrollWidth);
                        // nSpreadWidth adds up the new widths. The Name column then absorbs the
                        // spread width minus the scroll bar, this total and 2 more pixels, and any
                        // error in that final step is ignored.
                        nSpreadWidth += objColumn.Width;
                    }
                }
                //Adjusting "Name" column Width by subtraction of remaining Spread columns width from Max width
                try { fpDetectorStatus_Sheet1.Columns["Name"].Width += Convert.ToSingle((fpDetectorStatus.Width - (fpDetectorStatus.VerticalScrollBar.Size.Width + nSpreadWidth)) - 2); }
                catch { }
            }
            catch (Exception ee)
            {
                clsLogger.LogMessageToFile(ee);
            }

        }

        /// <summary>
        /// Copies the sheet's displayed text into a string table named PointStatus and hands it to
        /// clsReport. The report is either previewed in a modal window, with _bExport passed
        /// through, or printed directly. A top-most wait dialog is shown during the copy and closed
        /// before the report appears.
        /// </summary>
        public void vPrintDetectorStatus(bool _bPreview, bool _bExport)
        {
            frmWaitDlg objfrmWaitDlg_l = new frmWaitDlg();
            objfrmWaitDlg_l.TopMost = true;
            objfrmWaitDlg_l.TopLevel = true;
            objfrmWaitDlg_l.Focus();
            objfrmWaitDlg_l.Show();

            //Creating a Report object
            clsReport objfrmreport = new clsReport();
            // Every report column is typed as a string. These column names, including "PCA", are
            // the ones clsReport receives.
            System.Data.DataTable dtTable_l = new System.Data.DataTable("PointStatus");
            dtTable_l.Columns.Add("Panel", Type.GetType("System.String"));
            dtTable_l.Columns.Add("Zone", Type.GetType("System.String"));
            dtTable_l.Columns.Add("Module", Type.GetType("System.String"));
            dtTable_l.Columns.Add("Point", Type.GetType("System.String"));
            dtTable_l.Columns.Add("Name", Type.GetType("System.String"));
            dtTable_l.Columns.Add("Function", Type.GetType("System.String"));
            dtTable_l.Columns.Add("Sen", Type.GetType("System.String"));
            dtTable_l.Columns.Add("ATL", Type.GetType("System.String"));
            dtTable_l.Columns.Add("ACA", Type.GetType("System.String"));
            dtTable_l.Columns.Add("MT", Type.GetType("System.String"));
            dtTable_l.Columns.Add("TT", Type.GetType("System.String"));
            dtTable_l.Columns.Add("CAV", Type.GetType("System.String"));
            dtTable_l.Columns.Add("CA%", Type.GetType("System.String"));
            dtTable_l.Columns.Add("PCA", Type.GetType("System.String"));
            dtTable_l.Columns.Add("PA%", Type.GetType("System.String"));
            dtTable_l.Columns.Add("Status", Type.GetType("System.String"));
            dtTable_l.Columns.Add("NFPA72", Type.GetType("System.String"));
            dtTable_l.Columns.Add("Type", Type.GetType("System.String"));
            //Populating the data into Report object
            try
            {
                // One table row is added per sheet row, so Rows[i] stays aligned with sheet row i.
                // If reading a row throws, the loop stops, the error is logged, and the rows
                // copied so far are still reported.
                for (int i = 0; i < fpDetectorStatus_Sheet1.RowCount; i++)
                {
                    dtTable_l.Rows.Add(dtTable_l.NewRow());
                    // The panel text goes through strGetPanelName, and the Function, Status,
                    // NFPA72 and Type text goes through the objdsConfigDefaults_p string lookups.
                    // The other columns are copied as shown.
                    dtTable_l.Rows[i]["Panel"] = strGetPanelName(fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["Panel"].Index));
                    dtTable_l.Rows[i]["Zone"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["Zone"].Index);
                    dtTable_l.Rows[i]["Module"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["Module"].Index);
                    dtTable_l.Rows[i]["Point"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["Point"].Index);
                    dtTable_l.Rows[i]["Name"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["Name"].Index);
                    dtTable_l.Rows[i]["Function"] = objdsConfigDefaults_p.Get_Point_Function_String(fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["Function"].Index));
                    dtTable_l.Rows[i]["Sen"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["Sen"].Index);
                    dtTable_l.Rows[i]["ATL"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["ATL"].Index);
                    dtTable_l.Rows[i]["ACA"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["ACA"].Index);
                    dtTable_l.Rows[i]["MT"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["MT"].Index);
                    dtTable_l.Rows[i]["TT"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["TT"].Index);
                    dtTable_l.Rows[i]["CAV"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["CAV"].Index);
                    dtTable_l.Rows[i]["CA%"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["CA%"].Index);
                    dtTable_l.Rows[i]["PCA"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["PCA"].Index);
                    dtTable_l.Rows[i]["PA%"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["PA%"].Index);
                    dtTable_l.Rows[i]["Status"] = objdsConfigDefaults_p.Get_Point_Status_String(fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["Status"].Index));
                    dtTable_l.Rows[i]["NFPA72"] = objdsConfigDefaults_p.Get_Yes_No_String(fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["NFPA72"].Index));
                    dtTable_l.Rows[i]["Type"] = objdsConfigDefaults_p.Get_Point_Type_String(fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["Type"].Index));
                }
            }
            catch (Exception ee)
            {
                clsLogger.LogMessageToFile(ee);
            }

            // Preview closes the top-most wait dialog before ShowDialog so it does not sit over
            // the modal report. The report window is disposed once it closes.
            if (_bPreview)//If Option to Preview
            {
                objfrmreport.PreviewDetectorReport(dtTable_l, _bExport);
                objfrmreport.Text = clsLang.strGetValue(clsLang.SKSS_DETSTATUSRPT);
                objfrmWaitDlg_l.Close();
                objfrmWaitDlg_l.Dispose();
                objfrmreport.ShowDialog();
                objfrmreport.Dispose();
                objfrmreport = null;
                GC.Collect();
            }
            else//else if option is print
            {
                // Printing goes straight to clsReport.PrintDetectorReport with no dialog shown
                // here, and the wait dialog is closed afterwards.
                objfrmreport.PrintDetectorReport(dtTable_l);
                objfrmWaitDlg_l.Close();
                objfrmWaitDlg_l.Dispose();
            }
        }
        #endregion

        #region Windows Form Event Methods
        private void DetectorStatus_Load(object sender, EventArgs e)
        {
            // Applies the spread skin that matches the current application theme once the form
            // loads.
            vSetCurrentTheme();
        }

        private void DetectorStatus_Resize(object sender, EventArgs e)
        {
            // Rescales the columns whenever the form size changes, including when it is maximized
            // in vAlignDetectorStatus.
            vResizeDetectorSpread();
        }

        private void DetectorStatus_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reverses the increment in vAlignDetectorStatus, so the cascade count seen by the
            // next window tracks the windows still open.
            frmMain.iNoOfForms_fs--;
        }

        private void DetectorStatus_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (PassWindow_p != null)
            {
                // Tells frmMain the window is closing by sending the Tag with "FormStateClosed"
                // appended. This is skipped when the form never went through vShowDetectorStatus.
                PassWindow_p.Invoke(Tag.ToString() + "FormStateClosed");
            }
        }
        #endregion

        #region Treeview Event Method
        /// <summary>
        /// Propagates a check from the root to its sites and from a site to its panels, then
        /// refilters and resizes. Setting a child's Checked raises AfterCheck again for that child,
        /// so a root click cascades down to every panel, and each nested event also runs the filter
        /// and resize.
        /// </summary>
        private void tvNWStruct_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                // The tag decides the level: exactly "Network" for the root, and any tag
                // containing "Site" for a site node. Panel nodes only trigger a refilter.
                if (e.Node.Tag.ToString().Equals("Network"))
                {
                    foreach (TreeNode objNode in e.Node.Nodes)
                    {
                        objNode.Checked = e.Node.Checked;
                    }
                }
                else if (e.Node.Tag.ToString().Contains("Site"))
                {
                    foreach (TreeNode objNode in e.Node.Nodes)
                    {
                        objNode.Checked = e.Node.Checked;
                    }
                }
            }
            catch (Exception ee)
            {
                clsLogger.LogMessageToFile(ee);
            }
            // Filtering and resizing run outside the try, so they still happen after a logged
            // error in the cascade.
            vFilterDetectorSpread();
            vResizeDetectorSpread();
        }
        #endregion

        #region Checkbox Event Methods
        /// <summary>
        /// Shared handler for every checkbox on the form; cbWithinNFPA72 reaches it through
        /// CheckStateChanged. Show All first sets all point-type boxes to its own state, then a
        /// single filter and resize run for the change.
        /// </summary>
        private void cbPhotoDet_CheckedChanged_1(object sender, EventArgs e)
        {
            CheckBox cbCheckBox_l = (CheckBox)sender;
            // The name is compared case-insensitively, and only cbShowAll triggers the bulk check
            // or uncheck.
            if (cbCheckBox_l.Name.ToString().Equals("cbShowAll",StringComparison.OrdinalIgnoreCase))
            {
                //if false, uncheck all controls
                if (!cbCheckBox_l.Checked)
                {
                    unCheckAllcbPointfunctions();
                }
                else
                {
                    checkAllcbPointfunctions();
                }
            }
            vFilterDetectorSpread();
            vResizeDetectorSpread();
        }

        /// <summary>
        /// Clears every point-type box except cbShowAll. The handler is detached around each change
        /// so the boxes neither rerun the filter one by one nor re-enter the Show All logic.
        /// </summary>
        private void unCheckAllcbPointfunctions()
        {
            foreach (Control controlLooper_l in gbPointTypes.Controls)
            {
                if (controlLooper_l is CheckBox && controlLooper_l.Name != "cbShowAll")
                {
                    ((CheckBox)controlLooper_l).CheckedChanged -= cbPhotoDet_CheckedChanged_1;
                    ((CheckBox)controlLooper_l).Checked = false;
                    ((CheckBox)controlLooper_l).CheckedChanged += cbPhotoDet_CheckedChanged_1;
                }
            }
        }

        /// <summary>
        /// Works like unCheckAllcbPointfunctions but checks the boxes. Only controls inside
        /// gbPointTypes are touched, so the status and NFPA boxes keep their state.
        /// </summary>
        private void checkAllcbPointfunctions()
        {
            foreach (Control controlLooper_l in gbPointTypes.Controls)
            {
                if (controlLooper_l is CheckBox && controlLooper_l.Name != "cbShowAll")
                {
                    ((CheckBox)controlLooper_l).CheckedChanged -= cbPhotoDet_CheckedChanged_1;
                    ((CheckBox)controlLooper_l).Checked = true;
                    ((CheckBox)controlLooper_l).CheckedChanged += cbPhotoDet_CheckedChanged_1;
                }
            }
        }
        #endregion

        #region SKin
        /// <summary>
        /// Reapplies the theme skin when the Windows system colors change.
        /// </summary>
        private void DetectorStatus_SystemColorsChanged(object sender, EventArgs e)
        {
            vSetCurrentTheme();
        }

        /// <summary>
        /// Picks a spread skin from the current theme name. Metallic uses the silver skin,
        /// HomeStead the olive one, the Vista and Classic names both use the classic skin, and the
        /// XP name uses the blue default. Any other name leaves the current skin in place.
        /// </summary>
        private void vSetCurrentTheme()
        {
            try
            {
                String strCurrentTheme_l = clsGeneralUtility.strGetCurrentTheme();
                if (strCurrentTheme_l.Equals("Metallic"))
                {
                    skinGetMetallicTheme().Apply(fpDetectorStatus);
                }
                else if (strCurrentTheme_l.Equals("HomeStead"))
                {
                    skinGetOliveTheme().Apply(fpDetectorStatus);
                }
                else if (strCurrentTheme_l.Equals(clsGeneralUtility.strVistaTheme))
                {
                    skinGetClassicTheme().Apply(fpDetectorStatus);
                }
                else if (strCurrentTheme_l.Equals(clsGeneralUtility.strXPTheme))
                {
                    skinGetDefaultTheme().Apply(fpDetectorStatus);
                }
                else if (strCurrentTheme_l.Equals(clsGeneralUtility.strClassicTheme))
                {
                    skinGetClassicTheme().Apply(fpDetectorStatus);
                }
            }
            catch (Exception ee)
            {
                clsLogger.LogMessageToFile(ee);
            }
        }

        private SpreadSkin skinGetMetallicTheme()
        {
            // Each call loads a new skin object from the embedded resource bytes, so skins are
            // read from resources on every theme change rather than cached.
            return SpreadSkin.Load(new MemoryStream(Resources.XPSilver));
        }

        private SpreadSkin skinGetOliveTheme()
        {
            return SpreadSkin.Load(new MemoryStream(Resources.XPOlive));
        }

        private SpreadSkin skinGetClassicTheme()
        {
            return SpreadSkin.Load(new MemoryStream(Resources.Classic));
        }

        private SpreadSkin skinGetDefaultTheme()
        {
            return SpreadSkin.Load(new MemoryStream(Resources.DefaultBlue));
        }
        #endregion
    }
}
