/*
 * Shows detector point records read from an XML file in a grid that the user can filter by a
 * site/panel tree, point type, point status and NFPA 72 compliance, and turns the visible rows
 * into a printed or previewed report. A caller either uses vOpenDetectorStatus or fills
 * dsDetector_f itself, then calls vShowDetectorStatus. That method binds grid columns to the
 * PointStatus table, builds the tree, wraps the table in a BindingSource, applies the filter,
 * registers the window with the main form and shows it as a cascaded MDI child. Every filter
 * control ends in vFilterDetectorSpread, which rebuilds one row-filter expression from the current
 * control states, and then in vResizeDetectorSpread, which rescales columns from widths captured
 * in the constructor. Static counters on frmMain, shared with other windows, track the cascade:
 * showing increments the count and closing decrements it.
 */
using System;
using System.IO;
using System.Data;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Collections.Generic;
using SyreLix.Utility;
using BrasaNo;
using FarPoint.Win.Spread;
using SyreLix.Lang;
using Pelbeza.CrystalReports;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Ui.v5.Properties;

namespace SyreLix.Ui.v5.Forms
{
    /// <summary>
    /// Form to show Detector Status.
    /// </summary>
    public partial class DetectorStatus : Form
    {
        #region Variable Declaration
        /// <summary>
        /// Holds the NetworkSite, NetworkMember and PointStatus tables this form reads. It is
        /// public so a caller can fill it before calling vShowDetectorStatus; vOpenDetectorStatus
        /// loads it from XML instead.
        /// </summary>
        public DsDetector dsDetector_f;
        /// <summary>
        /// Callback shape for reporting this window's Tag string to the main form's window list; on
        /// closing, the same string with "FormStateClosed" appended is sent.
        /// </summary>
        public delegate void PassWindow(string strTag);
        /// <summary>
        /// Assigned only in vShowDetectorStatus; it stays null if the form is never shown through
        /// that method, and FormClosing then sends nothing.
        /// </summary>
        private PassWindow PassWindow_p = null;
        /// <summary>
        /// Main form captured in vShowDetectorStatus; it becomes the MDI parent and supplies the
        /// window-list method behind PassWindow_p.
        /// </summary>
        private frmMain frmMain_p = null;
        /// <summary>
        /// Created anew by vPopulateDetectorSpread. Its Filter property carries the whole row
        /// filter, so vFilterDetectorSpread can only run after it exists.
        /// </summary>
        private BindingSource bsDetectorStatus_p;
        /// <summary>
        /// Lookup object handed to the Type, Status and NFPA72 cell types, and used by the report
        /// to turn stored codes into text.
        /// </summary>
        private dsConfigDefaults objdsConfigDefaults_p;
        /// <summary>
        /// Base widths captured once from the designer layout, keyed by the spread's name and by
        /// each column's Tag. Resizing always scales from these values rather than from current
        /// widths, so repeated resizes do not compound.
        /// </summary>
        private Hashtable htSpreadColWidth_p;
        #endregion

        #region Functions
        /// <summary>
        /// Explict Constructor
        /// </summary>
        public DetectorStatus()
        {
            // Must come first, because the width table below reads column widths that the designer
            // code sets.
            InitializeComponent();
            try
            {
                // Initialize and Fill_Detector_Values run in this order before the lookup is
                // passed to any cell type or report call.
                objdsConfigDefaults_p = new dsConfigDefaults();
                objdsConfigDefaults_p.Initialize();
                objdsConfigDefaults_p.Fill_Detector_Values();

                dsDetector_f = new DsDetector();

                // The "fpDetectorStatus" key holds the spread width, 1169 from the designer. Every
                // other key equals a column Tag, which is how vResizeDetectorSpread finds each
                // column's base width.
                this.htSpreadColWidth_p = new Hashtable();
                this.htSpreadColWidth_p.Add("fpDetectorStatus", this.fpDetectorStatus.Width);
                this.htSpreadColWidth_p.Add("Panel", this.fpDetectorStatus_Sheet1.Columns["Panel"].Width);
                this.htSpreadColWidth_p.Add("Zone", this.fpDetectorStatus_Sheet1.Columns["Zone"].Width);
                this.htSpreadColWidth_p.Add("Module", this.fpDetectorStatus_Sheet1.Columns["Module"].Width);
                this.htSpreadColWidth_p.Add("Point", this.fpDetectorStatus_Sheet1.Columns["Point"].Width);
                this.htSpreadColWidth_p.Add("Name", this.fpDetectorStatus_Sheet1.Columns["Name"].Width);
                this.htSpreadColWidth_p.Add("Type", this.fpDetectorStatus_Sheet1.Columns["Type"].Width);
                this.htSpreadColWidth_p.Add("Sen", this.fpDetectorStatus_Sheet1.Columns["Sen"].Width);
                this.htSpreadColWidth_p.Add("ATL", this.fpDetectorStatus_Sheet1.Columns["ATL"].Width);
                this.htSpreadColWidth_p.Add("ACA", this.fpDetectorStatus_Sheet1.Columns["ACA"].Width);
                this.htSpreadColWidth_p.Add("MT", this.fpDetectorStatus_Sheet1.Columns["MT"].Width);
                this.htSpreadColWidth_p.Add("TT", this.fpDetectorStatus_Sheet1.Columns["TT"].Width);
                this.htSpreadColWidth_p.Add("CAV", this.fpDetectorStatus_Sheet1.Columns["CAV"].Width);
                this.htSpreadColWidth_p.Add("CA%", this.fpDetectorStatus_Sheet1.Columns["CA%"].Width);
                // The key is "PCA" while the heading reads "PCA/CO"; the designer gives column 13
                // the Tag "PCA", so the resize lookup still matches.
                this.htSpreadColWidth_p.Add("PCA", this.fpDetectorStatus_Sheet1.Columns["PCA"].Width);
                this.htSpreadColWidth_p.Add("PA%", this.fpDetectorStatus_Sheet1.Columns["PA%"].Width);
                this.htSpreadColWidth_p.Add("Status", this.fpDetectorStatus_Sheet1.Columns["Status"].Width);
                this.htSpreadColWidth_p.Add("NFPA72", this.fpDetectorStatus_Sheet1.Columns["NFPA72"].Width);
            }
            catch (Exception _objException)
            {
                // A failure is only logged. The width table may then be partly filled, and the
                // form still opens.
                clsLogger.LogMessageToFile(_objException);
            }
        }

