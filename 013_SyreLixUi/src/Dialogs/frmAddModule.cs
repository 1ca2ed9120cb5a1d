/*
 * Shows a modal dialog in which the user picks an external module type for a panel, and returns
 * the chosen type id to the caller. The full constructor asks the shared defaults dataset to bind
 * the list box. It then copies the bound table and drops rows whose flag for the selected panel
 * type is false. Selecting an entry looks up a description by type id and by the entry's position
 * among earlier entries with the same value. OK accepts only when the current panel says the
 * module can be added. On OK the caller reads iTypeId_f, and the dialog closes with
 * DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using SyreLix.Shared;
using SyreLix.Utility;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Lang;
using BrasaNo;

namespace SyreLix.Ui.Dialogs
{
    public class frmAddModule : Form
    {
        /// <summary>
        /// Type id of the accepted module, set only by btnOK_Click just before DialogResult becomes
        /// OK; callers should read it only after an OK result.
        /// </summary>
        public int iTypeId_f;
        private dsConfigDefaults objdsConfigDefaults_p;
        /// <summary>
        /// Count of list entries above the selection that share its value, recomputed on every
        /// selection change and passed to the description lookup.
        /// </summary>
        public int deviceTypeIndex;
        private DsConfig.PanelType SelPanelType;
        /// <summary>
        /// Panel id passed to CanAddSLCLoopExpander when OK is pressed.
        /// </summary>
        private byte panelID;
        /// <summary>
        /// Starts true so selection events raised while the list is being built do not look up
        /// descriptions; the constructors clear it.
        /// </summary>
        private bool bInitializing_p = true;

        private IContainer components;
        private Label lblAvailModTypes;
        private GroupBox gbModDes;
        private Label lblModDes;
        private Button btnCancel;
        private Button btnOK;
        private ListBox lbModTypes;

        #region CTOR
        ///<Summary>Constructor</Summary>
        public frmAddModule()
        {
            // This constructor binds no data and leaves objdsConfigDefaults_p null, so the list
            // stays empty and the selection handler has nothing to describe.
            InitializeComponent();
            bInitializing_p = false;
            vSetUITextValues();
        }
        public frmAddModule(dsConfigDefaults _objdsConfigDef,DsConfig.PanelType selectedPanelType,byte panelID)
        {
            InitializeComponent();
            this.objdsConfigDefaults_p = _objdsConfigDef;
            SelPanelType = selectedPanelType;
            vFillModuleTypeList();
            // Index 1 is set while bInitializing_p is still true so that the move to index 0 below
            // is a real change. That change raises SelectedValueChanged with the flag cleared,
            // which fills the description for the first entry.
            lbModTypes.SelectedIndex = 1;//In order to fire selection event
            bInitializing_p = false;
            lbModTypes.SelectedIndex = 0;
            this.panelID = panelID;
            vSetUITextValues();
        }
        #endregion

        #region "Methods-Private"
        ///<Remarks>sets the labels and text values</Remarks>
        private void vSetUITextValues()
        {
            // Any failure is logged and the remaining controls keep their designer text, so
            // strings set before the failure stay localized.
            try
            {
                this.Text = clsLang.strGetValue(clsLang.SKSS_ADDMODULE);
                this.lblAvailModTypes.Text = clsLang.strGetValue(clsLang.SKSS_AVMODTYPES);
                this.gbModDes.Text = clsLang.strGetValue(clsLang.SKSS_MODDESC);
                this.btnOK.Text = clsLang.strGetValue(clsLang.SKSS_OK);
                this.btnCancel.Text = clsLang.strGetValue(clsLang.SKSS_CANCEL);

            }
            catch (Exception exc) { clsLogger.LogMessageToFile(exc); }
        }

        ///<Summary>Fills the list box with Module types</Summary>
        private void vFillModuleTypeList()
        {
            try
            {
                // The flag tells the defaults dataset whether the selected type is among the
                // current panel's SED panels; it must be set before the list is bound on the next
                // line.
                objdsConfigDefaults_p.Fill_External_Module_Types_Value(PanelManager.currentPanel.SEDPanels.Contains(SelPanelType));
                objdsConfigDefaults_p.Fill_External_Module_Types(this.lbModTypes, (int)SelPanelType);

                DataTable External_Module_TypesDataTable_Org = new DataTable();
                // Keeps a typed reference to the table that was bound first, so typed rows can be
                // read from it after the list is rebound to a copy.
                if (this.lbModTypes.DataSource is dsConfigDefaults.External_Module_TypesDataTable)
                {
                    External_Module_TypesDataTable_Org = (dsConfigDefaults.External_Module_TypesDataTable)this.lbModTypes.DataSource;
                }
                else if (this.lbModTypes.DataSource is dsConfigDefaults.External_Module_Types_SEDDataTable)
                {
                    External_Module_TypesDataTable_Org = (dsConfigDefaults.External_Module_Types_SEDDataTable)this.lbModTypes.DataSource;
                }
                else if (this.lbModTypes.DataSource is dsConfigDefaults.External_Module_Types_BRARANIXDataTable)
                {
                    External_Module_TypesDataTable_Org = (dsConfigDefaults.External_Module_Types_BRARANIXDataTable)this.lbModTypes.DataSource;
                }
                else if (this.lbModTypes.DataSource is dsConfigDefaults.External_Module_Types_PelratecDataTable)
                {
                    External_Module_TypesDataTable_Org = (dsConfigDefaults.External_Module_Types_PelratecDataTable)this.lbModTypes.DataSource;
                }
                else if (this.lbModTypes.DataSource is dsConfigDefaults.External_Module_Types_EVLARENDataTable)
                {
                    External_Module_TypesDataTable_Org = (dsConfigDefaults.External_Module_Types_EVLARENDataTable)this.lbModTypes.DataSource;
                }
                else if (this.lbModTypes.DataSource is dsConfigDefaults.External_Module_Types_DALLAVIADataTable)
                {
                    External_Module_TypesDataTable_Org = (dsConfigDefaults.External_Module_Types_DALLAVIADataTable)this.lbModTypes.DataSource;
                }


                // Rows are removed from this copy, not from the shared dataset, so the defaults
                // table stays whole for later dialogs.
                DataTable dtExternalModuleList = ((DataTable)this.lbModTypes.DataSource).Copy();
                this.lbModTypes.DataSource = dtExternalModuleList;

                // Walks backwards from the last row so each removal only shifts rows already
                // visited, keeping index iCurRow aligned between the copy and the original table.
                // The loop stops before index 0, so the first row is never filtered out.
                for (int iCurRow = this.lbModTypes.Items.Count - 1; iCurRow > 0; iCurRow--)
                {
                    if (this.lbModTypes.DataSource is dsConfigDefaults.External_Module_TypesDataTable)
                    {
                        dsConfigDefaults.External_Module_TypesRow dsRow = (dsConfigDefaults.External_Module_TypesRow)External_Module_TypesDataTable_Org.Rows[iCurRow];
                        // Only the IFP-family flags come from the row; every other family gets
                        // true, so just the flag matching SelPanelType can cause removal.
                        if (RemoveModule_CheckPanelType(dsRow.IsIFP2000, dsRow.IsIFP2100, dsRow.IsIFP300, dsRow.IsIFP75, dsRow.IsEVRIREX7075
                            , true, true, true, true, true, true, true, true, true, true, true, true))
                        {
                            dtExternalModuleList.Rows.RemoveAt(iCurRow);
                        }
                    }
                    else if (this.lbModTypes.DataSource is dsConfigDefaults.External_Module_Types_SEDDataTable)
                    {
                        dsConfigDefaults.External_Module_Types_SEDRow dsRow = (dsConfigDefaults.External_Module_Types_SEDRow)External_Module_TypesDataTable_Org.Rows[iCurRow];
                        // Only the four SED flags come from the row; the others are true, so a
                        // KAC770, KAC990, KAC880 or KAC880EVS selection decides removal.
                        if (RemoveModule_CheckPanelType(
                            true, true, true, true, true, dsRow.Is6700, dsRow.Is6808, dsRow.Is6820, dsRow.Is6820EVS
                            , true, true, true, true, true, true, true, true
                            ))
                        {
                            dtExternalModuleList.Rows.RemoveAt(iCurRow);
                        }
                    }
                    else if (this.lbModTypes.DataSource is dsConfigDefaults.External_Module_Types_BRARANIXDataTable)
                    {
                        dsConfigDefaults.External_Module_Types_BRARANIXRow dsRow = (dsConfigDefaults.External_Module_Types_BRARANIXRow)External_Module_TypesDataTable_Org.Rows[iCurRow];
                        // Only the two Sylefen flags are read from the row.
                        if (RemoveModule_CheckPanelType(
                            true, true, true, true, true, true, true, true, true, dsRow.IsSylefen2100, dsRow.IsSylefen600
                            , true, true, true, true, true, true
                            ))
                        {
                            dtExternalModuleList.Rows.RemoveAt(iCurRow);
                        }
                    }
                    else if (this.lbModTypes.DataSource is dsConfigDefaults.External_Module_Types_PelratecDataTable)
                    {
                        dsConfigDefaults.External_Module_Types_PelratecRow dsRow = (dsConfigDefaults.External_Module_Types_PelratecRow)External_Module_TypesDataTable_Org.Rows[iCurRow];
                        // Every flag is true here, so no Pelratec row is ever removed.
                        if (RemoveModule_CheckPanelType(
                            true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true
                            ))
                        {
                            dtExternalModuleList.Rows.RemoveAt(iCurRow);
                        }
                    }
                    else if (this.lbModTypes.DataSource is dsConfigDefaults.External_Module_Types_EVLARENDataTable)
                    {
                        dsConfigDefaults.External_Module_Types_EVLARENRow dsRow = (dsConfigDefaults.External_Module_Types_EVLARENRow)External_Module_TypesDataTable_Org.Rows[iCurRow];
                        // Only the three EVLAREN flags come from the row; the DALLAVIA flags take
                        // their default true.
                        if (RemoveModule_CheckPanelType(
                            true, true, true, true, true, true, true, true, true, true, true, dsRow.IsEVLAREN75, dsRow.IsEVLAREN2100, dsRow.IsEVLAREN300
                            , true, true, true
                            ))
                        {
                            dtExternalModuleList.Rows.RemoveAt(iCurRow);
                        }
                    }
                    else if (this.lbModTypes.DataSource is dsConfigDefaults.External_Module_Types_DALLAVIADataTable)
                    {
                        dsConfigDefaults.External_Module_Types_DALLAVIARow dsRow = (dsConfigDefaults.External_Module_Types_DALLAVIARow)External_Module_TypesDataTable_Org.Rows[iCurRow];
                        // Only the three DALLAVIA flags come from the row, passed in the optional
                        // trailing parameters.
                        if (RemoveModule_CheckPanelType(
                            true, true, true, true, true, true, true, true, true, true, true, true, true, true, dsRow.IsDALLAVIA75, dsRow.IsDALLAVIA2100, dsRow.IsDALLAVIA300
                            ))
                        {
                            dtExternalModuleList.Rows.RemoveAt(iCurRow);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }

        /// <summary>
        /// Returns true, meaning remove the row, when the flag for the current SelPanelType is
        /// false. Example: SelPanelType IFP300 and a row with IsIFP300 false gives true, so the row
        /// is dropped. Panel types with no case fall through and return false, so such rows are
        /// always kept.
        /// </summary>
        private bool RemoveModule_CheckPanelType(
            bool IsIFP2000, bool IsIFP2100, bool IsIFP300, bool IsIFP75, bool IsEVRIREX7075
            , bool Is6700, bool Is6808, bool Is6820, bool Is6820EVS
            , bool IsSylefen2100, bool IsSylefen600
            , bool IsEVLAREN75, bool IsEVLAREN2100, bool IsEVLAREN300
            , bool IsDALLAVIA75 = true, bool IsDALLAVIA2100 = true, bool IsDALLAVIA300 = true
            )
        {
            switch (this.SelPanelType)
            {
                case DsConfig.PanelType.IFP2100:
                    if (!IsIFP2100) return true;
                    break;
                case DsConfig.PanelType.EVLAREN2100:
                    if (!IsEVLAREN2100) { return true; }
                    break;
                case DsConfig.PanelType.DALLAVIA2100:
                    if (!IsDALLAVIA2100)
                    {
                        return true;
                    }
                    break;
                case DsConfig.PanelType.IFP300:
                    if (!IsIFP300) return true;
                    break;
                case DsConfig.PanelType.EVLAREN300:
                    if (!IsEVLAREN300)
                    {
                        return true;
                    }
                    break;
                case DsConfig.PanelType.DALLAVIA300:
                    if (!IsDALLAVIA300)
                    {
                        return true;
                    }
                    break;
                case DsConfig.PanelType.IFP75:
                    if (!IsIFP75) return true;
                    break;
                case DsConfig.PanelType.DALLAVIA75:
                    if (!IsDALLAVIA75)
                    {
                        return true;
                    }
                    break;
                case DsConfig.PanelType.EVLAREN75:
                    if (!IsEVLAREN75) return true;
                    break;
                case DsConfig.PanelType.EVRIREX7075:
                    if (!IsEVRIREX7075) return true;
                    break;
                case DsConfig.PanelType.KAC770:
                    if (!Is6700) return true;
                    break;
                case DsConfig.PanelType.KAC990:
                    if (!Is6808) return true;
                    break;
                case DsConfig.PanelType.KAC880:
                    if (!Is6820) return true;
                    break;
                case DsConfig.PanelType.KAC880EVS:
                    if (!Is6820EVS) return true;
                    break;
                case DsConfig.PanelType.SYLEFEN2100:
                    if (!IsSylefen2100) return true;
                    break;
                case DsConfig.PanelType.SYLEFEN600:
                    if (!IsSylefen600) return true;
                    break;
            }
            return false;
        }
        #endregion
        private void lbModTypes_SelectedValueChanged(object sender, EventArgs e)
        {
            string strDesc = null;
            try
            {
                // Skipped while the constructor is still building the list.
                if (!bInitializing_p)
                {
                    deviceTypeIndex = 0;
                    // Counts earlier entries whose fifth column equals the selected value.
                    // Example: with column values 5, 7, 5, 5 and the last entry selected, entries
                    // 0 and 2 match, giving 2.
                    for (int ii = 0; ii < lbModTypes.SelectedIndex; ii++)
                    {
                        if (Convert.ToInt32(((DataRowView)lbModTypes.Items[ii]).Row.ItemArray[4]) == Convert.ToInt32(lbModTypes.SelectedValue))
                        {
                            deviceTypeIndex++;
                        }
                    }
                    strDesc = objdsConfigDefaults_p.Get_External_Module_Type_Description(lbModTypes.SelectedValue, deviceTypeIndex, SelPanelType.ToString());
                    // The description text uses "<a>" as a line-break marker, turned into real
                    // newlines here.
                    strDesc = strDesc.Replace("<a>", Environment.NewLine);
                    lblModDes.Text = strDesc;
                }
            }
            catch (Exception exc) { clsLogger.LogMessageToFile(exc); }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {

                // The panel decides whether this module type fits the panel id and type; when it
                // refuses, DialogResult stays unset, so the dialog stays open for another choice.
                if (PanelManager.currentPanel.CanAddSLCLoopExpander(this.panelID, Convert.ToInt32(lbModTypes.SelectedValue), this.SelPanelType))
                {
                    iTypeId_f = Convert.ToInt32(lbModTypes.SelectedValue);
                    // btnOK has no DialogResult of its own in the designer, so this assignment is
                    // what closes the modal dialog.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("This device does not support selected SLC family. Cannot add module", "SLC Loop expander error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception exc) { clsLogger.LogMessageToFile(exc); }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel also carries DialogResult.Cancel from the designer, so the caller sees
            // Cancel.
            this.Close();
        }

        private void lbModTypes_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // AcceptButton is btnOK, so a double-click goes through the same CanAddSLCLoopExpander
            // check as pressing OK.
            this.AcceptButton.PerformClick();
        }

        private void frmAddModule_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Help ids are chosen by position in the filtered list, not by module type, so a
            // removed row shifts every later entry's help. Positions outside 0 to 12, including no
            // selection (-1), request no help.
            if (this.lbModTypes.SelectedIndex == 0)
            {
                ShowHelp(clsSharedProp.eSKSSHelpIds.NET4100U301);
            }
            else if (this.lbModTypes.SelectedIndex == 1)
            {
                ShowHelp(clsSharedProp.eSKSSHelpIds.NET4100U02);
            }
            else if (this.lbModTypes.SelectedIndex == 2)
            {
                ShowHelp(clsSharedProp.eSKSSHelpIds.NET4100U03);
            }
            else if (this.lbModTypes.SelectedIndex == 3)
            {
                ShowHelp(clsSharedProp.eSKSSHelpIds.NET4100U303);
            }
            else if (this.lbModTypes.SelectedIndex == 4)
            {
                ShowHelp(clsSharedProp.eSKSSHelpIds.NET4100U05);
            }
            else if (this.lbModTypes.SelectedIndex == 5)
            {
                ShowHelp(clsSharedProp.eSKSSHelpIds.NET4100U04);
            }
            else if (this.lbModTypes.SelectedIndex == 6)
            {
                ShowHelp(clsSharedProp.eSKSSHelpIds.NET4100U01);
            }
            else if (this.lbModTypes.SelectedIndex == 7 || this.lbModTypes.SelectedIndex == 8 || this.lbModTypes.SelectedIndex == 9)
            {
                ShowHelp(clsSharedProp.eSKSSHelpIds.NET4100U06);
            }
            else if (this.lbModTypes.SelectedIndex == 10 || this.lbModTypes.SelectedIndex == 11)
            {
                ShowHelp(clsSharedProp.eSKSSHelpIds.NET4100U008);
            }
            else if (lbModTypes.SelectedIndex == 12)
            {
                ShowHelp(clsSharedProp.eSKSSHelpIds.NET4100U07);
            }

        }
        private void ShowHelp(clsSharedProp.eSKSSHelpIds id)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created and disposal comes from Dispose(),
            // not a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers. It sets AcceptButton to btnOK and CancelButton
        /// to btnCancel, which gives Enter and Esc their meaning. The English texts set here are
        /// replaced by vSetUITextValues after construction.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbModDes = new System.Windows.Forms.GroupBox();
            this.lblModDes = new System.Windows.Forms.Label();
            this.lblAvailModTypes = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lbModTypes = new System.Windows.Forms.ListBox();
            this.gbModDes.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbModDes
            // 
            this.gbModDes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbModDes.AutoSize = true;
            this.gbModDes.Controls.Add(this.lblModDes);
            this.gbModDes.Location = new System.Drawing.Point(7, 233);
            this.gbModDes.Margin = new System.Windows.Forms.Padding(0);
            this.gbModDes.Name = "gbModDes";
            this.gbModDes.Size = new System.Drawing.Size(375, 140);
            this.gbModDes.TabIndex = 2;
            this.gbModDes.TabStop = false;
            this.gbModDes.Text = "Module Description";
            // 
            // lblModDes
            // 
            this.lblModDes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblModDes.Location = new System.Drawing.Point(3, 16);
            this.lblModDes.Name = "lblModDes";
            this.lblModDes.Size = new System.Drawing.Size(369, 121);
            this.lblModDes.TabIndex = 3;
            this.lblModDes.Text = "label1";
            // 
            // lblAvailModTypes
            // 
            this.lblAvailModTypes.AutoEllipsis = true;
            this.lblAvailModTypes.AutoSize = true;
            this.lblAvailModTypes.Location = new System.Drawing.Point(4, 5);
            this.lblAvailModTypes.Name = "lblAvailModTypes";
            this.lblAvailModTypes.Size = new System.Drawing.Size(120, 13);
            this.lblAvailModTypes.TabIndex = 1;
            this.lblAvailModTypes.Text = "Available Module Types";
            this.lblAvailModTypes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnCancel.Location = new System.Drawing.Point(197, 379);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.AutoSize = true;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnOK.Location = new System.Drawing.Point(118, 379);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lbModTypes
            // 
            this.lbModTypes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbModTypes.FormattingEnabled = true;
            this.lbModTypes.Location = new System.Drawing.Point(7, 23);
            this.lbModTypes.Name = "lbModTypes";
            this.lbModTypes.Size = new System.Drawing.Size(375, 199);
            this.lbModTypes.TabIndex = 0;
            this.lbModTypes.SelectedValueChanged += new System.EventHandler(this.lbModTypes_SelectedValueChanged);
            this.lbModTypes.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbModTypes_MouseDoubleClick);
            // 
            // frmAddModule
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(389, 407);
            this.Controls.Add(this.lbModTypes);
            this.Controls.Add(this.gbModDes);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblAvailModTypes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddModule";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add SBUS Module...";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmAddModule_HelpRequested);
            this.gbModDes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
