namespace SyreLix.Ui.v2.Forms
{
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using SyreLix.Utility;
    using BrasaNo;
    using SyreLix.Shared;
    #endregion

    /// <summary>
    /// Creates a new Template with a list of Output Groups that are selected from the list of available ones
    /// Existing templates can be modified as well
    /// </summary>
    public partial class frmOpgTemplate : Form
    {
        #region Class Variables
        /// <summary>
        /// For creating new lists of selected and available groups.
        /// Needed for the List View Control.
        /// </summary>
        List<clsGroup> listAvailList;
        List<clsGroup> listSelList;
        clsGroup objGroup;
        //For knowing if the user wants to add or modify.
        private byte byteSelPID;
        bool bAdd;
        bool bEnterDown;
        //Flat list of DataRows for the template's group selection info.
        DataRow[] drTemplate;
        //Dataset for Configuration file handling
        public DsConfig dsConfiguration;
        //Comma separated list of the Output Groups selected for the template on its save.
        public String strOpgList;
        public Byte byteTemplateID;
        public String strOpgTemplateName;
        #endregion

        #region Constructor
        public frmOpgTemplate()
        {
            InitializeComponent();
            vSetFieldValidation();
        }

        //constructor for initializing all parameters
        public frmOpgTemplate(DsConfig dsConfig, Byte byteSelPanel, int iFlashVersion)
        {
            InitializeComponent();
            vSetFieldValidation();
            try
            {
                dsConfiguration = new DsConfig();
                // Copy takes the schema and data, so all edits go to this copy and the caller's
                // dataset stays as it was until it reads dsConfiguration back after OK.
                dsConfiguration = (DsConfig)dsConfig.Copy();
                byteSelPID = byteSelPanel;
                // Column 0 shows the group ID and column 1 the name. SaveTemplates builds the
                // "opg" column names from column 0's text, so the ID must stay the first column.
                lvAvailableList.AllColumns[0].AspectGetter = delegate(Object x) { return ((clsGroup)x).uiGId; };
                lvAvailableList.AllColumns[1].AspectGetter = delegate(Object x) { return ((clsGroup)x).strGName; };
                lvSelList.AllColumns[0].AspectGetter = delegate(Object x) { return ((clsGroup)x).uiGId; };
                lvSelList.AllColumns[1].AspectGetter = delegate(Object x) { return ((clsGroup)x).strGName; };
                lvAvailableList.Sort(0);
                lvAvailableList.Sorting = SortOrder.Ascending;
                lvSelList.Sort(0);
                lvSelList.Sorting = SortOrder.Ascending;
                // A version above 1 takes NAME_V2_LEN, and 1 or below takes OTHER_NAME_LEN.
                // MaxLength limits only what the user types, not Text set in code.
                if (iFlashVersion > 1)
                {
                    tbTemplateName.MaxLength = Convert.ToByte(DsConfig.eMinMaxMiscConstants.NAME_V2_LEN);
                }
                else
                {
                    tbTemplateName.MaxLength = Convert.ToByte(DsConfig.eMinMaxMiscConstants.OTHER_NAME_LEN);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Description	: To set field validation to all the text box controls 
        /// </summary>
        private void vSetFieldValidation()
        {
            try
            {
                this.tbTemplateName.KeyPress += new KeyPressEventHandler(clsValidations.ValidateNameFields);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Description	: This method populates the list view controls with the available Output Groups and Template Selection info in the Configuration dataset.
        /// </summary>
        private void PopulateGroupList()
        {
            int iSkID=0;
            uint uiGrpID=0;
            String strSelString = null,strOPGVal = "opg";
            //Create the lists anew each time the form is opened.
            this.listAvailList = new List<clsGroup>();
            this.listSelList = new List<clsGroup>();
            try
            {
                //1. Populating Available Output Groups
                iSkID = dsConfiguration.FindGroupSKID(byteSelPID);
                // Concatenating true gives "[visible] = True", which the DataTable filter reads as
                // a boolean, so hidden groups never reach either list.
                strSelString = "[SKId] = " + iSkID + " AND " + "[visible] = " + true;
                DataRow[] DRGrps = dsConfiguration.Tables["Group"].Select(strSelString, "number ASC");
                //2. Get selection info for template
                iSkID = dsConfiguration.FindOpgTemplateSKID(byteSelPID);
                // Group rows and template rows each have their own SKId for the same panel. Only
                // the first matching template row is ever used.
                strSelString = "[SKId] = " + iSkID + " AND " + "[number] = " + byteTemplateID;
                drTemplate = dsConfiguration.Tables["OpgTemplate"].Select(strSelString);
                //3. Fill Listview for available and selected groups
                for (int i = 0; i < DRGrps.Length; i++)
                {
                    // Each group number N maps to template column "opgN". A number above 65535
                    // makes Convert throw, and the lists keep whatever was added before that
                    // point.
                    uiGrpID = Convert.ToUInt16(DRGrps[i]["number"]);
                    strOPGVal = "opg" + uiGrpID.ToString();
                    objGroup = new clsGroup(uiGrpID, Convert.ToString(DRGrps[i]["name"]));
                    if (drTemplate.Length > 0)
                    {
                        // for existing templates, fill based on template selection info
                        if (drTemplate[0][strOPGVal] != DBNull.Value)
                        {
                            if (!Convert.ToBoolean(drTemplate[0][strOPGVal]))
                            {
                                // If not selected for the template -> Available Group
                                listAvailList.Add(objGroup);
                            }
                            else
                            {
                                // If selected for the template -> Selected Group
                                listSelList.Add(objGroup);
                            }
                        }
                        else
                        {
                            //if not selected for the template, add to Available Outputs
                            listAvailList.Add(objGroup);
                        }
                    }
                    else
                    {
                        //for new templates, put all the Groups to the Available Outputs
                        listAvailList.Add(objGroup);
                    }
                }
                //4 If we are modifying a previously defined template
                tbTemplateNo.Text = byteTemplateID.ToString();
                // This appends to the designer text. It stays correct only because Load runs once
                // per form instance.
                lblTemplateInst.Text += (byteTemplateID.ToString());
                if (bAdd == true)
                {
                    // For ID 3 this gives "Template 3". It is not cut to MaxLength.
                    tbTemplateName.Text = "Template " + byteTemplateID.ToString();
                }
                else
                {
                    if (drTemplate.Length > 0)
                    {
                        tbTemplateName.Text = Convert.ToString(drTemplate[0]["name"]);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            //5. Finally, put the new lists to the ListView controls.
            lvAvailableList.SetObjects(listAvailList);
            lvSelList.SetObjects(listSelList);
        }

        /// <summary>
        /// Description	: This method adds a new Template (a row) to the OpgTemplates DataRow Collection or updates the existing one. Selected Groups are set to true; for existing templates the available ones are set to false.
        /// </summary>
        private void SaveTemplates()
        {
            String strOPGVal = "opg";
            int iSelectedCount = 0;
            {
                // If no group is selected, strOpgList stays null rather than empty. Three groups
                // 2, 5 and 7 give "2,5,7".
                strOpgList = null;
                //The Output Groups are inserted to the Key List in the order of their IDs.
                lvSelList.Sort(0);
                lvSelList.Sorting = SortOrder.Ascending;
                // for new templates, add a template row and fill it up with the selected Output Groups.
                if (bAdd == true)
                {
                    try
                    {
                        // NewRow gives every opg column its DataColumn default, so a new template
                        // writes true only for selected groups and never writes false.
                        DataRow drNewTemplate = dsConfiguration.Tables["OpgTemplate"].NewRow();
                        drNewTemplate["SKId"] = dsConfiguration.FindOpgTemplateSKID(byteSelPID);
                        drNewTemplate["number"] = byteTemplateID;
                        drNewTemplate["name"] = tbTemplateName.Text;
                        for (int i = 0; i < lvSelList.Items.Count; i++)
                        {
                            // Mark all selected outputs with true in the selected list items
                            iSelectedCount++;
                            // Items[i].Text is the column 0 ID text, so group 5 maps to column
                            // "opg5". A column missing from the table throws and is logged, and
                            // the row is not added.
                            strOPGVal = "opg" + lvSelList.Items[i].Text;
                            drNewTemplate[strOPGVal] = true;
                            //Append the OPGID to the OPGKEY List
                            strOpgList += lvSelList.Items[i].Text;
                            if(iSelectedCount != lvSelList.Items.Count)
                            {
                                strOpgList += ",";
                            }
                        }
                        dsConfiguration.Tables["OpgTemplate"].Rows.Add(drNewTemplate);
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }
                }
                else
                {
                    // When we are modifying an existing template, only unselect the unselected ones. Otherwise default values can be overwritten.
                    try
                    {
                        // mark the selected groups as "true"
                        for (int i = 0; i < lvSelList.Items.Count; i++)
                        {
                            // This branch uses the row PopulateGroupList found for byteTemplateID.
                            // The lists must not be rebuilt between load and save.
                            iSelectedCount++;
                            strOPGVal = "opg" + lvSelList.Items[i].Text;
                            drTemplate[0][strOPGVal] = true;
                            //Append the OPGID to the OPGKEY List
                            strOpgList += lvSelList.Items[i].Text;
                            if (iSelectedCount != lvSelList.Items.Count)
                            {
                                strOpgList += ",";
                            }
                        }
                        // mark the available (un-selected) groups as "false"
                        for (int i = 0; i < lvAvailableList.Items.Count; i++)
                        {
                            // Only groups listed as available are cleared. opg columns for groups
                            // not shown, such as hidden ones, keep their stored values.
                            strOPGVal = "opg" + lvAvailableList.Items[i].Text;
                            drTemplate[0][strOPGVal] = false;
                        }
                        //Edit the Template name
                        drTemplate[0]["name"] = tbTemplateName.Text;
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }
                }
                //Record the name of the new / modified template
                strOpgTemplateName = tbTemplateName.Text;
                // This marks the added or edited rows as Unchanged, so RowState and GetChanges on
                // this copy will not report them.
                dsConfiguration.Tables["OpgTemplate"].AcceptChanges();
            }
        }

        /// <summary>
        /// Description	: This method works for determining the appropriate Template ID for new Templates.
        /// </summary>
        /// <returns>new Template ID</returns>
        private Byte GetNextOpgTemplateID()
        {
            //Template ID = previous available Template ID + 1.
            byte bytePreviousTemplateID = 0;
            byte byteCurrentTemplateID = 0;
            int i = 0;
            string strSelString;
            DataRow[] DRTemps;
            int iTmpSkID = 0;
            try
            {
                // Only templates under this panel's template SKId count. IDs are chosen per panel.
                iTmpSkID = dsConfiguration.FindOpgTemplateSKID(byteSelPID);
                strSelString = "[SKId] = " + iTmpSkID;
                DRTemps = dsConfiguration.Tables["OpgTemplate"].Select(strSelString,"number ASC");
                if (DRTemps.Length > 0)
                {
                    // Rows are sorted by number, so the walk below finds the lowest gap above 0.
                    byteCurrentTemplateID = Convert.ToByte(DRTemps[i]["number"]);
                    if (DRTemps.Length == 1)
                    {
                        // With a single row, number 0 or 1 gives 2, and any higher number gives 1.
                        // For example, a lone template 5 yields 1.
                        if (byteCurrentTemplateID <= 1)
                        {
                            byteTemplateID = Convert.ToByte(byteCurrentTemplateID + 1);
                        }
                        else
                        {
                            byteTemplateID = Convert.ToByte(bytePreviousTemplateID + 1);
                        }
                    }
                    else
                    {
                        while (i != DRTemps.Length)
                        {
                            // The walk continues while numbers run 1, 2, 3 and so on without a
                            // break. For 1, 2, 4 it stops at 4 and yields 3. For 1, 2, 3 the value
                            // left from the last step is 4.
                            if (byteCurrentTemplateID == (bytePreviousTemplateID + 1))
                            {
                                bytePreviousTemplateID = byteCurrentTemplateID;
                                byteCurrentTemplateID = Convert.ToByte(DRTemps[++i]["number"]);
                                byteTemplateID = Convert.ToByte(byteCurrentTemplateID + 1);
                            }
                            else
                            {
                                // The first number that breaks the run means
                                // bytePreviousTemplateID + 1 is free.
                                byteTemplateID = Convert.ToByte(bytePreviousTemplateID + 1);
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // if this is the first template, the default value is 1
                    byteTemplateID = 1;
                }
            }
            catch (Exception ex)
            {
                // A number above 255 makes Convert.ToByte throw. byteTemplateID then keeps
                // whatever it held last.
                clsLogger.LogMessageToFile(ex);
            }
            // The new ID is also stored in byteTemplateID, which is what Load relies on.
            return byteTemplateID;
        }

        #endregion

        #region Form Event Handlers

        /// <summary>
        /// Description: Select Output List Button
        /// </summary>
        private void btnSelOne_Click(object sender, EventArgs e)
        {
            try
            {
                //Put the selected item in the Selected List and remove it from the AvailableList.
                for (int i = 0; i < lvAvailableList.SelectedObjects.Count; i++)
                {
                    // clsGroup does not override Equals, so Remove matches the same instance that
                    // Add just moved. Each group object lives in exactly one list.
                    listSelList.Add((clsGroup)lvAvailableList.SelectedObjects[i]);
                    listAvailList.Remove((clsGroup)lvAvailableList.SelectedObjects[i]);
                }
                lvAvailableList.SetObjects(listAvailList);
                lvSelList.SetObjects(listSelList);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Description: Select All Output Lists Button
        /// </summary>
        private void btnSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                //Put all the available items in the Selected List and remove it from the AvailableList.
                for (int i = 0; i < listAvailList.Count; i++)
                {
                    // The same instances move across, so the ID/name pairs stay identical.
                    listSelList.Add(listAvailList[i]);
                }
                listAvailList.Clear();
                lvSelList.SetObjects(listSelList);
                lvAvailableList.SetObjects(listAvailList);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Description: De-Select Output List Button
        /// </summary>
        private void btnDeSelOne_Click(object sender, EventArgs e)
        {
            try
            {
                //If the item has been previously selected, put it back to the Available List and remove it from the SelectedList.
                for (int i = 0; i < lvSelList.SelectedObjects.Count; i++)
                {
                    listAvailList.Add((clsGroup)lvSelList.SelectedObjects[i]);
                    listSelList.Remove((clsGroup)lvSelList.SelectedObjects[i]);
                }
                lvAvailableList.SetObjects(listAvailList);
                lvSelList.SetObjects(listSelList);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Description: De-Select All Outputs Lists Button
        /// </summary>
        private void btnDeSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                //Put all previously selected items back to the Available List and clear the SelectedList.
                for (int i = 0; i < listSelList.Count; i++)
                {
                    listAvailList.Add(listSelList[i]);
                }
                listSelList.Clear();
                lvAvailableList.SetObjects(listAvailList);
                lvSelList.SetObjects(listSelList);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        ///	OK button to save the changes and exit
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            SaveTemplates();
        }

        /// <summary>
        /// After loading the form, determine whether a new template is added or an existing one is edited, then fill the lists
        /// </summary>
        private void frmOpgTemplate_Load(object sender, EventArgs e)
        {
            // byteTemplateID 0 on load means a new template is added. Any other value opens that
            // template for editing.
            if (byteTemplateID == 0)
            {
                //The default  template ID should be reassigned when new template is added.
                GetNextOpgTemplateID();
                // bAdd is set only here, which decides whether SaveTemplates adds a row or edits
                // drTemplate[0].
                bAdd = true;
            }
            else
            {
                this.Text = "Edit Group Template";
            }
            // This must run after the ID is settled, because its queries, the ID box and the
            // default name all use byteTemplateID.
            PopulateGroupList();
        }

        /// <summary>
        /// Perform OK button when enter button is pressed.
        /// </summary>
        private void frmOpgTemplate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                bEnterDown = true;
            }
        }

        private void frmOpgTemplate_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Enter (key code 13) pressed in any child control of this
            // dialog also reaches this handler.
            if (e.KeyValue == 13 && bEnterDown)
            {
                bEnterDown = false;
                this.btnOK.PerformClick();
            }
        }

        /// <summary>
        /// resize List View columns when form is resized
        /// </summary>
        private void frmOpgTemplate_Resize(object sender, EventArgs e)
        {
            try
            {
                // Each list's width, less a scrollbar, is split between its two columns. A client
                // width of 214 with a 17-pixel scrollbar gives 98 each.
                this.olvColumn1.Width = (this.lvAvailableList.ClientSize.Width - SystemInformation.VerticalScrollBarWidth) / 2;
                this.olvColumn2.Width = (this.lvAvailableList.ClientSize.Width - SystemInformation.VerticalScrollBarWidth) / 2;
                this.olvColumn3.Width = (this.lvSelList.ClientSize.Width - SystemInformation.VerticalScrollBarWidth) / 2;
                this.olvColumn4.Width = (this.lvSelList.ClientSize.Width - SystemInformation.VerticalScrollBarWidth) / 2;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Mouse Double Click event handler for "Available OPG " List
        /// </summary>
        private void lvAvailableList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click moves whatever rows are selected in the available list, the same as
            // the ">" button.
            this.btnSelOne_Click(this, e);
        }

        /// <summary>
        /// Mouse Double Click event handler for "Selected OPG " List
        /// </summary>
        private void lvSelList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click moves whatever rows are selected in the selected list back, the same
            // as the "<" button.
            this.btnDeSelOne_Click(this, e);
        }
        #endregion

        /// <summary>
        /// This is a view item for the list controls. Equality is by reference, which the move
        /// buttons depend on.
        /// </summary>
        private class clsGroup
        {
            public uint uiGId
            {
                get; set;
            }
            public string strGName
            {
                get; set;
            }

            public clsGroup(uint uiGId, string strGrpName)
            {
                this.uiGId = uiGId;
                this.strGName = strGrpName;
            }
        }
    }
}
