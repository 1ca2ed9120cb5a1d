/*
 * A Windows Forms dialog for choosing which output groups belong to one output-group template of
 * the selected panel, by moving groups between an "available" list and a "selected" list. On Load
 * it either picks a free template number (add mode, when the caller left byteTemplateID_f at 0) or
 * edits the template whose number the caller set. It reads visible groups and the matching
 * template row from the "Group" and "OpgTemplate" tables of PanelManager.tempPanel's dataset. On
 * OK it writes the selection back into that row, or into a new row. It also leaves the selected
 * numbers, the name and a possible delete request in public fields for the caller to read after
 * the dialog closes.
 */
using BrightIdeasSoftware;
using SyreLix.Lang;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SyreLix.Ui.Dialogs
{
    public class frmOpgTemplate : Form
    {
        #region Public Fields

        /// <summary>
        /// Comma-separated numbers of the selected groups, built by vSaveTemplates in the selected
        /// list's sorted order. For example, groups 2, 5 and 7 give "2,5,7". It is empty when
        /// nothing is selected.
        /// </summary>
        public string strOpgList_f;
        /// <summary>
        /// The template number. The caller sets it before the form loads; 0 at Load means add mode,
        /// and byteGetNextOpgTemplateID then overwrites it with a free number.
        /// </summary>
        public byte byteTemplateID_f;
        /// <summary>
        /// Copy of the name text box, filled by vSaveTemplates for the caller.
        /// </summary>
        public string strOpgTemplateName_f;

        #endregion Public Fields

        #region Private Fields

        /// <summary>
        /// Panel id given to the second constructor and passed to the SKId lookups; the
        /// parameterless constructor leaves it 0.
        /// </summary>
        byte byteSelPID_p;
        /// <summary>
        /// Set in Load when no template number was supplied. It makes vPopulateGroupList use a
        /// default name and makes vSaveTemplates add a new row instead of editing adrTemplate_p[0].
        /// </summary>
        bool bAdd_p;
        /// <summary>
        /// Set by Enter KeyDown so that KeyUp only triggers OK when the press also began in this
        /// form.
        /// </summary>
        bool bEnterDown_p;
        /// <summary>
        /// Rows of "OpgTemplate" matching the panel's SKId and the template number. In edit mode
        /// vSaveTemplates writes into element 0.
        /// </summary>
        DataRow[] adrTemplate_p;
        /// <summary>
        /// Backing lists for the two list views; the move handlers edit these lists and then rebind
        /// the views with SetObjects.
        /// </summary>
        List<clsGroup> lstgrpAvailList_p;
        List<clsGroup> lstgrpSelList_p;
        /// <summary>
        /// Scratch reference to the group object just built in the populate loop.
        /// </summary>
        clsGroup objGroup_p;
        /// <summary>
        /// Set true only when OK finds no selected groups and the user answers Yes; nothing in this
        /// form resets it or deletes the row.
        /// </summary>
        public bool deleteTemplate = false;
        #endregion Private Fields

        #region Constructor
        /// <summary>
        /// Sets captions only; no aspect getters are installed and byteSelPID_p stays 0.
        /// </summary>
        public frmOpgTemplate()
        {
            InitializeComponent();

            vSetUITextValues();
        }

        public frmOpgTemplate(byte _byteSelPanel)
        {
            InitializeComponent();

            vSetUITextValues();

            try
            {
                // Runs before any lookup, since every later read goes through tempPanel.
                PanelManager.tempPanel.Update(PanelManager.currentPanel);
                byteSelPID_p = _byteSelPanel;

                // Columns 1 and 3 show the group number and columns 2 and 4 the name. The designer
                // sets AspectName to null, so these delegates are the only source of cell values.
                olvColumn1.AspectGetter = delegate (object x) { return ((clsGroup)x).uiGId_f; };
                olvColumn2.AspectGetter = delegate (object x) { return ((clsGroup)x).strGName_f; };
                olvColumn3.AspectGetter = delegate (object x) { return ((clsGroup)x).uiGId_f; };
                olvColumn4.AspectGetter = delegate (object x) { return ((clsGroup)x).strGName_f; };

                // Both lists sort ascending on column 0, the group number.
                lvAvailableList.Sort(0);
                lvAvailableList.Sorting = SortOrder.Ascending;
                lvSelList.Sort(0);
                lvSelList.Sorting = SortOrder.Ascending;

                // Trap the max chars a user can type into the template name
                tbTemplateName.MaxLength = Convert.ToByte(PanelInterface.Enums.eMinMaxMiscConstants.TEMPLATEDESC);
            }
            catch (Exception ex)
            {
                // On failure the error is logged and the dialog still opens, possibly without
                // aspect getters.
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion Constructor

        #region Private Methods

        /// <summary>
        /// Fills every caption from the language table; Load may later replace the title in edit
        /// mode.
        /// </summary>
        void vSetUITextValues()
        {
            try
            {
                this.Text = SyreLix.Lang.clsLang.strGetValue(clsLang.SKSS_SELOGRPS);

                lblTemplateNo.Text = SyreLix.Lang.clsLang.strGetValue(clsLang.SKSS_TEMPLATENUM);
                lblTemplateName.Text = SyreLix.Lang.clsLang.strGetValue(clsLang.SKSS_TEMPNAME);
                lblAvailableList.Text = SyreLix.Lang.clsLang.strGetValue(clsLang.SKSS_AVGRPS);
                lblSelList.Text = SyreLix.Lang.clsLang.strGetValue(clsLang.SKSS_SELGRPS);
                olvColumn1.Text = SyreLix.Lang.clsLang.strGetValue(clsLang.SKSS_GID);
                olvColumn2.Text = SyreLix.Lang.clsLang.strGetValue(clsLang.SKSS_GNAME);
                olvColumn3.Text = SyreLix.Lang.clsLang.strGetValue(clsLang.SKSS_GID);
                olvColumn4.Text = SyreLix.Lang.clsLang.strGetValue(clsLang.SKSS_GNAME);

                btnOK.Text = SyreLix.Lang.clsLang.strGetValue(clsLang.SKSS_OK);
                btnCancel.Text = SyreLix.Lang.clsLang.strGetValue(clsLang.SKSS_CANCEL);
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }


        /*****************************************************
         * [Description]	vPopulateGroupList
         * [Input]			-
         * [Output]			-
         * [Date]			19/2/2020
         * [Revision]		v3.4.0R2
         * [Bugs Fixed]     -
         * 
         *****************************************************/
        void vPopulateGroupList()
        {
            // nSKId is reused for two different lookups: first the Group table key, then the
            // OpgTemplate key.
            int nSKId = 0;
            uint uiGrpNo = 0;
            string strCriteria = string.Empty;

            string strColumn = "opg";

            // Both lists are rebuilt on each call, so any earlier moves are discarded.
            lstgrpAvailList_p = new List<clsGroup>();
            lstgrpSelList_p = new List<clsGroup>();
            
            try
            {
                nSKId = PanelManager.tempPanel.FindGroupSKID(byteSelPID_p);
                // For SKId 3 this gives "[SKId] = 3 AND [visible] = True"; true.ToString() yields
                // "True", which DataTable filter syntax reads as a boolean.
                strCriteria = "[SKId] = " + nSKId.ToString() + 
                                   " AND [visible] = " + true.ToString();

                DataRow[] adrGrp = PanelManager.tempPanel.OLDDSCONFIG.Tables["Group"].Select(strCriteria, "number ASC");

                // For SKId 7 and template 4 this gives "[SKId] = 7 AND [number] = 4". When no row
                // matches, as with an unused number, every group falls into the available list.
                nSKId = PanelManager.tempPanel.FindOpgTemplateSKID(byteSelPID_p);
                strCriteria = "[SKId] = " + nSKId.ToString() + " AND [number] = " + byteTemplateID_f.ToString();
                adrTemplate_p = PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgTemplate"].Select(strCriteria);

                for (int nCnt = 0; nCnt < adrGrp.Length; nCnt++)
                {
                    uiGrpNo = Convert.ToUInt16(adrGrp[nCnt]["number"]);
                    // The template row holds one boolean column per group, so group 12 maps to
                    // column "opg12".
                    strColumn = "opg" + uiGrpNo.ToString();
                    objGroup_p = new clsGroup(uiGrpNo,
                                              Convert.ToString(adrGrp[nCnt]["name"]));

                    // A group is selected only when the template row exists, its column is not
                    // DBNull and the value is true; every other case puts it in the available
                    // list.
                    if (adrTemplate_p.Length > 0)
                    {
                        if ((adrTemplate_p[0][strColumn] != DBNull.Value))
                        {
                            if (!Convert.ToBoolean(adrTemplate_p[0][strColumn]))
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

                if (bAdd_p)
                {
                    // In add mode the default name uses the new number, for example "Template 4".
                    // In edit mode the row's name is shown, and the box is left unchanged if no
                    // row was found.
                    tbTemplateName.Text = "Template " + byteTemplateID_f.ToString();
                }

                else
                {
                    if (adrTemplate_p.Length > 0)
                    {
                        tbTemplateName.Text = Convert.ToString(adrTemplate_p[0]["name"]);
                    }
                }
            }

            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }


            // Binding happens outside the try, so after a logged failure the views still show
            // whatever groups were gathered.
            lvAvailableList.SetObjects(lstgrpAvailList_p);
            lvSelList.SetObjects(lstgrpSelList_p);
        }


        /*****************************************************
         * [Description]	vSaveTemplates
         * [Input]			-
         * [Output]			-
         * [Date]			19/2/2020
         * [Revision]		v3.4.0R2
         * [Bugs Fixed]     -
         * 
         *****************************************************/

        void vSaveTemplates()
        {
            // vSaveTemplates runs from the OK handler and writes the selection back, with add or
            // edit chosen by bAdd_p.
            string strColumn = "opg";
            // nCnt counts processed items so that a comma goes only between items. With 3 items,
            // commas follow items 1 and 2 but not item 3.
            int nCnt = 0;

            strOpgList_f = string.Empty;

            // Re-sorting first makes strOpgList_f come out in ascending group order.
            lvSelList.Sort(0);
            lvSelList.Sorting = SortOrder.Ascending;

            // Add mode fills a new row with SKId, number, name and true for each selected group.
            // Columns of unselected groups are not written and keep the table's defaults.
            if (bAdd_p)
            {
                try
                {
                    DataRow drTemplate = PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgTemplate"].NewRow();
                    drTemplate["SKId"] = PanelManager.tempPanel.FindOpgTemplateSKID(byteSelPID_p);
                    drTemplate["number"] = byteTemplateID_f;
                    drTemplate["name"] = tbTemplateName.Text;

                    for (int nCnt2 = 0; nCnt2 < lvSelList.Items.Count; nCnt2++)
                    {
                        nCnt++;
                        // Item Text is the first column, the group number, so the column name
                        // matches the populate step, for example "opg5".
                        strColumn = "opg" + lvSelList.Items[nCnt2].Text;
                        drTemplate[strColumn] = true;

                        strOpgList_f += lvSelList.Items[nCnt2].Text;

                        if (nCnt != lvSelList.Items.Count)
                        {
                            strOpgList_f += ",";
                        }
                    }

                    // The row is added only after all columns are set; a failure before this point
                    // leaves the table without the row.
                    PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgTemplate"].Rows.Add(drTemplate);
                }

                catch (Exception ex)
                {
                    Utility.clsLogger.LogMessageToFile(ex);
                }

            }

            else
            {
                // Edit mode needs adrTemplate_p to hold a row. Selected groups are set true and
                // available ones false explicitly, so groups moved back to the left are cleared.
                try
                {
                    for (int nCnt3 = 0; nCnt3 < lvSelList.Items.Count; nCnt3++)
                    {
                        nCnt++;
                        strColumn = "opg" + lvSelList.Items[nCnt3].Text;
                        adrTemplate_p[0][strColumn] = true;

                        strOpgList_f += lvSelList.Items[nCnt3].Text;

                        if (nCnt != lvSelList.Items.Count)
                        {
                            strOpgList_f += ",";
                        }
                    }

                    for (int nCnt4 = 0; nCnt4 < lvAvailableList.Items.Count; nCnt4++)
                    {
                        strColumn = "opg" + lvAvailableList.Items[nCnt4].Text;
                        adrTemplate_p[0][strColumn] = false;
                    }

                    adrTemplate_p[0]["name"] = tbTemplateName.Text;
                }

                catch (Exception ex)
                {
                    Utility.clsLogger.LogMessageToFile(ex);
                }
            }

            // With no groups selected the row is still saved. A Yes only raises deleteTemplate,
            // and the deletion is left to the caller.
            if (lvSelList.Items.Count == 0)
            {
                DialogResult dlgResult =
                MessageBox.Show("There are no groups assigned to this template. The panel will not display the template.\n"
                              + "Delete this template?"
                              , "Delete Template"
                              , MessageBoxButtons.YesNo
                              , MessageBoxIcon.Question);

                if (dlgResult == DialogResult.Yes)
                {
                    deleteTemplate = true;
                }
            }

            strOpgTemplateName_f = tbTemplateName.Text;

            // AcceptChanges marks every row of the OpgTemplate table Unchanged, so code checking
            // RowState afterwards will not see these edits as pending.
            PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgTemplate"].AcceptChanges();
        }


        /*****************************************************
         * [Description]	byteGetNextOpgTemplateID
         * [Input]			-
         * [Output]			-
         * [Date]			19/2/2020
         * [Revision]		v3.4.0R2
         * [Bugs Fixed]     -
         * 
         *****************************************************/

        byte byteGetNextOpgTemplateID()
        {
            // byteGetNextOpgTemplateID returns the lowest unused template number, starting at 1,
            // by walking this panel's numbers in ascending order. It also stores the result in
            // byteTemplateID_f, which Load relies on instead of the return value.
            byte byteTmp = 0;
            byte byteTemplateID = 0; 
            int nCnt = 0;

            string strCriteria = string.Empty;

            try
            {
                int nSKId = PanelManager.tempPanel.FindOpgTemplateSKID(byteSelPID_p);
                strCriteria = "[SKId] = " + nSKId.ToString();
               
                DataRow[] adrTemplate = PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgTemplate"].Select(strCriteria, "number ASC");

                if (adrTemplate.Length > 0)
                {
                    // byteTmp holds the last number of the unbroken run 1, 2, 3, ... and starts at
                    // 0.
                    byteTemplateID = Convert.ToByte(adrTemplate[nCnt]["number"]);

                    if (adrTemplate.Length == 1)
                    {
                        // A single template numbered 0 or 1 gives the next number. A single higher
                        // number, such as 3, leaves 1 free, so the result is 1.
                        if (byteTemplateID <= 1)
                        {
                            byteTemplateID_f = Convert.ToByte(byteTemplateID + 1);
                        }

                        else
                        {
                            byteTemplateID_f = Convert.ToByte(byteTmp + 1);
                        }
                    }

                    else
                    {
                        do
                        {
                            // While numbers continue the run, advance and tentatively take the
                            // next number plus one. At the first gap the free number is byteTmp +
                            // 1. For example, [1,2,4]: 1 and 2 extend the run, 4 breaks it, and
                            // the result is 3. For [3,5] the result is 1.
                            if (byteTemplateID == byteTmp + 1)
                            {
                                byteTmp = byteTemplateID;
                                byteTemplateID = Convert.ToByte(adrTemplate[++nCnt]["number"]);
                                byteTemplateID_f = Convert.ToByte(byteTemplateID + 1);
                            }

                            else
                            {
                                byteTemplateID_f = Convert.ToByte(byteTmp + 1);
                                break;
                            }
                        }
                        while (nCnt != adrTemplate.Length);
                    }
                }

                else
                {
                    // With no templates for this panel, numbering starts at 1.
                    byteTemplateID_f = 1;
                }
            }

            catch (Exception ex)
            {
                // Failures, including a byte overflow in Convert.ToByte, are logged, and the field
                // keeps its last assigned value.
                Utility.clsLogger.LogMessageToFile(ex);
            }

            return byteTemplateID_f;
        }

        #endregion Private Methods

        #region Private Events

        /// <summary>
        /// Moves each selected available group into the selected list, then rebinds both views from
        /// the backing lists.
        /// </summary>
        private void btnSelOne_Click(object sender, EventArgs e)
        {
            try
            {
                for (int nIndex = 0; nIndex < lvAvailableList.SelectedObjects.Count; nIndex++)
                {
                    lstgrpSelList_p.Add((clsGroup)lvAvailableList.SelectedObjects[nIndex]);
                    lstgrpAvailList_p.Remove((clsGroup)lvAvailableList.SelectedObjects[nIndex]);
                }

                lvAvailableList.SetObjects(lstgrpAvailList_p);
                lvSelList.SetObjects(lstgrpSelList_p);
            }

            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }


        /// <summary>
        /// Appends every available group to the selected list and then empties the available list.
        /// </summary>
        private void btnSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                for (int nIndex = 0; nIndex < lstgrpAvailList_p.Count; nIndex++)
                {
                    lstgrpSelList_p.Add(lstgrpAvailList_p[nIndex]);
                }

                lstgrpAvailList_p.Clear();

                lvSelList.SetObjects(lstgrpSelList_p);
                lvAvailableList.SetObjects(lstgrpAvailList_p);
            }

            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }


        /// <summary>
        /// Mirror of btnSelOne_Click: moves the chosen selected groups back to the available list.
        /// </summary>
        private void btnDeSelOne_Click(object sender, EventArgs e)
        {
            try
            {
                for (int nIndex = 0; nIndex < lvSelList.SelectedObjects.Count; nIndex++)
                {
                    lstgrpAvailList_p.Add((clsGroup)lvSelList.SelectedObjects[nIndex]);
                    lstgrpSelList_p.Remove((clsGroup)lvSelList.SelectedObjects[nIndex]);
                }

                lvAvailableList.SetObjects(lstgrpAvailList_p);
                lvSelList.SetObjects(lstgrpSelList_p);
            }

            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }


        /// <summary>
        /// Mirror of btnSelAll_Click, emptying the selected list into the available list.
        /// </summary>
        private void btnDeSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                for (int nIndex = 0; nIndex < lstgrpSelList_p.Count; nIndex++)
                {
                    lstgrpAvailList_p.Add(lstgrpSelList_p[nIndex]);
                }

                lstgrpSelList_p.Clear();

                lvAvailableList.SetObjects(lstgrpAvailList_p);
                lvSelList.SetObjects(lstgrpSelList_p);
            }

            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }


        /// <summary>
        /// btnOK's DialogResult is OK, so the form closes after this handler returns. The public
        /// result fields are therefore filled before the caller's ShowDialog returns.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            vSaveTemplates();
        }


        private void frmOpgTemplate_Load(object sender, EventArgs e)
        {
            // This test reads the caller-set number, so the caller must assign byteTemplateID_f
            // before showing the form. bAdd_p is set here before vPopulateGroupList reads it.
            if (byteTemplateID_f == 0)
            {
                byteGetNextOpgTemplateID();
                bAdd_p = true;
            }
            else { Text = clsLang.strGetValue(clsLang.SKSS_EDITGRPTEMPLATE); }

            vPopulateGroupList();
        }


        private void frmOpgTemplate_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter.
            if (e.KeyValue == 13)
            {
                bEnterDown_p = true;
            }
        }

        private void frmOpgTemplate_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter (key code 13) pressed in this dialog triggers OK. The form has KeyPreview on,
            // so this fires even while a child control has focus.
            if (e.KeyValue == 13 && bEnterDown_p)
            {
                // The flag is cleared before clicking so that one press triggers OK only once.
                bEnterDown_p = false;
                btnOK.PerformClick();
            }
        }


        private void frmOpgTemplate_Resize(object sender, EventArgs e)
        {
            try
            {
                // Each of the two columns gets half the client width left after a vertical scroll
                // bar. For example, width 216 with a 17-pixel scroll bar gives (216 - 17) / 2 = 99
                // with integer division.
                olvColumn1.Width = (lvAvailableList.ClientSize.Width - SystemInformation.VerticalScrollBarWidth) / 2;
                olvColumn2.Width = (lvAvailableList.ClientSize.Width - SystemInformation.VerticalScrollBarWidth) / 2;
                olvColumn3.Width = (lvSelList.ClientSize.Width - SystemInformation.VerticalScrollBarWidth) / 2;
                olvColumn4.Width = (lvSelList.ClientSize.Width - SystemInformation.VerticalScrollBarWidth) / 2;
            }

            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }


        private void lvAvailableList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click reuses the move-one handler on the current selection.
            btnSelOne_Click(this, e); // move item to right list
        }


        private void lvSelList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnDeSelOne_Click(this, e); // move item to left list
        }

        #endregion Private Events

        #region Windows Form Designer generated code

        private IContainer components = null;
        private Label lblTemplateNo;
        private Label lblSelList;
        private Label lblAvailableList;
        private Button btnDeSelAll;
        private Button btnDeSelOne;
        private Button btnSelOne;
        private Button btnSelAll;
        private Button btnOK;
        private Button btnCancel;
        /// <summary>
        /// Virtual-mode ObjectListView lists; their contents come from SetObjects on the backing
        /// lists.
        /// </summary>
        private FastObjectListView lvAvailableList;
        private OLVColumn olvColumn1;
        private OLVColumn olvColumn2;
        private FastObjectListView lvSelList;
        private OLVColumn olvColumn3;
        private OLVColumn olvColumn4;
        private Label lblTemplateName;
        private TextBox tbTemplateName;
        private TextBox tbTemplateNo;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. It wires the move, OK, Load, key and resize handlers, sets Enter and
        /// Escape through AcceptButton and CancelButton, and turns on KeyPreview so form key events
        /// see keys pressed in child controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTemplateNo = new Label();
            this.lblSelList = new Label();
            this.lblAvailableList = new Label();
            this.btnDeSelAll = new Button();
            this.btnDeSelOne = new Button();
            this.btnSelOne = new Button();
            this.btnSelAll = new Button();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.lblTemplateName = new Label();
            this.tbTemplateName = new TextBox();
            this.tbTemplateNo = new TextBox();
            this.lvAvailableList = new FastObjectListView();
            this.olvColumn1 = new OLVColumn();
            this.olvColumn2 = new OLVColumn();
            this.lvSelList = new FastObjectListView();
            this.olvColumn3 = new OLVColumn();
            this.olvColumn4 = new OLVColumn();
            ((ISupportInitialize)(this.lvAvailableList)).BeginInit();
            ((ISupportInitialize)(this.lvSelList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTemplateNo
            // 
            this.lblTemplateNo.AutoEllipsis = true;
            this.lblTemplateNo.AutoSize = true;
            this.lblTemplateNo.Location = new Point(11, 9);
            this.lblTemplateNo.Name = "lblTemplateNo";
            this.lblTemplateNo.Size = new Size(61, 13);
            this.lblTemplateNo.TabIndex = 0;
            this.lblTemplateNo.Text = "Template #";
            this.lblTemplateNo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblSelList
            // 
            this.lblSelList.AutoSize = true;
            this.lblSelList.FlatStyle = FlatStyle.Flat;
            this.lblSelList.Location = new Point(272, 42);
            this.lblSelList.Name = "lblSelList";
            this.lblSelList.Size = new Size(86, 13);
            this.lblSelList.TabIndex = 0;
            this.lblSelList.Text = "Selected Groups";
            this.lblSelList.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblAvailableList
            // 
            this.lblAvailableList.AutoSize = true;
            this.lblAvailableList.FlatStyle = FlatStyle.Flat;
            this.lblAvailableList.Location = new Point(10, 42);
            this.lblAvailableList.Name = "lblAvailableList";
            this.lblAvailableList.Size = new Size(87, 13);
            this.lblAvailableList.TabIndex = 0;
            this.lblAvailableList.Text = "Available Groups";
            this.lblAvailableList.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnDeSelAll
            // 
            this.btnDeSelAll.AutoSize = true;
            this.btnDeSelAll.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 192, 128);
            this.btnDeSelAll.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 192, 128);
            this.btnDeSelAll.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnDeSelAll.Location = new Point(236, 261);
            this.btnDeSelAll.Name = "btnDeSelAll";
            this.btnDeSelAll.Size = new Size(33, 25);
            this.btnDeSelAll.TabIndex = 6;
            this.btnDeSelAll.Text = "<<";
            this.btnDeSelAll.UseVisualStyleBackColor = true;
            this.btnDeSelAll.Click += new EventHandler(this.btnDeSelAll_Click);
            // 
            // btnDeSelOne
            // 
            this.btnDeSelOne.AutoSize = true;
            this.btnDeSelOne.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 192, 128);
            this.btnDeSelOne.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 192, 128);
            this.btnDeSelOne.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnDeSelOne.Location = new Point(236, 232);
            this.btnDeSelOne.Name = "btnDeSelOne";
            this.btnDeSelOne.Size = new Size(33, 25);
            this.btnDeSelOne.TabIndex = 5;
            this.btnDeSelOne.Text = "<";
            this.btnDeSelOne.UseVisualStyleBackColor = true;
            this.btnDeSelOne.Click += new EventHandler(this.btnDeSelOne_Click);
            // 
            // btnSelOne
            // 
            this.btnSelOne.AutoSize = true;
            this.btnSelOne.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 192, 128);
            this.btnSelOne.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 192, 128);
            this.btnSelOne.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnSelOne.Location = new Point(236, 175);
            this.btnSelOne.Name = "btnSelOne";
            this.btnSelOne.Size = new Size(33, 25);
            this.btnSelOne.TabIndex = 3;
            this.btnSelOne.Text = ">";
            this.btnSelOne.UseVisualStyleBackColor = true;
            this.btnSelOne.Click += new EventHandler(this.btnSelOne_Click);
            // 
            // btnSelAll
            // 
            this.btnSelAll.AutoSize = true;
            this.btnSelAll.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 192, 128);
            this.btnSelAll.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 192, 128);
            this.btnSelAll.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnSelAll.Location = new Point(236, 204);
            this.btnSelAll.Name = "btnSelAll";
            this.btnSelAll.Size = new Size(33, 25);
            this.btnSelAll.TabIndex = 4;
            this.btnSelAll.Text = ">>";
            this.btnSelAll.UseVisualStyleBackColor = true;
            this.btnSelAll.Click += new EventHandler(this.btnSelAll_Click);
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 192, 128);
            this.btnOK.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 192, 128);
            this.btnOK.Location = new Point(180, 456);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(70, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 192, 128);
            this.btnCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 192, 128);
            this.btnCancel.Location = new Point(254, 456);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(70, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblTemplateName
            // 
            this.lblTemplateName.AutoSize = true;
            this.lblTemplateName.Location = new Point(152, 10);
            this.lblTemplateName.Name = "lblTemplateName";
            this.lblTemplateName.Size = new Size(82, 13);
            this.lblTemplateName.TabIndex = 0;
            this.lblTemplateName.Text = "Template Name";
            this.lblTemplateName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbTemplateName
            // 
            this.tbTemplateName.Location = new Point(237, 7);
            this.tbTemplateName.Name = "tbTemplateName";
            this.tbTemplateName.Size = new Size(256, 20);
            this.tbTemplateName.TabIndex = 1;
            // 
            // tbTemplateNo
            // 
            this.tbTemplateNo.BackColor = SystemColors.Control;
            this.tbTemplateNo.Location = new Point(75, 6);
            this.tbTemplateNo.Name = "tbTemplateNo";
            this.tbTemplateNo.ReadOnly = true;
            this.tbTemplateNo.Size = new Size(58, 20);
            this.tbTemplateNo.TabIndex = 1;
            this.tbTemplateNo.TabStop = false;
            // 
            // lvAvailableList
            // 
            this.lvAvailableList.AllColumns.Add(this.olvColumn1);
            this.lvAvailableList.AllColumns.Add(this.olvColumn2);
            this.lvAvailableList.AllColumns.Add(this.olvColumn1);
            this.lvAvailableList.AllColumns.Add(this.olvColumn2);
            this.lvAvailableList.AlternateRowBackColor = Color.White;
            this.lvAvailableList.BorderStyle = BorderStyle.FixedSingle;
            this.lvAvailableList.Columns.AddRange(new ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn2});
            this.lvAvailableList.FullRowSelect = true;
            this.lvAvailableList.Location = new Point(12, 58);
            this.lvAvailableList.Name = "lvAvailableList";
            this.lvAvailableList.SelectColumnsMenuStaysOpen = false;
            this.lvAvailableList.SelectColumnsOnRightClick = false;
            this.lvAvailableList.ShowGroups = false;
            this.lvAvailableList.Size = new Size(218, 389);
            this.lvAvailableList.Sorting = SortOrder.Ascending;
            this.lvAvailableList.TabIndex = 2;
            this.lvAvailableList.UseCompatibleStateImageBehavior = false;
            this.lvAvailableList.View = View.Details;
            this.lvAvailableList.VirtualMode = true;
            this.lvAvailableList.MouseDoubleClick += new MouseEventHandler(this.lvAvailableList_MouseDoubleClick);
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
            this.lvSelList.AlternateRowBackColor = Color.Empty;
            this.lvSelList.BorderStyle = BorderStyle.FixedSingle;
            this.lvSelList.Columns.AddRange(new ColumnHeader[] {
            this.olvColumn3,
            this.olvColumn4});
            this.lvSelList.FullRowSelect = true;
            this.lvSelList.Location = new Point(275, 58);
            this.lvSelList.Name = "lvSelList";
            this.lvSelList.SelectColumnsMenuStaysOpen = false;
            this.lvSelList.SelectColumnsOnRightClick = false;
            this.lvSelList.ShowGroups = false;
            this.lvSelList.Size = new Size(218, 389);
            this.lvSelList.Sorting = SortOrder.Ascending;
            this.lvSelList.TabIndex = 7;
            this.lvSelList.UseCompatibleStateImageBehavior = false;
            this.lvSelList.View = View.Details;
            this.lvSelList.VirtualMode = true;
            this.lvSelList.MouseDoubleClick += new MouseEventHandler(this.lvSelList_MouseDoubleClick);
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
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(501, 483);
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
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Select Output Groups";
            this.Load += new EventHandler(this.frmOpgTemplate_Load);
            this.KeyDown += new KeyEventHandler(this.frmOpgTemplate_KeyDown);
            this.KeyUp += new KeyEventHandler(this.frmOpgTemplate_KeyUp);
            this.Resize += new EventHandler(this.frmOpgTemplate_Resize);
            ((ISupportInitialize)(this.lvAvailableList)).EndInit();
            ((ISupportInitialize)(this.lvSelList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Windows Form Designer generated code

        #region Nested Types

        /// <summary>
        /// A group number paired with its name. It does not override Equals, so List.Remove in the
        /// move handlers matches the exact instance shown in a view.
        /// </summary>
        private class clsGroup
        {
            uint uiGId_p;
            string strGName_p;

            public uint uiGId_f
            {
                get { return uiGId_p; }
                set { uiGId_p = value; }
            }

            public string strGName_f
            {
                get { return strGName_p; }
                set { strGName_p = value; }
            }

            /// <summary>
            /// The number and name come from the "number" and "name" columns of a Group row.
            /// </summary>
            public clsGroup(uint _uiGId, string _strGrpName)
            {
                uiGId_p = _uiGId;
                strGName_p = _strGrpName;
            }
        }

        #endregion Nested Types
    }
}
