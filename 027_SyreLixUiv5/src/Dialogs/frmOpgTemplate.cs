/*
 * A modal dialog that creates or edits one row of the "OpgTemplate" table in a private copy of a
 * DsConfig dataset. The row marks which visible "Group" rows of one panel belong to the template
 * through boolean "opg<number>" columns. The caller sets byteTemplateID_f (0 for a new template)
 * before the form loads; Load then picks the next free number if needed and fills two list views,
 * available and selected, from the Group table and the template row. The arrow buttons and
 * double-clicks move clsGroup objects between the two backing lists and rebind both views. OK
 * writes the selection back into the row, commits the table, and leaves the results in
 * dsConfiguration_f, strOpgList_f and strOpgTemplateName_f for the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BrightIdeasSoftware;
using BrasaNo;
using SyreLix.Lang;
using SyreLix.Utility;

namespace SyreLix.Ui.v5.Dialogs
{
    public class frmOpgTemplate : Form
    {
        #region Fields

        /// <summary>
        /// Working copy of the caller's dataset, made in the constructor; every read and write of
        /// this dialog goes here, and the caller reads it back after OK.
        /// </summary>
        public DsConfig dsConfiguration_f;
        /// <summary>
        /// Output: comma-separated group numbers of the selected list in column-0 sort order, e.g.
        /// "1,3,7"; rebuilt from empty on each save.
        /// </summary>
        public string strOpgList_f;
        /// <summary>
        /// Input and output: 0 at load means add a new template and is replaced by the next free
        /// number; any other value selects the existing template row to edit.
        /// </summary>
        public byte byteTemplateID_f;
        public string strOpgTemplateName_f;
        /// <summary>
        /// Panel number handed to DsConfig to find the SKId that scopes both the Group and the
        /// OpgTemplate rows.
        /// </summary>
        private byte byteSelPID_p;
        /// <summary>
        /// Set only in Load when the template number was 0; on save it chooses between adding a new
        /// row and updating adrTemplate_p[0].
        /// </summary>
        private bool bAdd_p;
        /// <summary>
        /// Set on Enter KeyDown and cleared on the matching KeyUp, so an Enter KeyUp without a
        /// KeyDown seen by this form does nothing.
        /// </summary>
        private bool bEnterDown_p;
        /// <summary>
        /// Rows matching the panel's SKId and byteTemplateID_f, found while populating; the edit
        /// path of vSaveTemplates writes into the first one.
        /// </summary>
        private DataRow[] adrTemplate_p;
        /// <summary>
        /// Backing lists of lvAvailableList and lvSelList; the move buttons change these lists and
        /// then call SetObjects, never editing the views directly.
        /// </summary>
        private List<clsGroup> lstgrpAvailList_p;
        private List<clsGroup> lstgrpSelList_p;
        private clsGroup objGroup_p;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblTemplateNo;
        private System.Windows.Forms.Label lblSelList;
        private System.Windows.Forms.Label lblAvailableList;
        private System.Windows.Forms.Button btnDeSelAll;
        private System.Windows.Forms.Button btnDeSelOne;
        private System.Windows.Forms.Button btnSelOne;
        private System.Windows.Forms.Button btnSelAll;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private BrightIdeasSoftware.FastObjectListView lvAvailableList;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private BrightIdeasSoftware.FastObjectListView lvSelList;
        private BrightIdeasSoftware.OLVColumn olvColumn3;
        private BrightIdeasSoftware.OLVColumn olvColumn4;
        private System.Windows.Forms.Label lblTemplateName;
        private System.Windows.Forms.TextBox tbTemplateName;
        private System.Windows.Forms.TextBox tbTemplateNo;

        #endregion

        #region Constructor, Methods and Events

        /// <summary>
        /// Row object shown in both list views, holding a group number and name that the
        /// AspectGetters set in the constructor read.
        /// </summary>
        private class clsGroup
        {
            private UInt32 uiGId_p;
            public UInt32 uiGId_f
            {
                get { return uiGId_p; }
                set { uiGId_p = value; }
            }

            private string strGName_p;
            public string strGName_f
            {
                get { return strGName_p; }
                set { strGName_p = value; }
            }

            public clsGroup(UInt32 _uiGId, string _strGrpName)
            {
                uiGId_p = _uiGId;
                strGName_p = _strGrpName;
            }
        }

        public frmOpgTemplate()
        {
            InitializeComponent();
            vSetUITextValues();
        }

        /// <summary>
        /// All later work goes to a copy of the given dataset, so the caller's own dataset is not
        /// changed by this dialog.
        /// </summary>
        public frmOpgTemplate(DsConfig _dsConfig, byte _byteSelPanel)
        {
            InitializeComponent();
            vSetUITextValues();
            try
            {
                this.dsConfiguration_f = new DsConfig();
                this.dsConfiguration_f = (DsConfig)_dsConfig.Copy();

                this.byteSelPID_p = _byteSelPanel;

                //create delegate
                olvColumn1.AspectGetter = delegate(Object x) { return ((clsGroup)x).uiGId_f; };
                // Both views hold only clsGroup objects: columns 1 and 3 show the group number,
                // columns 2 and 4 the name.
                olvColumn2.AspectGetter = delegate(Object x) { return ((clsGroup)x).strGName_f; };
                olvColumn3.AspectGetter = delegate(Object x) { return ((clsGroup)x).uiGId_f; };
                olvColumn4.AspectGetter = delegate(Object x) { return ((clsGroup)x).strGName_f; };

                // Column 0 is the number column, so both lists show groups in ascending numeric
                // order; vSaveTemplates re-sorts the same way before building strOpgList_f.
                this.lvAvailableList.Sort(0);
                this.lvAvailableList.Sorting = SortOrder.Ascending;
                this.lvSelList.Sort(0);
                this.lvSelList.Sorting = SortOrder.Ascending;

                // Caps typed template names at the dataset's maximum template-name length.
                this.tbTemplateName.MaxLength =
                    Convert.ToByte(DsConfig.eMinMaxMiscConstants.MAX_TEMPLATE_NAME_LENGTH);
            }
            catch (Exception _ex)
            {
                clsLogger.LogMessageToFile(_ex);
            }
        }

        /// <summary>
        /// Replaces the designer captions with localized strings; if a lookup throws, the exception
        /// is logged and the captions not yet reached keep their designer text.
        /// </summary>
        private void vSetUITextValues()
        {
            try
            {
                this.Text = clsLang.strGetValue(clsLang.SKSS_SELOGRPS);
                this.lblTemplateNo.Text = clsLang.strGetValue(clsLang.SKSS_TEMPLATENUM);
                this.lblTemplateName.Text = clsLang.strGetValue(clsLang.SKSS_TEMPNAME);
                this.lblAvailableList.Text = clsLang.strGetValue(clsLang.SKSS_AVGRPS);
                this.lblSelList.Text = clsLang.strGetValue(clsLang.SKSS_SELGRPS);
                this.olvColumn1.Text = clsLang.strGetValue(clsLang.SKSS_GID);
                this.olvColumn2.Text = clsLang.strGetValue(clsLang.SKSS_GNAME);
                this.olvColumn3.Text = clsLang.strGetValue(clsLang.SKSS_GID);
                this.olvColumn4.Text = clsLang.strGetValue(clsLang.SKSS_GNAME);
                this.btnOK.Text = clsLang.strGetValue(clsLang.SKSS_OK);
                this.btnCancel.Text = clsLang.strGetValue(clsLang.SKSS_CANCEL);
            }
            catch (Exception _ex)
            {
                clsLogger.LogMessageToFile(_ex);
            }
        }

        /// <summary>
        /// Must run after byteTemplateID_f and bAdd_p are final, which Load ensures. The lists are
        /// created before the try, so both views are still bound, possibly empty, when a lookup
        /// throws.
        /// </summary>
        private void vPopulateGroupList()
        {
            Int32 iCurrentSKId = 0;
            UInt32 uiCurrentNumber = 0;
            String strGroupRowFilter = String.Empty;
            String strColumnName = "opg";

            this.lstgrpAvailList_p = new List<clsGroup>();
            this.lstgrpSelList_p = new List<clsGroup>();

            try
            {
                iCurrentSKId = dsConfiguration_f.FindGroupSKID(byteSelPID_p);
                // Only visible groups of this panel are offered, ordered by number.
                strGroupRowFilter = "[SKId] = " + iCurrentSKId +
                    " AND [visible] = " + true;

                DataRow[] adrGroup = dsConfiguration_f.Tables["Group"].Select(strGroupRowFilter,
                    "number ASC");

                iCurrentSKId = dsConfiguration_f.FindOpgTemplateSKID(byteSelPID_p);
                // In add mode no row carries the new number yet, so adrTemplate_p is empty and
                // every group lands in the available list.
                strGroupRowFilter = "[SKId] = " + iCurrentSKId +
                    " AND [number] = " + byteTemplateID_f;

                adrTemplate_p = dsConfiguration_f.Tables["OpgTemplate"].Select(strGroupRowFilter);

                for (int iCounter = 0; iCounter < adrGroup.Length; iCounter++)
                {
                    uiCurrentNumber = Convert.ToUInt16(adrGroup[iCounter]["number"]);
                    // The template keeps one column per group, named after the group number: group
                    // 5 maps to "opg5".
                    strColumnName = "opg" + uiCurrentNumber.ToString();

                    objGroup_p = new clsGroup(uiCurrentNumber,
                        Convert.ToString(adrGroup[iCounter]["name"]));

                    // A group goes to the selected list only when a template row exists and its
                    // column holds true; false, DBNull or no template row leaves it available.
                    if (adrTemplate_p.Length > 0)
                    {
                        if (adrTemplate_p[0][strColumnName] != DBNull.Value)
                        {
                            if (!Convert.ToBoolean(adrTemplate_p[0][strColumnName]))
                            {
                                lstgrpAvailList_p.Add(objGroup_p);
                            }
                            else
                            {
                                lstgrpSelList_p.Add(objGroup_p);
                            }
                        }
                        else
                        {
                            lstgrpAvailList_p.Add(objGroup_p);
                        }
                    }
                    else
                    {
                        lstgrpAvailList_p.Add(objGroup_p);
                    }
                }

                tbTemplateNo.Text = byteTemplateID_f.ToString();

                // A new template gets a default name such as "Template 4" for number 4; an edited
                // one shows its stored name.
                if (this.bAdd_p)
                {
                    tbTemplateName.Text = "Template " + byteTemplateID_f.ToString();
                }
                else if (adrTemplate_p.Length > 0)
                {
                    tbTemplateName.Text = Convert.ToString(adrTemplate_p[0]["name"]);
                }
            }
            catch (Exception _ex)
            {
                clsLogger.LogMessageToFile(_ex);
            }

            lvAvailableList.SetObjects(lstgrpAvailList_p);
            lvSelList.SetObjects(lstgrpSelList_p);
        }

        /// <summary>
        /// Runs from OK, before the button's DialogResult closes the dialog. Add mode builds and
        /// appends a new row; edit mode rewrites adrTemplate_p[0]. Both build strOpgList_f from the
        /// selected view.
        /// </summary>
        private void vSaveTemplates()
        {
            String strOpgColumnName = "opg";
            Int32 iCounter = 0;
            this.strOpgList_f = String.Empty;

            // Sorting first fixes the item order in which strOpgList_f is built.
            lvSelList.Sort(0);
            lvSelList.Sorting = SortOrder.Ascending;

            if (bAdd_p)
            {
                try
                {
                    DataRow drNewOpgTemplate = dsConfiguration_f.Tables["OpgTemplate"].NewRow();
                    drNewOpgTemplate["SKId"] = dsConfiguration_f.FindOpgTemplateSKID(byteSelPID_p);
                    drNewOpgTemplate["number"] = byteTemplateID_f;
                    drNewOpgTemplate["name"] = tbTemplateName.Text;

                    // Item Text is the first column, the group number, so "opg" + Text names the
                    // template column; only selected groups are set here, the rest keep the new
                    // row's defaults.
                    for (int lviIndex = 0; lviIndex < lvSelList.Items.Count; lviIndex++)
                    {
                        iCounter++;
                        strOpgColumnName = "opg" + lvSelList.Items[lviIndex].Text;
                        drNewOpgTemplate[strOpgColumnName] = true;
                        this.strOpgList_f = this.strOpgList_f +
                            lvSelList.Items[lviIndex].Text;
                        // A comma follows every item except the last: items 1, 3, 7 give "1,3,7".
                        if (iCounter != lvSelList.Items.Count)
                        {
                            this.strOpgList_f = this.strOpgList_f + ",";
                        }
                    }
                    dsConfiguration_f.Tables["OpgTemplate"].Rows.Add(drNewOpgTemplate);
                }
                catch (Exception _ex)
                {
                    clsLogger.LogMessageToFile(_ex);
                }
            }
            else
            {
                try
                {
                    // Edit rewrites every listed group's column: true here for selected groups,
                    // false below for available ones, so groups moved back are cleared in the row.
                    for (int lviIndex = 0; lviIndex < lvSelList.Items.Count; lviIndex++)
                    {
                        iCounter++;
                        strOpgColumnName = "opg" + lvSelList.Items[lviIndex].Text;
                        adrTemplate_p[0][strOpgColumnName] = true;

                        strOpgList_f = strOpgList_f
                            + lvSelList.Items[lviIndex].Text;

                        if (iCounter != lvSelList.Items.Count)
                        {
                            strOpgList_f = strOpgList_f + ",";
                        }
                    }

                    for (int lviIndex = 0; lviIndex < lvAvailableList.Items.Count; lviIndex++)
                    {
                        strOpgColumnName = "opg" + lvAvailableList.Items[lviIndex].Text;
                        adrTemplate_p[0][strOpgColumnName] = false;
                    }
                    adrTemplate_p[0]["name"] = tbTemplateName.Text;
                }
                catch (Exception _ex)
                {
                    clsLogger.LogMessageToFile(_ex);
                }
            }
            // Stored for the caller whether the row was added or updated.
            this.strOpgTemplateName_f = tbTemplateName.Text;
            // AcceptChanges marks the table's rows as unchanged in the working copy, so the caller
            // receives the edits as committed data rather than pending changes.
            dsConfiguration_f.Tables["OpgTemplate"].AcceptChanges();
        }

        /// <summary>
        /// Finds the lowest template number not yet used for this panel by walking the existing
        /// numbers in ascending order. It stores the number in byteTemplateID_f and also returns
        /// it.
        /// </summary>
        private Byte byteGetNextOpgTemplateID()
        {
            byte byteTempNumber = 0;
            byte byteCurrentNumber = 0;
            Int32 iIndex = 0;
            String strRowFilter = String.Empty;
            DataRow[] adrOpgTemplate;

            try
            {
                Int32 iCurrentSKId = dsConfiguration_f.FindOpgTemplateSKID(byteSelPID_p);
                strRowFilter = "[SKId] = " + iCurrentSKId;

                adrOpgTemplate = dsConfiguration_f.Tables["OpgTemplate"].Select(strRowFilter,
                    "number ASC");
                // No templates for this panel gives number 1.
                if (adrOpgTemplate.Length > 0)
                {
                    byteCurrentNumber = Convert.ToByte(adrOpgTemplate[iIndex]["number"]);
                    // With one template, number 0 or 1 yields the next number (1 gives 2); any
                    // higher number leaves 1 free, so the result is 1.
                    if (adrOpgTemplate.Length == 1)
                    {
                        if (byteCurrentNumber <= 1)
                        {
                            byteTemplateID_f = Convert.ToByte(byteCurrentNumber + 1);
                        }
                        else
                        {
                            byteTemplateID_f = Convert.ToByte(byteTempNumber + 1);
                        }
                    }
                    else
                    {
                        // byteTempNumber is the end of the unbroken run starting at 1, and the
                        // first break yields byteTempNumber + 1. Numbers 1, 2, 4: the run reaches
                        // 2, then 4 is not 3, so the result is 3. If the first number is not 1
                        // (e.g. 2, 3), the first pass gives 1.
                        for (; iIndex != adrOpgTemplate.Length; iIndex++)
                        {
                            if (byteCurrentNumber == (byteTempNumber + 1))
                            {
                                byteTempNumber = byteCurrentNumber;
                                byteCurrentNumber = Convert.ToByte(adrOpgTemplate[iIndex + 1]["number"]);
                                byteTemplateID_f = Convert.ToByte(byteCurrentNumber + 1);
                            }
                            else
                            {
                                byteTemplateID_f = Convert.ToByte(byteTempNumber + 1);
                                break;
                            }
                        }
                    }
                }
                else
                {
                    byteTemplateID_f = 1;
                }
            }
            catch (Exception _ex)
            {
                clsLogger.LogMessageToFile(_ex);
            }
            return byteTemplateID_f;
        }
        #endregion

        #region Event Methods

        /// <summary>
        /// Moves each highlighted group from available to selected, then rebinds both views from
        /// the lists.
        /// </summary>
        private void btnSelOne_Click(object sender, EventArgs e)
        {
            try
            {
                for (int iCounter = 0; iCounter < lvAvailableList.SelectedObjects.Count; iCounter++)
                {
                    lstgrpSelList_p.Add((clsGroup)lvAvailableList.SelectedObjects[iCounter]);
                    lstgrpAvailList_p.Remove((clsGroup)lvAvailableList.SelectedObjects[iCounter]);
                }
                lvAvailableList.SetObjects(lstgrpAvailList_p);
                lvSelList.SetObjects(lstgrpSelList_p);
            }
            catch (Exception _ex)
            {
                clsLogger.LogMessageToFile(_ex);
            }
        }

        /// <summary>
        /// Moves every available group to the selected list in list order and empties the available
        /// list.
        /// </summary>
        private void btnSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                for (int iCounter = 0; iCounter < lstgrpAvailList_p.Count; iCounter++)
                {
                    lstgrpSelList_p.Add(lstgrpAvailList_p[iCounter]);
                }
                lstgrpAvailList_p.Clear();
                lvSelList.SetObjects(lstgrpSelList_p);
                lvAvailableList.SetObjects(lstgrpAvailList_p);
            }
            catch (Exception _ex)
            {
                clsLogger.LogMessageToFile(_ex);
            }
        }

        /// <summary>
        /// Moves each highlighted group from selected back to available, then rebinds both views.
        /// </summary>
        private void btnDeSelOne_Click(object sender, EventArgs e)
        {
            try
            {
                for (int iCounter = 0; iCounter < lvSelList.SelectedObjects.Count; iCounter++)
                {
                    lstgrpAvailList_p.Add((clsGroup)lvSelList.SelectedObjects[iCounter]);
                    lstgrpSelList_p.Remove((clsGroup)lvSelList.SelectedObjects[iCounter]);
                }
                lvAvailableList.SetObjects(lstgrpAvailList_p);
                lvSelList.SetObjects(lstgrpSelList_p);
            }
            catch (Exception _ex)
            {
                clsLogger.LogMessageToFile(_ex);
            }
        }

        /// <summary>
        /// Moves every selected group back to available and empties the selected list.
        /// </summary>
        private void btnDeSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                for (int iCounter = 0; iCounter < lstgrpSelList_p.Count; iCounter++)
                {
                    lstgrpAvailList_p.Add(lstgrpSelList_p[iCounter]);
                }
                lstgrpSelList_p.Clear();
                lvAvailableList.SetObjects(lstgrpAvailList_p);
                lvSelList.SetObjects(lstgrpSelList_p);
            }
            catch (Exception _ex)
            {
                clsLogger.LogMessageToFile(_ex);
            }
        }

        /// <summary>
        /// The button's DialogResult is OK, so the dialog closes after this save returns.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            vSaveTemplates();
        }

        /// <summary>
        /// Must run before populating: a 0 number switches to add mode and takes the next free
        /// number; otherwise the title switches to the edit caption.
        /// </summary>
        private void frmOpgTemplate_Load(object sender, EventArgs e)
        {
            if (byteTemplateID_f == 0)
            {
                // The return value is not needed; the method already stored the number in
                // byteTemplateID_f.
                byteGetNextOpgTemplateID();
                bAdd_p = true;
            }
            else
            {
                this.Text = clsLang.strGetValue(clsLang.SKSS_EDITGRPTEMPLATE);
            }
            vPopulateGroupList();
        }

        /// <summary>
        /// KeyPreview is on, so this sees Enter from any child control.
        /// </summary>
        private void frmOpgTemplate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (byte)Keys.Enter)
            {
                bEnterDown_p = true;
            }
        }

        private void frmOpgTemplate_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so Enter pressed in any control of this dialog acts as OK.
            if (e.KeyValue == (byte)Keys.Enter && bEnterDown_p)
            {
                bEnterDown_p = false;
                btnOK.PerformClick();
            }

        }

        /// <summary>
        /// Splits each view's width, less a vertical scrollbar, evenly between its two columns: a
        /// client width of 216 with a 17-pixel scrollbar gives (216 - 17) / 2 = 99 per column.
        /// </summary>
        private void frmOpgTemplate_Resize(object sender, EventArgs e)
        {
            try
            {
                olvColumn1.Width = (lvAvailableList.ClientSize.Width - 
                    SystemInformation.VerticalScrollBarWidth) / 2;
                olvColumn2.Width = (lvAvailableList.ClientSize.Width -
                    SystemInformation.VerticalScrollBarWidth) / 2;
                olvColumn3.Width = (lvSelList.ClientSize.Width -
                    SystemInformation.VerticalScrollBarWidth) / 2;
                olvColumn4.Width = (lvSelList.ClientSize.Width -
                    SystemInformation.VerticalScrollBarWidth) / 2;
            }
            catch (Exception _ex)
            {
                clsLogger.LogMessageToFile(_ex);
            }
        }

        /// <summary>
        /// A double-click on an available group acts like the "&gt;" button.
        /// </summary>
        private void lvAvailableList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.btnSelOne_Click(this, e);
        }

        /// <summary>
        /// A double-click on a selected group acts like the "&lt;" button.
        /// </summary>
        private void lvSelList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.btnDeSelOne_Click(this, e);
        }
        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The captions set here are overwritten by vSetUITextValues; AcceptButton
        /// is btnOK, CancelButton is btnCancel, and KeyPreview is on for the Enter handling.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTemplateNo = new System.Windows.Forms.Label();
            this.lblSelList = new System.Windows.Forms.Label();
            this.lblAvailableList = new System.Windows.Forms.Label();
            this.btnDeSelAll = new System.Windows.Forms.Button();
            this.btnDeSelOne = new System.Windows.Forms.Button();
            this.btnSelOne = new System.Windows.Forms.Button();
            this.btnSelAll = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblTemplateName = new System.Windows.Forms.Label();
            this.tbTemplateName = new System.Windows.Forms.TextBox();
            this.tbTemplateNo = new System.Windows.Forms.TextBox();
            this.lvAvailableList = new BrightIdeasSoftware.FastObjectListView();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.lvSelList = new BrightIdeasSoftware.FastObjectListView();
            this.olvColumn3 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn4 = new BrightIdeasSoftware.OLVColumn();
            ((System.ComponentModel.ISupportInitialize)(this.lvAvailableList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvSelList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTemplateNo
            // 
            this.lblTemplateNo.AutoEllipsis = true;
            this.lblTemplateNo.AutoSize = true;
            this.lblTemplateNo.Location = new System.Drawing.Point(11, 9);
            this.lblTemplateNo.Name = "lblTemplateNo";
            this.lblTemplateNo.Size = new System.Drawing.Size(61, 13);
            this.lblTemplateNo.TabIndex = 0;
            this.lblTemplateNo.Text = "Template #";
            this.lblTemplateNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSelList
            // 
            this.lblSelList.AutoSize = true;
            this.lblSelList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSelList.Location = new System.Drawing.Point(272, 42);
            this.lblSelList.Name = "lblSelList";
            this.lblSelList.Size = new System.Drawing.Size(86, 13);
            this.lblSelList.TabIndex = 0;
            this.lblSelList.Text = "Selected Groups";
            this.lblSelList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAvailableList
            // 
            this.lblAvailableList.AutoSize = true;
            this.lblAvailableList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAvailableList.Location = new System.Drawing.Point(10, 42);
            this.lblAvailableList.Name = "lblAvailableList";
            this.lblAvailableList.Size = new System.Drawing.Size(87, 13);
            this.lblAvailableList.TabIndex = 0;
            this.lblAvailableList.Text = "Available Groups";
            this.lblAvailableList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDeSelAll
            // 
            this.btnDeSelAll.AutoSize = true;
            this.btnDeSelAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnDeSelAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnDeSelAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeSelAll.Location = new System.Drawing.Point(236, 261);
            this.btnDeSelAll.Name = "btnDeSelAll";
            this.btnDeSelAll.Size = new System.Drawing.Size(33, 25);
            this.btnDeSelAll.TabIndex = 6;
            this.btnDeSelAll.Text = "<<";
            this.btnDeSelAll.UseVisualStyleBackColor = true;
            this.btnDeSelAll.Click += new System.EventHandler(this.btnDeSelAll_Click);
            // 
            // btnDeSelOne
            // 
            this.btnDeSelOne.AutoSize = true;
            this.btnDeSelOne.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnDeSelOne.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnDeSelOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeSelOne.Location = new System.Drawing.Point(236, 232);
            this.btnDeSelOne.Name = "btnDeSelOne";
            this.btnDeSelOne.Size = new System.Drawing.Size(33, 25);
            this.btnDeSelOne.TabIndex = 5;
            this.btnDeSelOne.Text = "<";
            this.btnDeSelOne.UseVisualStyleBackColor = true;
            this.btnDeSelOne.Click += new System.EventHandler(this.btnDeSelOne_Click);
            // 
            // btnSelOne
            // 
            this.btnSelOne.AutoSize = true;
            this.btnSelOne.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnSelOne.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnSelOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelOne.Location = new System.Drawing.Point(236, 175);
            this.btnSelOne.Name = "btnSelOne";
            this.btnSelOne.Size = new System.Drawing.Size(33, 25);
            this.btnSelOne.TabIndex = 3;
            this.btnSelOne.Text = ">";
            this.btnSelOne.UseVisualStyleBackColor = true;
            this.btnSelOne.Click += new System.EventHandler(this.btnSelOne_Click);
            // 
            // btnSelAll
            // 
            this.btnSelAll.AutoSize = true;
            this.btnSelAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnSelAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnSelAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelAll.Location = new System.Drawing.Point(236, 204);
            this.btnSelAll.Name = "btnSelAll";
            this.btnSelAll.Size = new System.Drawing.Size(33, 25);
            this.btnSelAll.TabIndex = 4;
            this.btnSelAll.Text = ">>";
            this.btnSelAll.UseVisualStyleBackColor = true;
            this.btnSelAll.Click += new System.EventHandler(this.btnSelAll_Click);
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnOK.Location = new System.Drawing.Point(180, 456);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnCancel.Location = new System.Drawing.Point(254, 456);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblTemplateName
            // 
            this.lblTemplateName.AutoSize = true;
            this.lblTemplateName.Location = new System.Drawing.Point(152, 10);
            this.lblTemplateName.Name = "lblTemplateName";
            this.lblTemplateName.Size = new System.Drawing.Size(82, 13);
            this.lblTemplateName.TabIndex = 0;
            this.lblTemplateName.Text = "Template Name";
            this.lblTemplateName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbTemplateName
            // 
            this.tbTemplateName.Location = new System.Drawing.Point(237, 7);
            this.tbTemplateName.Name = "tbTemplateName";
            this.tbTemplateName.Size = new System.Drawing.Size(256, 20);
            this.tbTemplateName.TabIndex = 1;
            // 
            // tbTemplateNo
            // 
            this.tbTemplateNo.BackColor = System.Drawing.SystemColors.Control;
            this.tbTemplateNo.Location = new System.Drawing.Point(75, 6);
            this.tbTemplateNo.Name = "tbTemplateNo";
            this.tbTemplateNo.ReadOnly = true;
            this.tbTemplateNo.Size = new System.Drawing.Size(58, 20);
            this.tbTemplateNo.TabIndex = 1;
            this.tbTemplateNo.TabStop = false;
            // 
            // lvAvailableList
            // 
            this.lvAvailableList.AllColumns.Add(this.olvColumn1);
            this.lvAvailableList.AllColumns.Add(this.olvColumn2);
            this.lvAvailableList.AllColumns.Add(this.olvColumn1);
            this.lvAvailableList.AllColumns.Add(this.olvColumn2);
            this.lvAvailableList.AlternateRowBackColor = System.Drawing.Color.White;
            this.lvAvailableList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvAvailableList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn2});
            this.lvAvailableList.FullRowSelect = true;
            this.lvAvailableList.Location = new System.Drawing.Point(12, 58);
            this.lvAvailableList.Name = "lvAvailableList";
            this.lvAvailableList.SelectColumnsMenuStaysOpen = false;
            this.lvAvailableList.SelectColumnsOnRightClick = false;
            this.lvAvailableList.ShowGroups = false;
            this.lvAvailableList.Size = new System.Drawing.Size(218, 389);
            this.lvAvailableList.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvAvailableList.TabIndex = 2;
            this.lvAvailableList.UseCompatibleStateImageBehavior = false;
            this.lvAvailableList.View = System.Windows.Forms.View.Details;
            this.lvAvailableList.VirtualMode = true;
            this.lvAvailableList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvAvailableList_MouseDoubleClick);
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = null;
            this.olvColumn1.Text = "Group ID";
            this.olvColumn1.Width = 91;
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = null;
            this.olvColumn2.Text = "Group Name";
            this.olvColumn2.Width = 117;
            // 
            // lvSelList
            // 
            this.lvSelList.AllColumns.Add(this.olvColumn3);
            this.lvSelList.AllColumns.Add(this.olvColumn4);
            this.lvSelList.AllColumns.Add(this.olvColumn3);
            this.lvSelList.AllColumns.Add(this.olvColumn4);
            this.lvSelList.AlternateRowBackColor = System.Drawing.Color.Empty;
            this.lvSelList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvSelList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn3,
            this.olvColumn4});
            this.lvSelList.FullRowSelect = true;
            this.lvSelList.Location = new System.Drawing.Point(275, 58);
            this.lvSelList.Name = "lvSelList";
            this.lvSelList.SelectColumnsMenuStaysOpen = false;
            this.lvSelList.SelectColumnsOnRightClick = false;
            this.lvSelList.ShowGroups = false;
            this.lvSelList.Size = new System.Drawing.Size(218, 389);
            this.lvSelList.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvSelList.TabIndex = 7;
            this.lvSelList.UseCompatibleStateImageBehavior = false;
            this.lvSelList.View = System.Windows.Forms.View.Details;
            this.lvSelList.VirtualMode = true;
            this.lvSelList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvSelList_MouseDoubleClick);
            // 
            // olvColumn3
            // 
            this.olvColumn3.AspectName = null;
            this.olvColumn3.Text = "Group ID";
            this.olvColumn3.Width = 92;
            // 
            // olvColumn4
            // 
            this.olvColumn4.AspectName = null;
            this.olvColumn4.Text = "Group Name";
            this.olvColumn4.Width = 118;
            // 
            // frmOpgTemplate
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(501, 483);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnDeSelAll);
            this.Controls.Add(this.lblTemplateNo);
            this.Controls.Add(this.btnDeSelOne);
            this.Controls.Add(this.btnSelAll);
            this.Controls.Add(this.btnSelOne);
            this.Controls.Add(this.tbTemplateNo);
            this.Controls.Add(this.lblAvailableList);
            this.Controls.Add(this.lblTemplateName);
            this.Controls.Add(this.lvSelList);
            this.Controls.Add(this.lvAvailableList);
            this.Controls.Add(this.tbTemplateName);
            this.Controls.Add(this.lblSelList);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOpgTemplate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Output Groups";
            this.Load += new System.EventHandler(this.frmOpgTemplate_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOpgTemplate_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmOpgTemplate_KeyUp);
            this.Resize += new System.EventHandler(this.frmOpgTemplate_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.lvAvailableList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvSelList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
