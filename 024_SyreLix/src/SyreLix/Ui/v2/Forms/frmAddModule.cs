/*
 * Shows a modal dialog that lists module types from a config-defaults dataset and displays the
 * description of whichever type is selected. The data constructor fills the list and moves the
 * selection while bInitializing_p holds back the selection handler. It then clears the flag and
 * selects the first row, so the handler loads the first description. Each later selection change
 * recomputes deviceTypeIndex and the description text. On OK the selected value is stored in
 * iTypeId, and the caller reads iTypeId and deviceTypeIndex once the dialog closes with OK.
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

namespace SyreLix.Ui.v2.Forms
{
    public class frmAddModule : Form
    {
        /// <summary>
        /// Written only by btnOK_Click. If nothing is selected it becomes 0, because
        /// Convert.ToInt32 turns a null SelectedValue into 0.
        /// </summary>
        public int iTypeId;
        /// <summary>
        /// Null when the parameterless constructor is used; the list then stays empty and no
        /// description is ever loaded.
        /// </summary>
        private dsConfigDefaults objdsConfigDefaults_p;
        /// <summary>
        /// Written only by the selection handler after construction, so it always matches the
        /// current selection's position among rows with the same value.
        /// </summary>
        public int deviceTypeIndex;
        /// <summary>
        /// Stays true until each constructor has finished its setup; while it is set,
        /// lbModTypes_SelectedValueChanged does nothing.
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
            InitializeComponent();
            // No data is bound on this path, so clearing the flag straight away cannot trigger a
            // description lookup.
            bInitializing_p = false;
            vSetUITextValues();
        }
        ///<Summary>Constructor: lists the module types of the defaults</Summary>
        public frmAddModule(dsConfigDefaults _objdsConfigDef)
        {
            InitializeComponent();
            this.objdsConfigDefaults_p = _objdsConfigDef;
            // Must run while the flag is still set, so that binding the rows does not trigger a
            // description lookup.
            vFillModuleTypeList();
            // Selecting index 1 while bInitializing_p is still true makes the later switch to
            // index 0 a real change, so SelectedValueChanged fires once the flag is cleared and
            // the first description is shown.
            if (lbModTypes.Items.Count > 1) lbModTypes.SelectedIndex = 1;
            bInitializing_p = false;
            if (lbModTypes.Items.Count > 0) lbModTypes.SelectedIndex = 0;
            // Runs last, so the localized captions replace the text that InitializeComponent set.
            vSetUITextValues();
        }
        #endregion

        #region "Methods-Private"
        ///<Remarks>sets the labels and text values</Remarks>
        private void vSetUITextValues()
        {
            // A failed lookup is logged, and the remaining labels keep their designer text.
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
                // The same 0 is passed to Get_External_Module_Type_Description in the selection
                // handler.
                objdsConfigDefaults_p.Fill_External_Module_Types(this.lbModTypes, 0);
            }
            catch (Exception exc)
            {
                // After a failed fill the list is empty, and the Items.Count checks in the
                // constructor then skip both selection steps.
                clsLogger.LogMessageToFile(exc);
            }
        }
        #endregion
        private void lbModTypes_SelectedValueChanged(object sender, EventArgs e)
        {
            string strDesc = null;
            try
            {
                // Skipped during construction, when the list is being filled and the selection is
                // forced.
                if (!bInitializing_p)
                {
                    // deviceTypeIndex counts the earlier rows whose column 4 equals the selected
                    // value. It tells apart entries that share a type id. Example: if rows 0 and 2
                    // hold 5 and row 3 (value 5) is selected, the index is 2.
                    deviceTypeIndex = 0;
                    // With no selection, SelectedIndex is -1, so the loop is skipped and the index
                    // stays 0.
                    for (int ii = 0; ii < lbModTypes.SelectedIndex; ii++)
                    {
                        // Column 4 of each row is compared with SelectedValue, both converted to
                        // int.
                        if (Convert.ToInt32(((DataRowView)lbModTypes.Items[ii]).Row.ItemArray[4]) == Convert.ToInt32(lbModTypes.SelectedValue))
                        {
                            deviceTypeIndex++;
                        }
                    }
                    // If this lookup or the Replace below throws, the catch logs it and the label
                    // keeps its previous text.
                    strDesc = objdsConfigDefaults_p.Get_External_Module_Type_Description(lbModTypes.SelectedValue, 0, deviceTypeIndex);
                    // The description text marks line breaks with "<a>". Each one becomes a
                    // newline for the label.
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
                // iTypeId is the result the caller reads after an OK result.
                iTypeId = Convert.ToInt32(lbModTypes.SelectedValue);
                // Setting DialogResult on a modal form closes it. If the conversion above throws,
                // the dialog stays open and the error is only logged.
                DialogResult = DialogResult.OK;
            }
            catch (Exception exc) { clsLogger.LogMessageToFile(exc); }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel's DialogResult is Cancel and it is the form's CancelButton, so Escape
            // closes the dialog the same way.
            this.Close();
        }

        private void lbModTypes_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click goes through btnOK, the AcceptButton, so it gets the same loop
            // expander check as the OK button.
            this.AcceptButton.PerformClick();
        }

        private void frmAddModule_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Help topics are chosen by position in the filtered list, not by module type, so
            // removing rows changes which topic a position maps to. Positions above 12 show no
            // help.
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
                // Positions 7 through 9 share one topic, and positions 10 and 11 share the next.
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

        /// <summary>
        /// Disposes the designer's component container before the base form disposes its controls.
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
        /// Builds the layout and wires the list, button and help events. It makes btnOK the
        /// AcceptButton and btnCancel the CancelButton, which both the double-click handler and the
        /// Escape key rely on.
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