        /// <summary>
        /// To Set UI Text
        /// </summary>
        private void vSetUIText()
        {
            // Replaces the designer captions with strings from clsLang. The Type column (index 5)
            // is not relabelled here and keeps its designer text.
            try
            {
                this.Text = clsLang.strGetValue(clsLang.SKSS_DETECTORSTATUS);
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

                // Labels are set by column index, so these lines depend on the designer's column
                // order, from 0 (Panel) to 16 (NFPA72).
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
            catch (Exception _objException)
            {
                clsLogger.LogMessageToFile(_objException);
            }
        }

        /// <summary>
        /// To Bind the columns of Detector sheet with database
        /// </summary>
        private void vBindDetectorSheet()
        {
            // Maps each grid column to a PointStatus field by name. The designer turns
            // AutoGenerateColumns off, so the grid keeps its 17 designed columns and fills them
            // through these DataField names. This must run before the sheet gets its DataSource.
            try
            {
                fpDetectorStatus_Sheet1.Columns["Panel"].DataField = "panelId";
                // The panel cell type is given the NetworkMember table, so that table must already
                // be in dsDetector_f. Type, Status and NFPA72 get the config lookup instead.
                fpDetectorStatus_Sheet1.Columns["Panel"].CellType = new PanelCellType(dsDetector_f.Tables["NetworkMember"]);
                fpDetectorStatus_Sheet1.Columns["Zone"].DataField = "zone";
                fpDetectorStatus_Sheet1.Columns["Module"].DataField = "module";
                fpDetectorStatus_Sheet1.Columns["Point"].DataField = "point";
                fpDetectorStatus_Sheet1.Columns["Name"].DataField = "name";
                fpDetectorStatus_Sheet1.Columns["Type"].DataField = "function";
                fpDetectorStatus_Sheet1.Columns["Type"].CellType = new PointFunctionCellType(objdsConfigDefaults_p);
                fpDetectorStatus_Sheet1.Columns["Sen"].DataField = "sensitivity";
                fpDetectorStatus_Sheet1.Columns["ATL"].DataField = "atl";
                // Headings and field names differ: ACA is bound to filterZeroPt, CAV to
                // currentZeroPt and PCA to peakZeroPt. Any edit must keep both sides in step.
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

            }
            catch (Exception _ExceptionObj)
            {
                clsLogger.LogMessageToFile(_ExceptionObj);
            }
        }

        /// <summary>
        /// To populate the data in spread
        /// </summary>
        private void vPopulateDetectorSpread()
        {
            try
            {
                // A fresh BindingSource each time drops any earlier filter, so
                // vFilterDetectorSpread has to run afterwards to restore one.
                bsDetectorStatus_p = new BindingSource();
                bsDetectorStatus_p.DataSource = dsDetector_f.Tables["PointStatus"];
                // The sheet reads rows through the binding source, so setting its Filter narrows
                // what the sheet shows without changing the PointStatus table.
                fpDetectorStatus_Sheet1.DataSource = bsDetectorStatus_p;
            }
            catch (Exception _objException)
            {
                clsLogger.LogMessageToFile(_objException);
            }
        }

        /// <summary>
        /// To read a Dataset and fill it with the given data in read mode.
        /// </summary>
        /// <param name="_strFileName"></param>
        /// <param name="_objFrmMain"></param>
        public void vOpenDetectorStatus(string _strFileName, frmMain _objFrmMain)
        {
            // Loads a file and shows it. If ReadXml fails, the exception is logged and the form is
            // never shown.
            try
            {
                // InferSchema builds the tables from the XML itself, so the tables read later
                // (NetworkSite, NetworkMember and PointStatus) must be present in the file.
                dsDetector_f.ReadXml(_strFileName, XmlReadMode.InferSchema);
                // The Tag becomes the key sent to the main form. It must be set before
                // vShowDetectorStatus, which passes Tag.ToString() on; otherwise the designer Tag
                // is used.
                this.Tag = _strFileName + "AccntTypeIFP2KDetector";
                this.Text = Path.GetFileName(_strFileName); // display the file name in the title bar
                vShowDetectorStatus(_objFrmMain);
            }
            catch (Exception _objException)
            {
                clsLogger.LogMessageToFile(_objException);
            }
        }

        /// <summary>
        /// To display the detector status
        /// </summary>
        /// <param name="_objfrmMain"></param>
        public void vShowDetectorStatus(frmMain _objfrmMain)
        {
            // Runs the full set-up sequence once the dataset is filled. Any exception stops the
            // remaining steps and is only logged.
            try
            {
                // The order matters: columns are bound, the tree is built (the panel filter reads
                // it), the binding source is created (the filter writes to it), and only then is
                // the filter applied.
                frmMain_p = _objfrmMain;
                vBindDetectorSheet();
                vConstructTV();
                vPopulateDetectorSpread();
                vFilterDetectorSpread();
                // The delegate is built straight from a method group, so the null check that
                // follows always passes.
                PassWindow_p = new DetectorStatus.PassWindow(frmMain_p.vUpdateWindowList);
                if (PassWindow_p != null)
                {
                    PassWindow_p(Tag.ToString());
                }
                // The form is shown inside vAlignDetectorStatus, and the columns are then scaled
                // to the size it is shown at.
                vAlignDetectorStatus();
                vResizeDetectorSpread();
            }
            catch (Exception _objException)
            {
                clsLogger.LogMessageToFile(_objException);
            }
        }

        /// <summary>
        /// To align Detector Status Form
        /// </summary>
        private void vAlignDetectorStatus()
        {
            // Makes the form an MDI child of the main form and places it in a cascade that the
            // shared frmMain counters track.
            try
            {
                // MdiParent is set first, so MdiChildren below already includes this form, and a
                // length of 1 means it is the only child.
                MdiParent = frmMain_p;
                WindowState = FormWindowState.Maximized;
                if (frmMain.iNoOfForms_fs < 7)
                {
                    frmMain.iNoOfForms_fs++;
                    // Example: with the counter at 2, the last position at 30,30 and other
                    // children open, the counter becomes 3 and this form opens at 60,60. A lone
                    // child always starts at 0,0.
                    if (frmMain_p.MdiChildren.Length == 1)
                    {
                        frmMain.iTopPosition_fs = 0;
                        frmMain.iLeftPosition_fs = 0;
                    }
                    else
                    {
                        frmMain.iTopPosition_fs = frmMain.iTopPosition_fs + 30;
                        frmMain.iLeftPosition_fs = frmMain.iLeftPosition_fs + 30;
                    }
                }
                else if (frmMain.iNoOfForms_fs >= 7)
                {
                    // Once the counter reaches seven, the counter and the position go back to 0
                    // without counting this window, so the cascade restarts at the top-left
                    // corner.
                    frmMain.iNoOfForms_fs = 0;
                    frmMain.iTopPosition_fs = 0;
                    frmMain.iLeftPosition_fs = 0;
                }
                // The position comes from the shared statics, whatever branch ran above.
                Left = frmMain.iLeftPosition_fs;
                Top = frmMain.iTopPosition_fs;
                this.Show();
            }
            catch (Exception _objException)
            {
                clsLogger.LogMessageToFile(_objException);
            }
        }
        
        /// <summary>
        /// Construct panel treeview
        /// </summary>
        private void vConstructTV()
        {
            // Builds a three-level tree (Network, then sites, then panels) with every node
            // checked. lstGetSelectedPanels depends on exactly this depth.
            TreeNode objPanelNode, objSiteNode;
            String strFilterStatus = string.Empty;
            DataRow[] drNetworkMemberIfp;
            Byte bPanelId = 0;
            
            // The root is added before the try, so it exists even if the dataset lacks the site
            // tables. Each call adds another Network root, and the panel walk reads every root.
            TreeNode objNetworkNode = new TreeNode("Network");
            objNetworkNode.Tag = "Network";
            objNetworkNode.Checked = true;
            tvNWStruct.Nodes.Add(objNetworkNode);
            
            try
            {
                foreach (DataRow drNetworkSiteIfp in dsDetector_f.Tables["NetworkSite"].Rows)
                {
                    objSiteNode = new TreeNode();
                    objSiteNode.Text = drNetworkSiteIfp["name"].ToString();
                    // Site tags of the form "Site n" are recognised by AfterCheck through
                    // Contains("Site"). Panel tags of the form "Panel n" are split on the space to
                    // recover the id.
                    objSiteNode.Tag = "Site " + drNetworkSiteIfp["siteNumber"].ToString();
                    objSiteNode.Checked = true;
                    // A filter such as siteNumber = '2' selects that site's members from
                    // NetworkMember.
                    strFilterStatus = "siteNumber = '" + drNetworkSiteIfp["siteNumber"] + "'";
                    drNetworkMemberIfp = dsDetector_f.Tables["NetworkMember"].Select(strFilterStatus);
                    foreach (DataRow drNetworkMemberDf in drNetworkMemberIfp)
                    {
                        // Convert.ToByte throws for ids above 255 or for non-numeric text. That
                        // ends the whole loop inside the catch, so later sites are not added and
                        // the tree is not expanded.
                        bPanelId = Convert.ToByte(drNetworkMemberDf["panelId"]);
                        objPanelNode = new TreeNode();
                        objPanelNode.Text = drNetworkMemberDf["name"].ToString();
                        objPanelNode.Tag = "Panel " + bPanelId.ToString();
                        objPanelNode.Checked = true;
                        objSiteNode.Nodes.Add(objPanelNode);
                    }
                    objNetworkNode.Nodes.Add(objSiteNode);
                }
                // Expands every level so that the panel checkboxes are visible at once.
                tvNWStruct.ExpandAll();
            }
            catch (Exception _ExceptionObj)
            {
                clsLogger.LogMessageToFile(_ExceptionObj);
            }
        }

        /// <summary>
        /// To filter detector data
        /// </summary>
        private void vFilterDetectorSpread()
        {
            // The filter is cleared first, so if building the new expression fails, all rows show
            // instead of an outdated filter.
            bsDetectorStatus_p.Filter = null;
            String strFilterStatus = string.Empty;
            Int32 iElementCount = 0;
            Int32 iLoopIndex = 0;
            try
            {
                // The expression joins four clauses with AND: panel ids, function codes, status
                // codes and NFPA72. With panels 1 and 3 ticked, the panel clause is "[panelId] IN
                // ( 1,3)".
                List<byte> lstPanel = lstGetSelectedPanels();

                if (lstPanel.Count > 0)
                {
                    strFilterStatus = "[panelId] IN ( ";
                    iElementCount = 0;
                    // iElementCount tracks the item position so that a comma follows every item
                    // except the last; the list [1,3] yields "1,3".
                    for (iLoopIndex = 0; iLoopIndex < lstPanel.Count; iLoopIndex++)
                    {
                        iElementCount++;
                        strFilterStatus = strFilterStatus + lstPanel[iLoopIndex];
                        if (iElementCount != lstPanel.Count)
                        {
                            strFilterStatus += ",";
                        }
                    }
                    strFilterStatus += ")";
                }
                else
                {
                    // With no panel ticked, the clause compares against -1, a value outside the
                    // Byte range that the tree's panel tags use.
                    strFilterStatus = "[panelId] = -1";
                }

                //To filter based on the point type selected
                List<byte> lstMessageFuncs = lstGetSelectedPointTypes();
                // The function clause follows the same comma pattern, fed by the point-type
                // checkboxes.
                if (lstMessageFuncs.Count > 0)
                {
                    strFilterStatus += " AND [function] IN( ";
                    iElementCount = 0;
                    for (iLoopIndex = 0; iLoopIndex < lstMessageFuncs.Count; iLoopIndex++)
                    {
                        iElementCount++;
                        strFilterStatus = strFilterStatus + lstMessageFuncs[iLoopIndex];
                        if (iElementCount != lstMessageFuncs.Count)
                        {
                            strFilterStatus += ",";
                        }
                    }
                    strFilterStatus += ")";
                }
                else
                {
                    // With no type ticked, the clause excludes the same 22 function codes that
                    // Show All lists. Every listed detector type is hidden, while rows with any
                    // other function code still pass.
                    strFilterStatus += " AND [function] NOT IN( " + Convert.ToByte(DsConfig.ePointFunction.PhotoDetector) + "," + Convert.ToByte(DsConfig.ePointFunction.SmokeHeatDetector) + "," + Convert.ToByte(DsConfig.ePointFunction.IonDetector) + "," + Convert.ToByte(DsConfig.ePointFunction.HeatDetector) + "," + Convert.ToByte(DsConfig.ePointFunction.HighTempHeatDetector) + "," + Convert.ToByte(DsConfig.ePointFunction.PhotoDuctDetector) + "," + Convert.ToByte(DsConfig.ePointFunction.IonDuctDetector) + "," + Convert.ToByte(DsConfig.ePointFunction.SupervisoryPhotoDuctDetector) + "," + Convert.ToByte(DsConfig.ePointFunction.SupervisoryIonDuctDetector) + "," + Convert.ToByte(DsConfig.ePointFunction.SupervisoryAcclimateDetector) + "," + Convert.ToByte(DsConfig.ePointFunction.SupervisoryBeamDuctDetector) + "," + Convert.ToByte(DsConfig.ePointFunction.SupervisoryHeatDetector) + "," + Convert.ToByte(DsConfig.ePointFunction.SupervisoryHeatHighTempDetector) + "," + Convert.ToByte(DsConfig.ePointFunction.SupervisoryIonDetector) + "," + Convert.ToByte(DsConfig.ePointFunction.SupervisoryPhotoDetector) + "," + Convert.ToByte(DsConfig.ePointFunction.SupervisoryPhotoHeatDetector) + "," + Convert.ToByte(DsConfig.ePointFunction.BeamDetector) + "," + Convert.ToByte(DsConfig.ePointFunction.CODetector) + "," + Convert.ToByte(DsConfig.ePointFunction.SupervisoryCODetector) + "," + Convert.ToByte(DsConfig.ePointFunction.COHeatDetector) + "," + Convert.ToByte(DsConfig.ePointFunction.SupervisoryCOHeatDetector) + "," + Convert.ToByte(DsConfig.ePointFunction.Acclimate) + ")";
                }

                //To filter based on the point status selected
                List<byte> lstPointStatus = lstGetSelectedPointStatus();
                // The status clause also uses the comma pattern, fed by the four status
                // checkboxes.
                if (lstPointStatus.Count > 0)
                {
                    strFilterStatus += " AND [pointStatus] IN( ";
                    iElementCount = 0;
                    for (iLoopIndex = 0; iLoopIndex < lstPointStatus.Count; iLoopIndex++)
                    {
                        iElementCount++;
                        strFilterStatus = strFilterStatus + lstPointStatus[iLoopIndex];
                        if (iElementCount != lstPointStatus.Count)
                        {
                            strFilterStatus += ",";
                        }
                    }
                    strFilterStatus += ")";
                }
                else
                {
                    // With no status ticked, the clause excludes the 18 codes the status boxes can
                    // add, so rows with any other status value still show.
                    strFilterStatus += " AND [pointStatus] NOT IN( " + Convert.ToByte(DsDetector.ePointStatus.RegularComm) + "," + Convert.ToByte(DsDetector.ePointStatus.InCalibrateMod) + "," + Convert.ToByte(DsDetector.ePointStatus.CalibrateTrouble) + "," + Convert.ToByte(DsDetector.ePointStatus.AlreadyStarted) + "," + Convert.ToByte(DsDetector.ePointStatus.CheckingBaseline) + "," + Convert.ToByte(DsDetector.ePointStatus.ReadyForAdjust) + "," + Convert.ToByte(DsDetector.ePointStatus.DelayCommand) + "," + Convert.ToByte(DsDetector.ePointStatus.DelayEnable) + "," + Convert.ToByte(DsDetector.ePointStatus.WaitForSoftreset) + "," + Convert.ToByte(DsDetector.ePointStatus.PreModeStarting) + "," + Convert.ToByte(DsDetector.ePointStatus.StartCalibrate) + "," + Convert.ToByte(DsDetector.ePointStatus.CalibrateSucss) + "," + Convert.ToByte(DsDetector.ePointStatus.ReadyForSer) + "," + Convert.ToByte(DsDetector.ePointStatus.Identify) + "," + Convert.ToByte(DsDetector.ePointStatus.CalibrateWarn) + "," + Convert.ToByte(DsDetector.ePointStatus.EnterCalibrateMode) + "," + Convert.ToByte(DsDetector.ePointStatus.ExitCalibrateMode) + "," + Convert.ToByte(DsDetector.ePointStatus.Delete) + ")";
                }

                // NFPA72 is decided from two boxes. Both ticked adds nothing. One ticked adds "=
                // True" or "= False", using the text form of the bool.
                if (cbWithinNFPA72.Checked && !cbOutOfNFPA72.Checked)
                {
                    strFilterStatus += " AND [NFPA72] = " + true;
                }

                if (cbOutOfNFPA72.Checked && !cbWithinNFPA72.Checked)
                {
                    strFilterStatus += " AND [NFPA72] = " + false;
                }
                // With neither box ticked, both values are excluded, which hides every row holding
                // True or False.
                if (!cbWithinNFPA72.Checked && !cbOutOfNFPA72.Checked)
                {
                    strFilterStatus += " AND [NFPA72] <> " + true + " AND [NFPA72] <>" + false;
                }

                // Assigning the expression re-filters the view at once. A malformed expression
                // throws here, is logged, and leaves the null filter from the first line.
                bsDetectorStatus_p.Filter = strFilterStatus;
            }
            catch (Exception _ExceptionObj)
            {
                clsLogger.LogMessageToFile(_ExceptionObj);
            }
        }

        /// <summary>
        /// To get the selected panels for filter option
        /// </summary>
        /// <returns></returns>
        private List<byte> lstGetSelectedPanels()
        {
            // Collects the ids of ticked panel nodes. Only third-level nodes count, so a ticked
            // site whose panels are all unticked adds nothing. A panel listed under two sites is
            // added twice, which the IN clause tolerates.
            List<byte> objlstSelectedPanels = new List<byte>();

            try
            {
                string[] strTags;
                // Despite its name, the outer variable walks the roots; the sites are one level
                // below and the panels two levels below.
                foreach (TreeNode objSiteNode in tvNWStruct.Nodes)
                {
                    foreach (TreeNode node in objSiteNode.Nodes)
                    {
                        foreach (TreeNode objPanelNode in node.Nodes)
                        {
                            if (objPanelNode.Checked)
                            {
                                // For example, the tag "Panel 7" splits into "Panel" and "7", and
                                // the second part gives 7.
                                strTags = objPanelNode.Tag.ToString().Split(' ');
                                objlstSelectedPanels.Add(Convert.ToByte(strTags[1]));
                            }
                        }
                    }
                }
            }
            catch (Exception _ExceptionObj)
            {
                clsLogger.LogMessageToFile(_ExceptionObj);
            }

            return objlstSelectedPanels;
        }
        
        /// <summary>
        /// To get the list of selected point types.
        /// </summary>
        /// <returns></returns>
        private List<byte> lstGetSelectedPointTypes()
        {
            // Maps the point-type checkboxes to function codes. An empty result makes
            // vFilterDetectorSpread hide every listed type.
            List<byte> objlstSelectedMessages = new List<byte>();

            try
            {
                // While Show All is ticked, all 22 codes are returned regardless of the individual
                // boxes, so unticking one type has no effect until Show All is cleared.
                if (cbShowAll.Checked == true)
                {
                    objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.PhotoDetector)); 
                    objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.PhotoDuctDetector)); 
                    objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.SmokeHeatDetector)); 
                    objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.HeatDetector));
                    objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.HighTempHeatDetector));
                    objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.Acclimate));
                    objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.IonDetector));
                    objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.IonDuctDetector));
                    objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.BeamDetector));
                    objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.SupervisoryPhotoDetector));
                    objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.SupervisoryPhotoDuctDetector));
                    objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.SupervisoryPhotoHeatDetector));
                    objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.SupervisoryHeatDetector));
                    objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.SupervisoryHeatHighTempDetector));
                    objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.SupervisoryAcclimateDetector));
                    objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.SupervisoryIonDetector));

                    objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.SupervisoryIonDuctDetector));
                    objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.SupervisoryBeamDuctDetector));
                    objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.CODetector));
                    objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.SupervisoryCODetector));
                    objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.COHeatDetector));
                    objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.SupervisoryCOHeatDetector));
                }
                else
                {
                    if (cbPhotoDet.Checked == true)
                        objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.PhotoDetector));
                    if (cbPhotoDuctDet.Checked == true)
                        objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.PhotoDuctDetector));
                    // The labels and enum names differ: the photo-heat box maps to
                    // SmokeHeatDetector, and the supervisory beam box maps to
                    // SupervisoryBeamDuctDetector.
                    if (cbPhotoHeatDet.Checked == true)
                        objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.SmokeHeatDetector));
                    if (cbHeatDet.Checked == true)
                        objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.HeatDetector));
                    if (cbHeatHighTempDet.Checked == true)
                        objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.HighTempHeatDetector));
                    if (cbAcclimateDet.Checked == true)
                        objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.Acclimate));
                    if (cbIonDet.Checked == true)
                        objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.IonDetector));
                    if (cbIonDuctDet.Checked == true)
                        objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.IonDuctDetector));
                    if (cbBeamDet.Checked == true)
                        objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.BeamDetector));
                    if (cbSPhotoDet.Checked == true)
                        objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.SupervisoryPhotoDetector));
                    if (cbSPhotoDuctDet.Checked == true)
                        objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.SupervisoryPhotoDuctDetector));
                    if (cbSPhotoHeatDet.Checked == true)
                        objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.SupervisoryPhotoHeatDetector));
                    if (cbSHeatDet.Checked == true)
                        objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.SupervisoryHeatDetector));
                    if (cbSHeatHighTempDet.Checked == true)
                        objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.SupervisoryHeatHighTempDetector));
                    if (cbSAcclimateDet.Checked == true)
                        objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.SupervisoryAcclimateDetector));
                    if (cbSIonDet.Checked == true)
                        objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.SupervisoryIonDetector));
                    if (cbSIonDuctDet.Checked == true)
                        objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.SupervisoryIonDuctDetector));
                    if (cbSBeamDet.Checked == true)
                        objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.SupervisoryBeamDuctDetector));
                    // The single CO box covers four codes: CO, supervisory CO, CO heat and
                    // supervisory CO heat.
                    if (cbCODet.Checked == true)
                    {
                        objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.CODetector));
                        objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.SupervisoryCODetector));
                        objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.COHeatDetector));
                        objlstSelectedMessages.Add(Convert.ToByte(DsConfig.ePointFunction.SupervisoryCOHeatDetector));
                    }
                }
            }
            catch (Exception _ExceptionObj)
            {
                clsLogger.LogMessageToFile(_ExceptionObj);
            }

            return objlstSelectedMessages;
        }

        /// <summary>
        /// To get the list of Selected Point Status
        /// </summary>
        /// <returns></returns>
        private List<byte> lstGetSelectedPointStatus()
        {
            // Normal, calibration maintenance and calibration trouble each add one code, and Other
            // troubles adds 15 more, giving 18 possible codes.
            List<byte> objlstSelectedPointStatus = new List<byte>();

            try
            {
                if (cbNormal.Checked == true)
                    objlstSelectedPointStatus.Add(Convert.ToByte(DsDetector.ePointStatus.RegularComm));
                if (cbCalibMaintenance.Checked == true)
                    objlstSelectedPointStatus.Add(Convert.ToByte(DsDetector.ePointStatus.InCalibrateMod));
                if (cbCalibTrouble.Checked == true)
                    objlstSelectedPointStatus.Add(Convert.ToByte(DsDetector.ePointStatus.CalibrateTrouble));
                // Every remaining status the filter knows falls under this one box, so those 15
                // can only be shown or hidden together.
                if (cbOtherTrouble.Checked == true)
                {
                    objlstSelectedPointStatus.Add(Convert.ToByte(DsDetector.ePointStatus.AlreadyStarted));
                    objlstSelectedPointStatus.Add(Convert.ToByte(DsDetector.ePointStatus.CheckingBaseline));
                    objlstSelectedPointStatus.Add(Convert.ToByte(DsDetector.ePointStatus.ReadyForAdjust));
                    objlstSelectedPointStatus.Add(Convert.ToByte(DsDetector.ePointStatus.DelayCommand));
                    objlstSelectedPointStatus.Add(Convert.ToByte(DsDetector.ePointStatus.DelayEnable));
                    objlstSelectedPointStatus.Add(Convert.ToByte(DsDetector.ePointStatus.WaitForSoftreset));
                    objlstSelectedPointStatus.Add(Convert.ToByte(DsDetector.ePointStatus.PreModeStarting));
                    objlstSelectedPointStatus.Add(Convert.ToByte(DsDetector.ePointStatus.StartCalibrate));
                    objlstSelectedPointStatus.Add(Convert.ToByte(DsDetector.ePointStatus.CalibrateSucss));
                    objlstSelectedPointStatus.Add(Convert.ToByte(DsDetector.ePointStatus.ReadyForSer));
                    objlstSelectedPointStatus.Add(Convert.ToByte(DsDetector.ePointStatus.Identify));
                    objlstSelectedPointStatus.Add(Convert.ToByte(DsDetector.ePointStatus.CalibrateWarn));
                    objlstSelectedPointStatus.Add(Convert.ToByte(DsDetector.ePointStatus.EnterCalibrateMode));
                    objlstSelectedPointStatus.Add(Convert.ToByte(DsDetector.ePointStatus.ExitCalibrateMode));
                    objlstSelectedPointStatus.Add(Convert.ToByte(DsDetector.ePointStatus.Delete));
                }
            }
            catch (Exception _ExceptionObj)
            {
                clsLogger.LogMessageToFile(_ExceptionObj);
            }

            return objlstSelectedPointStatus;
        }

        /// <summary>
        /// To get the panel name
        /// </summary>
        /// <returns></returns>
        private string strGetPanelName(string _strPanelId)
        {
            // Example: for "12" with a NetworkMember row named "Main", the result is "12 - Main";
            // with no matching row, the result is "Unused".
            String strPanelName = "[panelId] = " + _strPanelId;
            try
            {
                DataRow[] drNetworkMemberIfp = dsDetector_f.Tables["NetworkMember"].Select(strPanelName);

                // If several rows match, only the first one's name is used.
                if (drNetworkMemberIfp.Length > 0)
                {
                    strPanelName = _strPanelId.ToString() + " - " + drNetworkMemberIfp[0]["name"].ToString();
                }
                else
                {
                    strPanelName = "Unused";
                }
            }
            catch (Exception _ExceptionObj)
            {
                clsLogger.LogMessageToFile(_ExceptionObj);
            }
            return strPanelName;
        }

        /// <summary>
        /// To resize the fpDetectorStatus spread
        /// </summary>
        private void vResizeDetectorSpread()
        {
            // Scales every visible column by the ratio of the current spread width to its base
            // width, takes an equal share of the vertical scrollbar off each, and gives any
            // leftover space to the Name column.
            try
            {
                float fScrollWidth = 0, fTotalWidth = 0, fDiffW = 0f;
                int iCount = 0;
                foreach (Column col in fpDetectorStatus_Sheet1.Columns)
                {
                    if (col.Visible)
                    {
                        iCount++;
                    }

                }
                // Both branches compute the same ratio, so it falls below 1 when the spread is
                // narrower than its base width. For example, growing from 1169 to 2338 gives 2.0,
                // so Panel's base width of 52 becomes 104 before the scrollbar share is removed.
                if (fpDetectorStatus.Width >= Convert.ToSingle(htSpreadColWidth_p["fpDetectorStatus"]))
                {
                    fDiffW = (float)(fpDetectorStatus.Width / Convert.ToSingle(htSpreadColWidth_p["fpDetectorStatus"]));
                }
                else if (fpDetectorStatus.Width < Convert.ToSingle(htSpreadColWidth_p["fpDetectorStatus"]))
                {
                    fDiffW = (float)(fpDetectorStatus.Width / Convert.ToSingle(htSpreadColWidth_p["fpDetectorStatus"]));
                }

                // The scrollbar width is divided evenly across visible columns; 17 visible columns
                // and a 17-pixel bar take 1 from each.
                if (fpDetectorStatus.VerticalScrollBar.Size.Width > 0)
                {
                    fScrollWidth = Convert.ToSingle(fpDetectorStatus.VerticalScrollBar.Size.Width) / iCount;
                }
                foreach (Column col in fpDetectorStatus_Sheet1.Columns)
                {
                    if (col.Visible)
                    {
                        // The column Tag is the hashtable key. A Tag with no key reads as 0, so
                        // that column's width would come out as minus the scrollbar share.
                        col.Width = (Convert.ToSingle(htSpreadColWidth_p[col.Tag.ToString()]) * fDiffW) - (fScrollWidth);
                        fTotalWidth = fTotalWidth + col.Width;
                    }
                }
                try
                {
                    // The Name column absorbs the remainder: its width grows by the spread width
                    // minus the scrollbar, minus the sum of the scaled widths, minus 2. A negative
                    // remainder narrows it. Errors in this step are swallowed without logging.
                    Column objLastColumn = fpDetectorStatus_Sheet1.Columns["Name"];
                    float fColumnWidth = objLastColumn.Width;
                    float fSpreadWidth = fpDetectorStatus.Width;

                    objLastColumn.Width = fColumnWidth + Convert.ToSingle((fSpreadWidth) - (fpDetectorStatus.VerticalScrollBar.Size.Width + fTotalWidth )- 2);
                }
                catch
                { }
            }
            catch (Exception _ExceptionObj)
            {
                clsLogger.LogMessageToFile(_ExceptionObj);
            }
        }

        /// <summary>
        /// To Print.
        /// </summary>
        /// <param name="_bPreview"></param>
        /// <param name="_bExport"></param>
        public void vPrintDetectorStatus(bool _bPreview, bool _bExport)
        {
            // The wait dialog is shown topmost before the report table is built, and is closed
            // before the report appears.
            frmWaitDlg objfrmWaitDlg = new frmWaitDlg();
            objfrmWaitDlg.TopMost = true;
            objfrmWaitDlg.TopLevel = true;
            objfrmWaitDlg.Focus();
            objfrmWaitDlg.Show();
            clsReport clsReport = new clsReport();
            // Every report column is a string, named after the grid column Tags; the values come
            // from each cell's display text through GetText.
            DataTable dtPointStatus = new DataTable("PointStatus");
            dtPointStatus.Columns.Add("Panel", System.Type.GetType("System.String"));
            dtPointStatus.Columns.Add("Zone", System.Type.GetType("System.String"));
            dtPointStatus.Columns.Add("Module", System.Type.GetType("System.String"));
            dtPointStatus.Columns.Add("Point", System.Type.GetType("System.String"));
            dtPointStatus.Columns.Add("Name", System.Type.GetType("System.String"));
            dtPointStatus.Columns.Add("Type", System.Type.GetType("System.String"));
            dtPointStatus.Columns.Add("Sen", System.Type.GetType("System.String"));
            dtPointStatus.Columns.Add("ATL", System.Type.GetType("System.String"));
            dtPointStatus.Columns.Add("ACA", System.Type.GetType("System.String"));
            dtPointStatus.Columns.Add("MT", System.Type.GetType("System.String"));
            dtPointStatus.Columns.Add("TT", System.Type.GetType("System.String"));
            dtPointStatus.Columns.Add("CAV", System.Type.GetType("System.String"));
            dtPointStatus.Columns.Add("CA%", System.Type.GetType("System.String"));
            dtPointStatus.Columns.Add("PCA", System.Type.GetType("System.String"));
            dtPointStatus.Columns.Add("PA%", System.Type.GetType("System.String"));
            dtPointStatus.Columns.Add("Status", System.Type.GetType("System.String"));
            dtPointStatus.Columns.Add("NFPA72", System.Type.GetType("System.String"));
            try
            {
                // The loop walks the sheet's rows, not dsDetector_f, so the report reflects what
                // the sheet holds at that moment.
                for (int i = 0; i < fpDetectorStatus_Sheet1.RowCount; i++)
                {
                    dtPointStatus.Rows.Add(dtPointStatus.NewRow());
                    // Panel text becomes "id - name" through strGetPanelName. Type, Status and
                    // NFPA72 text go through the config lookups, and the other columns are copied
                    // as displayed.
                    dtPointStatus.Rows[i]["Panel"] = strGetPanelName(fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["Panel"].Index));
                    dtPointStatus.Rows[i]["Zone"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["Zone"].Index);
                    dtPointStatus.Rows[i]["Module"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["Module"].Index);
                    dtPointStatus.Rows[i]["Point"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["Point"].Index);
                    dtPointStatus.Rows[i]["Name"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["Name"].Index);
                    dtPointStatus.Rows[i]["Type"] = objdsConfigDefaults_p.Get_Point_Function_String(fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["Type"].Index));
                    dtPointStatus.Rows[i]["Sen"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["Sen"].Index);
                    dtPointStatus.Rows[i]["ATL"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["ATL"].Index);
                    dtPointStatus.Rows[i]["ACA"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["ACA"].Index);
                    dtPointStatus.Rows[i]["MT"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["MT"].Index);
                    dtPointStatus.Rows[i]["TT"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["TT"].Index);
                    dtPointStatus.Rows[i]["CAV"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["CAV"].Index);
                    dtPointStatus.Rows[i]["CA%"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["CA%"].Index);
                    dtPointStatus.Rows[i]["PCA"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["PCA"].Index);
                    dtPointStatus.Rows[i]["PA%"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["PA%"].Index);
                    dtPointStatus.Rows[i]["Status"] = objdsConfigDefaults_p.Get_Point_Status_String(fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["Status"].Index));
                    dtPointStatus.Rows[i]["NFPA72"] = objdsConfigDefaults_p.Get_Yes_No_String(fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["NFPA72"].Index));
                }
            }
            catch (Exception _ExceptionObj)
            {
                // A failure partway through is logged, and the rows added so far are still
                // reported.
                clsLogger.LogMessageToFile(_ExceptionObj);
            }

            // Preview shows the report modally and disposes of it afterwards; _bExport is passed
            // only to the preview path.
            if (_bPreview == true)
            {
                clsReport.PreviewDetectorReport(dtPointStatus, _bExport);
                clsReport.Text = clsLang.strGetValue(clsLang.SKSS_DETSTATUSRPT);
                objfrmWaitDlg.Close();
                objfrmWaitDlg.Dispose();
                clsReport.ShowDialog();
                clsReport.Dispose();
                clsReport = null;
                GC.Collect();
            }
            else
            {
                // The print path hands the table straight to the report object, with no modal step
                // before the wait dialog closes.
                clsReport.PrintDetectorReport(dtPointStatus);
                objfrmWaitDlg.Close();
                objfrmWaitDlg.Dispose();
            }
        }

        /// <summary>
        /// To load with the previous dimensions.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DetectorStatus_Load(object sender, EventArgs e)
        {
            // Applies the skin that matches the current application theme to the grid when the
            // form loads.
            vSetCurrentTheme();
        }

        /// <summary>
        /// To resize the spread
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DetectorStatus_Resize(object sender, EventArgs e)
        {
            // Each resize rescales from the stored base widths rather than from the current ones.
            vResizeDetectorSpread();
        }
        
        /// <summary>
        /// To reduce the form count variable
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DetectorStatus_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Balances the increment in vAlignDetectorStatus, so the cascade position stays
            // aligned with the number of open windows.
            frmMain.iNoOfForms_fs--;
        }

        /// <summary>
        /// To uncheck the menu options in swmain window.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DetectorStatus_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Sends, for example, the file name plus "AccntTypeIFP2KDetectorFormStateClosed" to
            // the main form. This is skipped when the form was never shown through
            // vShowDetectorStatus.
            if (PassWindow_p != null)
            {
                PassWindow_p(Tag.ToString() + "FormStateClosed");
            }
        }

        /// <summary>
        /// To filter the data based on tree nodes selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvNWStruct_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Setting a child's Checked raises AfterCheck for that child, so ticking the root
                // cascades through the sites down to the panels. Panel nodes match neither branch,
                // and each raise runs the filter and the resize, so one click can re-filter many
                // times.
                if (e.Node.Tag.ToString().Equals("Network"))
                {
                    foreach (TreeNode ChildNode in e.Node.Nodes)
                    {
                        ChildNode.Checked = e.Node.Checked;
                    }
                }
                else if (e.Node.Tag.ToString().Contains("Site"))
                {
                    foreach (TreeNode ChildNode in e.Node.Nodes)
                    {
                        ChildNode.Checked = e.Node.Checked;
                    }
                }
            }
            catch (Exception _ExceptionObj)
            {
                clsLogger.LogMessageToFile(_ExceptionObj);
            }
            // Called outside the try, so filtering still runs when the cascade step fails.
            vFilterDetectorSpread();
            vResizeDetectorSpread();
        }

        /// <summary>
        /// Toggles the checkbox status of the "Point Fuctions" accordingly
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbPhotoDet_CheckedChanged_1(object sender, EventArgs e)
        {
            // Shared by every type, status and compliance checkbox; cbWithinNFPA72 reaches it
            // through CheckStateChanged.
            CheckBox objCB = (CheckBox)sender;
            // Only Show All cascades to the other type boxes. Ticking an individual box never
            // changes Show All.
            if (objCB.Name.ToString().Equals("cbShowAll", System.StringComparison.OrdinalIgnoreCase))
                if (objCB.Checked == false)
                    unCheckAllcbPointfunctions();
                else
                    checkAllcbPointfunctions();
            vFilterDetectorSpread();
            vResizeDetectorSpread();
        }

        private void unCheckAllcbPointfunctions()
        {
            // Clears the 19 type boxes other than Show All. The handler is detached around each
            // change so that the filter and resize run once in the caller instead of once per box.
            foreach (Control ctlTemp in gbPointTypes.Controls)
            {
                // Checking by name skips Show All itself, whose own change is already being
                // handled.
                if (ctlTemp is CheckBox && ctlTemp.Name != cbShowAll.Name)
                {
                    (ctlTemp as CheckBox).CheckedChanged -= cbPhotoDet_CheckedChanged_1;
                    (ctlTemp as CheckBox).Checked = false;
                    (ctlTemp as CheckBox).CheckedChanged += cbPhotoDet_CheckedChanged_1;
                }
            }
        }

        private void checkAllcbPointfunctions()
        {
            // Ticks the 19 type boxes, detaching the handler around each change for the same
            // reason as above.
            foreach (Control ctlTemp in gbPointTypes.Controls)
            {
                if (ctlTemp is CheckBox && ctlTemp.Name != cbShowAll.Name)
                {
                    (ctlTemp as CheckBox).CheckedChanged -= cbPhotoDet_CheckedChanged_1;
                    (ctlTemp as CheckBox).Checked = true;
                    (ctlTemp as CheckBox).CheckedChanged += cbPhotoDet_CheckedChanged_1;
                }
            }
        }

        /// <summary>
        /// To change the spread color scheme if user changed system color.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DetectorStatus_SystemColorsChanged(object sender, EventArgs e)
        {
            // Reapplies the skin so the grid follows changed system colours.
            vSetCurrentTheme();
        }

        /// <summary>
        /// Set the selected theme.
        /// </summary>
        private void vSetCurrentTheme()
        {
            try
            {
                string strCurrentTheme;
                strCurrentTheme = clsGeneralUtility.strGetCurrentTheme();
                // An unrecognised theme name leaves the grid's current skin in place. The Vista
                // and Classic themes share the classic skin.
                if (strCurrentTheme.Equals("Metallic"))
                {
                    skinGetMetallicTheme().Apply(fpDetectorStatus);
                }
                else if (strCurrentTheme.Equals("HomeStead"))
                {
                    skinGetOliveTheme().Apply(fpDetectorStatus);
                }
                else if (strCurrentTheme.Equals(clsGeneralUtility.strVistaTheme))
                {
                    skinGetClassicTheme().Apply(fpDetectorStatus);
                }
                else if (strCurrentTheme.Equals(clsGeneralUtility.strXPTheme))
                {
                    skinGetDefaultTheme().Apply(fpDetectorStatus);
                }
                else if (strCurrentTheme.Equals(clsGeneralUtility.strClassicTheme))
                {
                    skinGetClassicTheme().Apply(fpDetectorStatus);
                }
            }
            catch (Exception _objException)
            {
                clsLogger.LogMessageToFile(_objException);
            }
        }

        /// <summary>
        /// To the Metallic Theme.
        /// </summary>
        /// <returns></returns>
        private SpreadSkin skinGetMetallicTheme()
        {
            //Windows XP style - Metallic
            byte[] skinxml = Resources.XPSilver;
            // Parses a new skin from the embedded resource bytes on every call; nothing is cached
            // between theme changes.
            Stream xmlStream = new MemoryStream(skinxml);
            SpreadSkin skin = SpreadSkin.Load(xmlStream);
            return skin;
        }

        /// <summary>
        /// To the Olive Theme.
        /// </summary>
        /// <returns></returns>
        private SpreadSkin skinGetOliveTheme()
        {
            //Windows XP style - Olive
            byte[] skinxml = Resources.XPOlive;
            // Uses the same load pattern as the metallic skin, reading the olive resource.
            Stream xmlStream = new MemoryStream(skinxml);
            SpreadSkin skin = SpreadSkin.Load(xmlStream);
            return skin;
        }

        /// <summary>
        /// To the Classic Theme.
        /// </summary>
        /// <returns></returns>
        private SpreadSkin skinGetClassicTheme()
        {
            //Classic style
            byte[] skinxml = Resources.Classic;
            // Shared by the Vista and Classic branches of vSetCurrentTheme.
            Stream xmlStream = new MemoryStream(skinxml);
            SpreadSkin skin = SpreadSkin.Load(xmlStream);
            return skin;
        }

        /// <summary>
        /// To the Default Theme.
        /// </summary>
        /// <returns></returns>
        private SpreadSkin skinGetDefaultTheme()
        {
            //Default blue style
            byte[] skinxml = Resources.DefaultBlue;
            // Used only for the XP theme name; it loads the default blue resource the same way.
            Stream xmlStream = new MemoryStream(skinxml);
            SpreadSkin skin = SpreadSkin.Load(xmlStream);
            return skin;
        }
        #endregion

    }
}
