/*
 * Loads a detector point-status table from an XML file into a spreadsheet grid. The user can
 * narrow its rows by a site/panel tree, by point type, by point status and by NFPA72 compliance,
 * and can print or preview the visible rows as a report. OpenDetectorStatus reads the file into
 * dsDetector; ShowDetectorStatus then binds sheet columns to PointStatus fields, builds the panel
 * tree, attaches the table through a BindingSource, filters, registers the window with the main
 * form and places it. Each filter checkbox change and tree check rebuilds one filter expression
 * from scratch and rescales the columns from baseline widths captured in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;

using Pelbeza.CrystalReports;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Utility;
using SyreLix.Ui.v2.Properties;
using BrasaNo;

namespace SyreLix.Ui.v2.Forms
{
    public partial class DetectorStatus : Form
    {
        /// <summary>
        /// Callback signature used to tell the main form about this window, keyed by the window's
        /// Tag string.
        /// </summary>
        public delegate void PassWindow(string strTag);
        /// <summary>
        /// Set from frmMain.UpdateWindowList in ShowDetectorStatus; stays null until then, which is
        /// why FormClosing checks it before calling.
        /// </summary>
        private PassWindow _PassWindow;
        private frmMain _frmMain;
        /// <summary>
        /// Created anew by PopulateDetectorSpread over the PointStatus table; FilterDetectorSpread
        /// writes its Filter, so it must exist before any filter runs.
        /// </summary>
        private BindingSource bsDetectorStatus;
        /// <summary>
        /// Supplies the cell types for Type, Status and NFPA72 and the text lookups used when
        /// building the report.
        /// </summary>
        private dsConfigDefaults objdsConfigDefaults;
        /// <summary>
        /// Baseline widths keyed by column Tag, plus the spread's own width under
        /// "fpDetectorStatus"; ResizeDetectorSpread scales every visible column from these values.
        /// </summary>
        private System.Collections.Hashtable HTSpreadColWidth;
        /// <summary>
        /// Public dataset filled by ReadXml in OpenDetectorStatus; its NetworkSite, NetworkMember
        /// and PointStatus tables feed the tree, the panel cell type and the grid.
        /// </summary>
        public DsDetector dsDetector;
        public DetectorStatus()
        {
            // Must run first so the sheet columns exist before their widths are read below.
            InitializeComponent();
            try
            {
                // Initialize and then Fill_Detector_Values run here, before BindDetectorSheet
                // hands this object to the cell types.
                objdsConfigDefaults = new dsConfigDefaults();
                objdsConfigDefaults.Initialize();
                objdsConfigDefaults.Fill_Detector_Values();

                dsDetector = new DsDetector();

                // Keys must equal each column's Tag, because ResizeDetectorSpread looks widths up
                // by c.Tag; InitializeComponent gives every column a Tag equal to its Label.
                HTSpreadColWidth = new System.Collections.Hashtable();
                // Captured after InitializeComponent, so this is the laid-out size of the spread
                // and serves as the 1.0 scale point.
                HTSpreadColWidth.Add("fpDetectorStatus", fpDetectorStatus.Width);
                HTSpreadColWidth.Add("Panel", fpDetectorStatus_Sheet1.Columns["Panel"].Width);
                HTSpreadColWidth.Add("Zone", fpDetectorStatus_Sheet1.Columns["Zone"].Width);
                HTSpreadColWidth.Add("Module", fpDetectorStatus_Sheet1.Columns["Module"].Width);
                HTSpreadColWidth.Add("Point", fpDetectorStatus_Sheet1.Columns["Point"].Width);
                HTSpreadColWidth.Add("Name", fpDetectorStatus_Sheet1.Columns["Name"].Width);
                HTSpreadColWidth.Add("Type", fpDetectorStatus_Sheet1.Columns["Type"].Width);
                HTSpreadColWidth.Add("Sen", fpDetectorStatus_Sheet1.Columns["Sen"].Width);
                HTSpreadColWidth.Add("ATL", fpDetectorStatus_Sheet1.Columns["ATL"].Width);
                HTSpreadColWidth.Add("ACA", fpDetectorStatus_Sheet1.Columns["ACA"].Width);
                HTSpreadColWidth.Add("MT", fpDetectorStatus_Sheet1.Columns["MT"].Width);
                HTSpreadColWidth.Add("TT", fpDetectorStatus_Sheet1.Columns["TT"].Width);
                HTSpreadColWidth.Add("CAV", fpDetectorStatus_Sheet1.Columns["CAV"].Width);
                HTSpreadColWidth.Add("CA%", fpDetectorStatus_Sheet1.Columns["CA%"].Width);
                HTSpreadColWidth.Add("PCA", fpDetectorStatus_Sheet1.Columns["PCA"].Width);
                HTSpreadColWidth.Add("PA%", fpDetectorStatus_Sheet1.Columns["PA%"].Width);
                HTSpreadColWidth.Add("Status", fpDetectorStatus_Sheet1.Columns["Status"].Width);
                HTSpreadColWidth.Add("NFPA72", fpDetectorStatus_Sheet1.Columns["NFPA72"].Width);
            }
            catch (Exception conErr)
            {
                // Any failure here is only logged, so the form can still open with a partial width
                // table.
                clsLogger.LogMessageToFile(conErr);
            }
        }

        #region "Methods, Events"

        #region "Bind + Populate"

        /// <summary>
        /// Maps each sheet column to a field name of the PointStatus table. AutoGenerateColumns is
        /// false on the sheet, so these names are the only link between the data and the columns,
        /// and they must match the field names inferred from the XML.
        /// </summary>
        private void BindDetectorSheet()
        {
            try
            {
                fpDetectorStatus_Sheet1.Columns["Panel"].DataField = "panelId";
                // The panel cell type receives the NetworkMember table, so that table must already
                // be loaded when this runs.
                fpDetectorStatus_Sheet1.Columns["Panel"].CellType = new PanelCellType(dsDetector.Tables["NetworkMember"]);

                fpDetectorStatus_Sheet1.Columns["Zone"].DataField = "zone";

                fpDetectorStatus_Sheet1.Columns["Module"].DataField = "module";

                fpDetectorStatus_Sheet1.Columns["Point"].DataField = "point";

                fpDetectorStatus_Sheet1.Columns["Name"].DataField = "name";

                fpDetectorStatus_Sheet1.Columns["Type"].DataField = "function";
                // Type, Status and NFPA72 cells are given the shared config-defaults object rather
                // than plain text cells.
                fpDetectorStatus_Sheet1.Columns["Type"].CellType = new PointFunctionCellType(objdsConfigDefaults);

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
                fpDetectorStatus_Sheet1.Columns["Status"].CellType = new PointStatusCellType(objdsConfigDefaults);

                fpDetectorStatus_Sheet1.Columns["NFPA72"].DataField = "NFPA72";
                fpDetectorStatus_Sheet1.Columns["NFPA72"].CellType = new YesNoCellType(objdsConfigDefaults);
            }
            catch (Exception conErr)
            {
                clsLogger.LogMessageToFile(conErr);
            }
        }

        /// <summary>
        /// Binds the sheet to the PointStatus table through a fresh BindingSource, so later
        /// filtering works on the BindingSource and not on the sheet itself.
        /// </summary>
        private void PopulateDetectorSpread()
        {
            try
            {
                bsDetectorStatus = new BindingSource();
                bsDetectorStatus.DataSource = dsDetector.Tables["PointStatus"];

                fpDetectorStatus_Sheet1.DataSource = bsDetectorStatus;
                
            }
            catch (Exception conErr)
            {
                clsLogger.LogMessageToFile(conErr);
            }
        }
        #endregion

        #region "FormLoads + Closing, Open, Show, Refresh and Close"

        /// <summary>
        /// Method to Open newly selected file and show its alarm status.
        /// </summary>
        /// <param name="strFileName"></param>
        public void OpenDetectorStatus(string strFileName, frmMain _objFrmMain)
        {
            // Any failure in reading or showing is only logged, and the window is then never shown
            // or registered.
            try
            {
                // InferSchema builds the tables and columns from the XML content itself, so the
                // table and field names used elsewhere in this class depend on the file.
                dsDetector.ReadXml(strFileName, System.Data.XmlReadMode.InferSchema);

                // The file name plus this suffix becomes the key sent to the main form's window
                // list here and again with "FormStateClosed" when closing.
                this.Tag = strFileName + "AccntTypeIFP2KDetector";
                this.Text = Path.GetFileName(strFileName);

                ShowDetectorStatus(_objFrmMain);
            }
            catch (Exception conErr)
            {
                clsLogger.LogMessageToFile(conErr);
            }
        }

        /// <summary>
        /// Order matters: columns are bound before the data source is set, and the tree is built
        /// before FilterDetectorSpread reads its check states. Registration comes before
        /// AlignDetectorStatus shows the form, and resizing runs last so it sees the final spread
        /// width.
        /// </summary>
        public void ShowDetectorStatus(frmMain _objfrmMain)
        {
            try
            {
                this._frmMain = _objfrmMain;

                BindDetectorSheet();
                
                ConstructTV();

                PopulateDetectorSpread();

                // Filter the Detector spread after Constructing the Treeview.
                FilterDetectorSpread();
                
                // The main form's UpdateWindowList receives this window's Tag as its key.
                _PassWindow = _frmMain.UpdateWindowList;
                if (_PassWindow != null)
                {
                    _PassWindow(this.Tag.ToString());
                }

                AlignDetectorStatus();
                ResizeDetectorSpread();
            }
            catch (Exception conErr)
            {
                clsLogger.LogMessageToFile(conErr);
            }
        }
       
        /// <summary>
        /// Method to set the position of the window and its state.
        /// </summary>
        private void AlignDetectorStatus()
        {
            try
            {
                // Since the shelves are already loaded, the local window is still not the child of the main form. 
                // So setting the parent to form for it to align its position properly.               
                this.MdiParent = _frmMain;
                // Maximized is set before the cascade offsets, and Left and Top are assigned after
                // it.
                this.WindowState = FormWindowState.Maximized;

                // frmMain.iNoOfForms and the two position fields are static and shared by every
                // window that cascades this way. For example, a first child goes to 0,0, the next
                // to 30,30, then 60,60, until the count reaches 7; then all three reset to 0 and
                // the count is not incremented for that window.
                if (frmMain.iNoOfForms < 7)
                {
                    frmMain.iNoOfForms++;
                    // When this is the only MDI child, the cascade restarts at the top-left corner
                    // whatever the counter says.
                    if (_frmMain.MdiChildren.Length == 1)
                    {
                        frmMain.iTopPosition = 0;
                        frmMain.iLeftPosition = 0;
                    }
                    else
                    {
                        frmMain.iTopPosition = frmMain.iTopPosition + 30;
                        frmMain.iLeftPosition = frmMain.iLeftPosition + 30;
                    }
                }
                else if (frmMain.iNoOfForms >= 7)
                {
                    frmMain.iNoOfForms = 0;
                    frmMain.iTopPosition = 0;
                    frmMain.iLeftPosition = 0;
                }

                this.Left = frmMain.iLeftPosition;
                this.Top = frmMain.iTopPosition;
                this.Show();
            }
            catch (Exception conErr)
            {
                clsLogger.LogMessageToFile(conErr);
            }
        }
        #endregion

        #region "TV + Filter"

        /// <summary>
        /// Method to construct node with child nodes according to the available information
        /// </summary>
        private void ConstructTV()
        {
            // Builds a three-level check tree: one "Network" root, one node per NetworkSite row
            // tagged "Site n", and one node per matching NetworkMember row tagged "Panel n".
            // GetSelectedPanels and tvNWStruct_AfterCheck depend on exactly this depth and these
            // tag formats.
            TreeNode tni, tnj = null;
            string strFilter = null;

            // The root is added outside the try, so it exists even if reading the site rows fails.
            TreeNode tnNW = new TreeNode("Network");
            tnNW.Tag = "Network";
            tnNW.Checked = true;
            tvNWStruct.Nodes.Add(tnNW);
            try
            {
                foreach (DataRow drSite in dsDetector.Tables["NetworkSite"].Rows)
                {
                    // Creates a parent node by using site num.
                    tni = new TreeNode();
                    tni.Text = drSite["name"].ToString();
                    // The "Site " prefix is what tvNWStruct_AfterCheck matches with Contains to
                    // cascade checks to panels.
                    tni.Tag = "Site " + drSite["siteNumber"].ToString();
                    tni.Checked = true;

                    // Creates child nodes by using site num.
                    strFilter = "siteNumber = '" + drSite["siteNumber"] + "'";
                    // Members are matched to the site by comparing siteNumber as a quoted string.
                    DataRow[] drs = dsDetector.Tables["NetworkMember"].Select(strFilter);
                    byte byPanel;
                    foreach (DataRow dr in drs)
                    {
                        // A panelId that is not a whole number from 0 to 255 throws here; the
                        // catch then logs it, the remaining sites are not added, and ExpandAll is
                        // skipped.
                        byPanel = Convert.ToByte(dr["panelId"]);

                        tnj = new TreeNode();
                        tnj.Text = dr["name"].ToString();
                        // GetSelectedPanels later splits this tag on the space and converts the
                        // second part back to a byte.
                        tnj.Tag = "Panel " + byPanel.ToString();
                        tnj.Checked = true;

                        tni.Nodes.Add(tnj);
                    }

                    // The site node is attached only after all its panels are added.
                    tnNW.Nodes.Add(tni);
                }
                tvNWStruct.ExpandAll();
            }
            catch (Exception conErr)
            {
                clsLogger.LogMessageToFile(conErr);
            }
        }

        /// <summary>
        /// Method to filter the events spread according to the checked panels from tree view + selected filters from the form
        /// </summary>
        private void FilterDetectorSpread()
        {
            // Clearing the filter first means that any exception below leaves the grid showing
            // every row.
            bsDetectorStatus.Filter = null;

            // Builds a DataView filter expression with four parts joined by AND: panel, type,
            // status and compliance. For example, panels 1 and 3 give "[panelId] IN ( 1,3)".
            string strFilter = null;
            int iCount = 0;
            int i = 0;
            
            try
            {
                List<byte> objBytePanel = GetSelectedPanels();
                if (objBytePanel.Count > 0)
                {
                    strFilter = "[panelId] IN ( ";
                    iCount = 0;
                    for (i = 0; i < objBytePanel.Count; i++)
                    {
                        iCount++;
                        strFilter += objBytePanel[i];
                        // iCount equals i + 1, so the comma is left off only after the last
                        // element.
                        if (iCount != objBytePanel.Count)
                            strFilter += ",";
                    }
                    strFilter += ")";
                }
                else
                {
                    // -1 can never come from GetSelectedPanels, whose ids are bytes, so this keeps
                    // the expression valid while matching no tree panel.
                    strFilter = "[panelId] = -1";
                }

                objBytePanel = GetSelectedPointTypes();
                if (objBytePanel.Count > 0)
                {
                    strFilter += " AND [function] IN( ";
                    iCount = 0;
                    for (i = 0; i < objBytePanel.Count; i++)
                    {
                        iCount++;
                        strFilter += objBytePanel[i];
                        if (iCount != objBytePanel.Count)
                            strFilter += ",";
                    }
                    strFilter += ")";
                }
                else
                {
                    // With no type box checked, every code the boxes can add is excluded instead,
                    // so only rows whose function code is outside all of them remain. This list
                    // must stay in step with GetSelectedPointTypes.
                    strFilter += " AND [function] NOT IN( "
                        + Convert.ToByte(DsConfig.ePointFunction.PHOTO_DET)
                        + "," + Convert.ToByte(DsConfig.ePointFunction.PHOTO_DET_A1R)
                        + "," + Convert.ToByte(DsConfig.ePointFunction.ION_DET)
                        + "," + Convert.ToByte(DsConfig.ePointFunction.HEAT_DET)
                        + "," + Convert.ToByte(DsConfig.ePointFunction.HEAT_DET_A1R)
                        + "," + Convert.ToByte(DsConfig.ePointFunction.PHOTO_DUCT_DET)
                        + "," + Convert.ToByte(DsConfig.ePointFunction.ION_DUCT_DET)
                        + "," + Convert.ToByte(DsConfig.ePointFunction.SUP_PHOTO_DUCT_DET)
                        + "," + Convert.ToByte(DsConfig.ePointFunction.SUP_ION_DUCT_DET)
                        + "," + Convert.ToByte(DsConfig.ePointFunction.MONITOR_IP)
                        + "," + Convert.ToByte(DsConfig.ePointFunction.MAPPED_POINT)
                        + ")";
                }

                objBytePanel = GetSelectedPointStatus();
                if (objBytePanel.Count > 0)
                {
                    strFilter += " AND [pointStatus] IN( ";
                    iCount = 0;
                    for (i = 0; i < objBytePanel.Count; i++)
                    {
                        iCount++;
                        strFilter += objBytePanel[i];
                        if (iCount != objBytePanel.Count)
                            strFilter += ",";
                    }
                    strFilter += ")";
                }
                else
                {
                    // Same pattern as for types: no status box checked keeps only rows whose
                    // status is outside every code GetSelectedPointStatus can add, so both lists
                    // must be changed together.
                    strFilter += " AND [pointStatus] NOT IN( "
                        + Convert.ToByte(DsDetector.ePointStatus.EVT_NORMAL)
                        + "," + Convert.ToByte(DsDetector.ePointStatus.EVT_CALIB_MAINT)
                        + "," + Convert.ToByte(DsDetector.ePointStatus.EVT_SENSOR_FAIL)
                        + "," + Convert.ToByte(DsDetector.ePointStatus.EVT_POINT_DISABLED)
                        + "," + Convert.ToByte(DsDetector.ePointStatus.EVT_THRESH_EXCEEDED)
                        + "," + Convert.ToByte(DsDetector.ePointStatus.EVT_FUNCT_UNKNOWN)
                        + "," + Convert.ToByte(DsDetector.ePointStatus.EVT_ISOLATE_MASTER_BOX)
                        + "," + Convert.ToByte(DsDetector.ePointStatus.EVT_FPGA_CRASH)
                        + "," + Convert.ToByte(DsDetector.ePointStatus.EVT_HARDWARE_BAD)
                        + "," + Convert.ToByte(DsDetector.ePointStatus.EVT_SOFTWARE_BAD)
                        + "," + Convert.ToByte(DsDetector.ePointStatus.EVT_FIRST_MEDIA_FAIL)
                        + "," + Convert.ToByte(DsDetector.ePointStatus.EVT_NO_SPINON_ADDRESS_FOUND)
                        + "," + Convert.ToByte(DsDetector.ePointStatus.EVT_MULTIPLE_SPINON_ADDRESS_FOUND)
                        + "," + Convert.ToByte(DsDetector.ePointStatus.EVT_MAINTENANCE_AGING_DISABLED)
                        + "," + Convert.ToByte(DsDetector.ePointStatus.EVT_TROUBLE_AGING_DISABLED)
						+ "," + Convert.ToByte(DsDetector.ePointStatus.EVT_MODIFIED_ADDRESS_MISMATCH)
                        + "," + Convert.ToByte(DsDetector.ePointStatus.EVT_WRONG_DEVICE_TYPE)
                        + "," + Convert.ToByte(DsDetector.ePointStatus.EVT_NO_ANSWER)
                        + ")";
                }

                // Concatenating a bool gives "True" or "False", which the filter expression reads
                // as boolean literals. When both boxes are checked, no NFPA72 condition is added
                // at all.
                if (cbWithinNFPA72.Checked && !cbOutOfNFPA72.Checked)
                    strFilter += " AND [NFPA72] = " + true;
                if (cbOutOfNFPA72.Checked && !cbWithinNFPA72.Checked)
                    strFilter += " AND [NFPA72] = " + false;
                // With neither box checked, rows holding either boolean value are excluded.
                if ((!cbWithinNFPA72.Checked) && (!cbOutOfNFPA72.Checked))
                    strFilter += " AND [NFPA72] <> " + true + " AND [NFPA72] <>" + false;

                // Setting Filter on the BindingSource narrows the rows the sheet shows, and it
                // also limits the rows PrintDetectorStatus reads.
                bsDetectorStatus.Filter = strFilter;                
            }
            catch (Exception conErr)
            {
                clsLogger.LogMessageToFile(conErr);
            }
        }

        /// <summary>
        /// Method to Collect all the panelIds that are checked in the tree view
        /// </summary>
        /// <returns></returns>
        private List<byte> GetSelectedPanels()
        {
            // Only third-level nodes, the panels, are read; the checked state of the Network and
            // Site nodes themselves is ignored here.
            List<byte> objBytePanel = new List<byte>();
            try
            {
                foreach (TreeNode tn in tvNWStruct.Nodes)
                {
                    foreach (TreeNode tnChild in tn.Nodes)
                    {
                        foreach (TreeNode tnGChild in tnChild.Nodes)
                        {
                            if (tnGChild.Checked == true)
                            {
                                string[] Split = tnGChild.Tag.ToString().Split(new Char[] { ' ' });
                                // The tag is "Panel n", so Split[1] is the panel id; a failed
                                // conversion is logged and returns the ids collected so far.
                                objBytePanel.Add(Convert.ToByte(Split[1]));
                            }
                        }
                    }
                }
            }
            catch (Exception conErr)
            {
                clsLogger.LogMessageToFile(conErr);
            }
            return objBytePanel;
        }

        private List<byte> GetSelectedPointTypes()
        {
            // Each checkbox adds one or more function codes: Photo and Heat add two each, and
            // Other adds MONITOR_IP and MAPPED_POINT.
            List<byte> objBytePanel = new List<byte>();
            try
            {
                if (cbPhotoDet.Checked == true)
                {
                    objBytePanel.Add(Convert.ToByte(DsConfig.ePointFunction.PHOTO_DET));
                    objBytePanel.Add(Convert.ToByte(DsConfig.ePointFunction.PHOTO_DET_A1R));
                }
                if (cbIonDet.Checked == true)
                {
                    objBytePanel.Add(Convert.ToByte(DsConfig.ePointFunction.ION_DET));
                }
                if (cbHeatDet.Checked == true)
                {
                    objBytePanel.Add(Convert.ToByte(DsConfig.ePointFunction.HEAT_DET));
                    objBytePanel.Add(Convert.ToByte(DsConfig.ePointFunction.HEAT_DET_A1R));
                }
                if (cbPhotoDuctDet.Checked == true)
                {
                    objBytePanel.Add(Convert.ToByte(DsConfig.ePointFunction.PHOTO_DUCT_DET));
                }
                if (cbIonDuctDet.Checked == true)
                {
                    objBytePanel.Add(Convert.ToByte(DsConfig.ePointFunction.ION_DUCT_DET));
                }
                if (cbSPhotoDuctDet.Checked == true)
                {
                    objBytePanel.Add(Convert.ToByte(DsConfig.ePointFunction.SUP_PHOTO_DUCT_DET));
                }
                if (cbSIonDuctDet.Checked == true)
                {
                    objBytePanel.Add(Convert.ToByte(DsConfig.ePointFunction.SUP_ION_DUCT_DET));
                }
                if (cbOther.Checked == true)
                {
                    objBytePanel.Add(Convert.ToByte(DsConfig.ePointFunction.MONITOR_IP));
                    objBytePanel.Add(Convert.ToByte(DsConfig.ePointFunction.MAPPED_POINT));
                }
            }
            catch (Exception conErr)
            {
                clsLogger.LogMessageToFile(conErr);
            }
            return objBytePanel;
        }

        private List<byte> GetSelectedPointStatus()
        {
            // Normal, Calib. Maintenance and Calib. Trouble each add one status code; Calib.
            // Trouble maps to EVT_SENSOR_FAIL.
            List<byte> objBytePanel = new List<byte>();
            try
            {
                if (cbNormal.Checked == true)
                {
                    objBytePanel.Add(Convert.ToByte(DsDetector.ePointStatus.EVT_NORMAL));
                }
				
                if (cbCalibMaintenance.Checked == true)
                {
                    objBytePanel.Add(Convert.ToByte(DsDetector.ePointStatus.EVT_CALIB_MAINT));
                }
                if (cbCalibTrouble.Checked == true)
                {
                    objBytePanel.Add(Convert.ToByte(DsDetector.ePointStatus.EVT_SENSOR_FAIL));
                }
                if (cbOtherTrouble.Checked == true)
                {
                    // Other troubles adds the fifteen remaining status codes, matching the rest of
                    // the NOT IN list in FilterDetectorSpread.
                    objBytePanel.Add(Convert.ToByte(DsDetector.ePointStatus.EVT_POINT_DISABLED));
                    objBytePanel.Add(Convert.ToByte(DsDetector.ePointStatus.EVT_THRESH_EXCEEDED));
                    objBytePanel.Add(Convert.ToByte(DsDetector.ePointStatus.EVT_FUNCT_UNKNOWN));
                    objBytePanel.Add(Convert.ToByte(DsDetector.ePointStatus.EVT_ISOLATE_MASTER_BOX));
                    objBytePanel.Add(Convert.ToByte(DsDetector.ePointStatus.EVT_FPGA_CRASH));
                    objBytePanel.Add(Convert.ToByte(DsDetector.ePointStatus.EVT_HARDWARE_BAD));
                    objBytePanel.Add(Convert.ToByte(DsDetector.ePointStatus.EVT_SOFTWARE_BAD));
                    objBytePanel.Add(Convert.ToByte(DsDetector.ePointStatus.EVT_FIRST_MEDIA_FAIL));
                    objBytePanel.Add(Convert.ToByte(DsDetector.ePointStatus.EVT_NO_SPINON_ADDRESS_FOUND));
                    objBytePanel.Add(Convert.ToByte(DsDetector.ePointStatus.EVT_MULTIPLE_SPINON_ADDRESS_FOUND));
                    objBytePanel.Add(Convert.ToByte(DsDetector.ePointStatus.EVT_MAINTENANCE_AGING_DISABLED));
                    objBytePanel.Add(Convert.ToByte(DsDetector.ePointStatus.EVT_TROUBLE_AGING_DISABLED));
					objBytePanel.Add(Convert.ToByte(DsDetector.ePointStatus.EVT_MODIFIED_ADDRESS_MISMATCH));
                    objBytePanel.Add(Convert.ToByte(DsDetector.ePointStatus.EVT_WRONG_DEVICE_TYPE));
                    objBytePanel.Add(Convert.ToByte(DsDetector.ePointStatus.EVT_NO_ANSWER));
                }
            }
            catch (Exception conErr)
            {
                clsLogger.LogMessageToFile(conErr);
            }
            return objBytePanel;
        }


        #endregion

        #region "Misc: Resizing, Print + Export,Theme setting"

        /// <summary>
        /// Method to get panel name corresponding to the given panelId
        /// </summary>
        /// <param name="strPanelId"></param>
        /// <returns></returns>
        private string GetPanelName(string strPanelId)
        {
            // strFilter first holds the select expression and is then reused as the result. If
            // Select throws, the expression text itself is returned.
            string strFilter = "[panelId] = " + strPanelId;            
            try
            {
                DataRow[] drs = dsDetector.Tables["NetworkMember"].Select(strFilter);
                if (drs.Length > 0)
                {
                    // Only the first matching member is used, formatted as "id - name", for
                    // example "3 - " followed by that panel's name.
                    strFilter = strPanelId.ToString() + " - " + drs[0]["name"].ToString();
                }
                else
                {
                    strFilter = "Unused";
                }
            }
            catch (Exception conErr)
            {
                clsLogger.LogMessageToFile(conErr);
            }
            return strFilter;
        }

        /// <summary>
        /// Rescales visible columns in proportion to the spread's width against its
        /// constructor-time baseline. It then spreads the vertical scrollbar width evenly as a cut
        /// across those columns, and gives any remaining space to the Name column.
        /// </summary>
        private void ResizeDetectorSpread()
        {
            try
            {
                float iSBWidth = 0;
                int ivisiblecolcount = 0;
                float fvisiblecolswidth = 0;
                float iReductionFactor = 0;

                foreach (Column c in fpDetectorStatus_Sheet1.Columns)
                {
                    if (c.Visible == true)
                    {
                        ivisiblecolcount = ivisiblecolcount + 1;
                    }
                }

                // The baseline is the spread width at construction, 964 in the designer. Both
                // branches give the current width over the baseline: a spread of 1446 gives
                // 1446 / 964 = 1.5, and a spread of 482 gives 482 / 964 = 0.5.
                if (fpDetectorStatus.Width >= Convert.ToSingle(HTSpreadColWidth["fpDetectorStatus"]))
                {
                    iReductionFactor = fpDetectorStatus.Width / Convert.ToSingle(HTSpreadColWidth["fpDetectorStatus"]);
                }
                else if (fpDetectorStatus.Width < Convert.ToSingle(HTSpreadColWidth["fpDetectorStatus"]))
                {
                    iReductionFactor = fpDetectorStatus.Width / Convert.ToSingle(HTSpreadColWidth["fpDetectorStatus"]);
                }

              
                // For example, a scrollbar 17 wide over 17 visible columns takes 1 from each
                // column.
                if (fpDetectorStatus.VerticalScrollBar.Size.Width > 0)
                {
                    //scrollbar width                    
                    iSBWidth = Convert.ToSingle(fpDetectorStatus.VerticalScrollBar.Size.Width) / ivisiblecolcount;
                }

                foreach (Column c in fpDetectorStatus_Sheet1.Columns)
                {
                    if (c.Visible == true)
                    {
                        // Width is baseline times factor minus the per-column scrollbar share; for
                        // example, Panel at factor 1.5 gives 52 * 1.5 - 1 = 77.
                        c.Width = Convert.ToSingle(HTSpreadColWidth[c.Tag.ToString()]) * iReductionFactor - (iSBWidth);
                        fvisiblecolswidth = fvisiblecolswidth + (c.Width);
                    }
                }

                try
                {
                    Column c = fpDetectorStatus_Sheet1.Columns["Name"];
                    float iColumnWidth = c.Width;
                    float iFPWidth = fpDetectorStatus.Width;
                    float iSBWidth1 = fpDetectorStatus.VerticalScrollBar.Size.Width;
                    // Name absorbs the slack left after the scrollbar, the scaled columns and 2
                    // more units. For example, with all seventeen columns at factor 1.5 their
                    // widths sum to 1426, so a spread 1446 wide with a scrollbar 17 wide gives
                    // 1446 - (17 + 1426) - 2 = 1 extra for Name.
                    c.Width = iColumnWidth + (Convert.ToSingle(iFPWidth - (iSBWidth1 + fvisiblecolswidth) - 2));
                }
                catch { }
                
            }
            catch (Exception conErr)
            {
                clsLogger.LogMessageToFile(conErr);
            }
        }
                
        /// <summary>
        /// Copies the sheet's current rows as text into a new table and passes it to the report
        /// object, either as a preview (optionally for export) or straight to print. A wait dialog
        /// is shown first and closed on both paths.
        /// </summary>
        public void PrintDetectorStatus(bool bPreview, bool bExport)
        {
            frmWaitDlg objWait = new frmWaitDlg();
            objWait.TopMost = true;
            objWait.TopLevel = true;
            objWait.Focus();
            objWait.Show();
            objWait.Refresh();

            clsReport objReport = new clsReport();
            DataTable dtDetectorStatusReport = null;

            // Every report column is a string, and the names mirror the sheet column labels the
            // report reads.
            dtDetectorStatusReport = new DataTable("PointStatus");

            dtDetectorStatusReport.Columns.Add("Panel", System.Type.GetType("System.String"));
            dtDetectorStatusReport.Columns.Add("Zone", System.Type.GetType("System.String"));
            dtDetectorStatusReport.Columns.Add("Module", System.Type.GetType("System.String"));
            dtDetectorStatusReport.Columns.Add("Point", System.Type.GetType("System.String"));
            dtDetectorStatusReport.Columns.Add("Name", System.Type.GetType("System.String"));
            dtDetectorStatusReport.Columns.Add("Type", System.Type.GetType("System.String"));
            dtDetectorStatusReport.Columns.Add("Sen", System.Type.GetType("System.String"));
            dtDetectorStatusReport.Columns.Add("ATL", System.Type.GetType("System.String"));
            dtDetectorStatusReport.Columns.Add("ACA", System.Type.GetType("System.String"));
            dtDetectorStatusReport.Columns.Add("MT", System.Type.GetType("System.String"));
            dtDetectorStatusReport.Columns.Add("TT", System.Type.GetType("System.String"));
            dtDetectorStatusReport.Columns.Add("CAV", System.Type.GetType("System.String"));
            dtDetectorStatusReport.Columns.Add("CA%", System.Type.GetType("System.String"));
            dtDetectorStatusReport.Columns.Add("PCA", System.Type.GetType("System.String"));
            dtDetectorStatusReport.Columns.Add("PA%", System.Type.GetType("System.String"));
            dtDetectorStatusReport.Columns.Add("Status", System.Type.GetType("System.String"));
            dtDetectorStatusReport.Columns.Add("NFPA72", System.Type.GetType("System.String"));
            try
            {
                // RowCount of the bound sheet limits this to the rows left by the current filter.
                for (int i = 0; i < fpDetectorStatus_Sheet1.RowCount; i++)
                {
                    // The table starts empty and gains one row per pass, so Rows[i] is always the
                    // row just added.
                    dtDetectorStatusReport.Rows.Add(dtDetectorStatusReport.NewRow());
                    // Panel text is expanded through GetPanelName, while Type, Status and NFPA72
                    // text go through the config-defaults lookups.
                    dtDetectorStatusReport.Rows[i]["Panel"] = GetPanelName(fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["Panel"].Index));
                    dtDetectorStatusReport.Rows[i]["Zone"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["Zone"].Index);
                    dtDetectorStatusReport.Rows[i]["Module"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["Module"].Index);
                    dtDetectorStatusReport.Rows[i]["Point"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["Point"].Index);
                    dtDetectorStatusReport.Rows[i]["Name"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["Name"].Index);
                    dtDetectorStatusReport.Rows[i]["Type"] = objdsConfigDefaults.Get_Point_Function_String(fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["Type"].Index));
                    dtDetectorStatusReport.Rows[i]["Sen"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["Sen"].Index);
                    dtDetectorStatusReport.Rows[i]["ATL"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["ATL"].Index);
                    dtDetectorStatusReport.Rows[i]["ACA"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["ACA"].Index);
                    dtDetectorStatusReport.Rows[i]["MT"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["MT"].Index);
                    dtDetectorStatusReport.Rows[i]["TT"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["TT"].Index);
                    dtDetectorStatusReport.Rows[i]["CAV"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["CAV"].Index);
                    dtDetectorStatusReport.Rows[i]["CA%"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["CA%"].Index);
                    dtDetectorStatusReport.Rows[i]["PCA"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["PCA"].Index);
                    dtDetectorStatusReport.Rows[i]["PA%"] = fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["PA%"].Index);
                    dtDetectorStatusReport.Rows[i]["Status"] = objdsConfigDefaults.Get_Point_Status_String(fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["Status"].Index));
                    dtDetectorStatusReport.Rows[i]["NFPA72"] = objdsConfigDefaults.Get_Yes_No_String(fpDetectorStatus_Sheet1.GetText(i, fpDetectorStatus_Sheet1.Columns["NFPA72"].Index));
                }
            }
            catch(Exception conErr)
            {
                // An error is logged, and the report still runs with the rows filled so far.
                clsLogger.LogMessageToFile(conErr);
            }
            if (bPreview == true)
            {
                objReport.PreviewDetectorReport(dtDetectorStatusReport, bExport);
                objReport.Text = "DetectorStatus Report";
                objWait.Close();
                objWait.Dispose();
                // The preview is modal; the report object is disposed and a collection is forced
                // only after the dialog closes.
                objReport.ShowDialog();
                objReport.Dispose();
                objReport = null;
                GC.Collect();
            }
            else
            {
                objReport.PrintDetectorReport(dtDetectorStatusReport);
                objWait.Close();
                objWait.Dispose();                
            }
        }
        #endregion

        #region "Events"

        private void DetectorStatus_Load(object sender, EventArgs e)
        {
            // The theme is applied once the form loads and again whenever system colours change.
            vSetCurrentTheme();
        }

        private void DetectorStatus_Resize(object sender, EventArgs e)
        {
            ResizeDetectorSpread();
        }

        private void DetectorStatus_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Balances the increment made in AlignDetectorStatus on the shared cascade counter.
            frmMain.iNoOfForms--;
        }
        
        private void DetectorStatus_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_PassWindow != null)
            {
                // Sends the same Tag key as at registration with a suffix, so the main form can
                // tell a closing message from a registration.
                _PassWindow(this.Tag.ToString() + "FormStateClosed");
            }
        }

        /// <summary>
        /// Checking a Network or Site node sets every child's Checked, and each set raises this
        /// event again for that child. One click on Network therefore cascades down to the panels
        /// and refilters and resizes once per affected node.
        /// </summary>
        private void tvNWStruct_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (e.Node.Tag.ToString() == "Network")
                {
                    foreach (TreeNode tn in e.Node.Nodes)
                    {
                        tn.Checked = e.Node.Checked;
                    }
                }
                else if (e.Node.Tag.ToString().Contains("Site"))
                {
                    foreach (TreeNode tn in e.Node.Nodes)
                    {
                        tn.Checked = e.Node.Checked;
                    }
                }
            }
            catch (Exception conErr)
            {
                clsLogger.LogMessageToFile(conErr);
            }
            FilterDetectorSpread();
            ResizeDetectorSpread();

        }

        /// <summary>
        /// All fourteen filter checkboxes are wired here: thirteen through CheckedChanged and
        /// cbWithinNFPA72 through CheckStateChanged. Every change rebuilds the whole filter.
        /// </summary>
        private void cbPhotoDet_CheckedChanged_1(object sender, EventArgs e)
        {
            FilterDetectorSpread();
            ResizeDetectorSpread();
        }

        private void DetectorStatus_SystemColorsChanged(object sender, EventArgs e)
        {
            vSetCurrentTheme();
        }
        private void vSetCurrentTheme()
        {
            try
            {
                // Both the Vista and the Classic theme names use the classic skin. A name that
                // matches no branch leaves the current skin unchanged.
                string strCurrentTheme = clsGeneralUtility.strGetCurrentTheme();

                if (strCurrentTheme.Equals("Metallic"))
                {
                    skinGetMetallicTheme().Apply(this.fpDetectorStatus);
                }
                else if (strCurrentTheme.Equals("HomeStead"))
                {
                    skinGetOliveTheme().Apply(this.fpDetectorStatus);
                }
                else if (strCurrentTheme.Equals(clsGeneralUtility.strVistaTheme))
                {
                    skinGetClassicTheme().Apply(this.fpDetectorStatus);
                }
                else if (strCurrentTheme.Equals(clsGeneralUtility.strXPTheme))
                {
                    skinGetDefaultTheme().Apply(this.fpDetectorStatus);
                }
                else if (strCurrentTheme.Equals(clsGeneralUtility.strClassicTheme))
                {
                    skinGetClassicTheme().Apply(this.fpDetectorStatus);
                }
            }
            catch (Exception conErr)
            {
                clsLogger.LogMessageToFile(conErr);
            }
        }
        /// <summary>
        /// Method to Return Metallic Spread Theme.
        /// </summary>
        private SpreadSkin skinGetMetallicTheme()
        {
            // Each call loads a new skin from the embedded resource bytes wrapped in a memory
            // stream; the three getters below work the same way with other resources.
            byte[] theme = Resources.XPSilver;
            Stream theStream = new MemoryStream(theme);
            SpreadSkin skin = SpreadSkin.Load(theStream);
            return skin;
        }

        /// <summary>
        /// Method to Return Homestead Spread Theme.
        /// </summary>
        private SpreadSkin skinGetOliveTheme()
        {
            byte[] theme = Resources.XPOlive;
            Stream theStream = new MemoryStream(theme);
            SpreadSkin skin = SpreadSkin.Load(theStream);
            return skin;
        }

        /// <summary>
        /// Method to Return ClassicHomestead Spread Theme.
        /// </summary>
        private SpreadSkin skinGetClassicTheme()
        {
            byte[] theme = Resources.Classic;
            Stream theStream = new MemoryStream(theme);
            SpreadSkin skin = SpreadSkin.Load(theStream);
            return skin;
        }

        /// <summary>
        /// Method to Return Default Spread Theme.
        /// </summary>
        private SpreadSkin skinGetDefaultTheme()
        {
            byte[] theme = Resources.DefaultBlue;
            Stream theStream = new MemoryStream(theme);
            SpreadSkin skin = SpreadSkin.Load(theStream);
            return skin;
        }
        #endregion
        #endregion

    }
}
