/*
 * Lets the user view and edit the daylight-saving start and end week and month for one panel. The
 * data constructor fills the four combo boxes from the supplied defaults object, then finds the
 * panel's record and preselects its stored values. That record is kept in adrDST_p, where
 * vPopulateDST puts it and vSaveDSTRules later writes the OK choices back. Every step catches and
 * logs its own exceptions, so a failure leaves the dialog open with whatever it had loaded.
 */
using SyreLix.Dal.v5.Schemas;
using SyreLix.Lang;
using SyreLix.Utility;
using System;
using System.Data;
using System.Windows.Forms;

namespace SyreLix.Ui.Dialogs {
    public class frmDSTRules : Form {
        private dsConfigDefaults objdsConfigDefaults_p;
        private byte bytePanelID_p;
        /// <summary>
        /// Rows found by vPopulateDST; only element 0 is read and written.
        /// </summary>
        private DataRow[] adrDST_p;
        private System.ComponentModel.IContainer components;
        private GroupBox gbDSTStart;
        private Label lblDSTStartMonth;
        private Label lblDSTStartWeek;
        private GroupBox gbDSTEnd;
        private Button btnCancel;
        private Label lblDSTEndMonth;
        private Label lblDSTEndWeek;
        private Button btnOK;
        private ComboBox cboDSTStartWeek;
        private ComboBox cboDSTStartMonth;
        private ComboBox cboDSTEndMonth;
        private ComboBox cboDSTEndWeek;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel3;

        /// <summary>
        /// Sets captions only and loads no data, so adrDST_p stays null.
        /// </summary>
        public frmDSTRules() {
            InitializeComponent();
            vSetUIText();
        }

        public frmDSTRules(dsConfigDefaults _objdsConfigDef, byte _bytePID) {
            InitializeComponent();
            vSetUIText();
            bytePanelID_p = _bytePID;
            objdsConfigDefaults_p = _objdsConfigDef;
            // The lists are filled before vPopulateDST, because setting SelectedValue can only
            // pick an entry once the combo holds its items.
            vFillDSTList();
            vPopulateDST();
        }

        /// <summary>
        /// All captions share one try block, so a failed lookup leaves that caption and the ones
        /// after it with their designer text.
        /// </summary>
        private void vSetUIText() {
            try {
                Text = (clsLang.strGetValue(clsLang.SKSS_DSTRULES));
                gbDSTStart.Text = (clsLang.strGetValue(clsLang.SKSS_DSTSTART));
                lblDSTStartWeek.Text = (clsLang.strGetValue(clsLang.SKSS_WEEK));
                lblDSTStartMonth.Text = (clsLang.strGetValue(clsLang.SKSS_MONTH));
                gbDSTEnd.Text = (clsLang.strGetValue(clsLang.SKSS_DSTEND));
                lblDSTEndWeek.Text = (clsLang.strGetValue(clsLang.SKSS_WEEK));
                lblDSTEndMonth.Text = (clsLang.strGetValue(clsLang.SKSS_MONTH));
                btnOK.Text = (clsLang.strGetValue(clsLang.SKSS_OK));
                btnCancel.Text = (clsLang.strGetValue(clsLang.SKSS_CANCEL));
            }
            catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void vPopulateDST() {
            string strFilter = string.Empty;
            int iSKId = default;

            // If no header row matches, this one-element array keeps a null entry, the reads below
            // throw, the error is logged, and the combos keep their default selection.
            adrDST_p = new DataRow[1];

            try {
                //Get SKId
                strFilter = "[fhdrPid] = '" + bytePanelID_p.ToString() + "' AND [fhdrDataType] = '" + Convert.ToUInt16(PanelInterface.Enums.flashDataType.sktRangeDST).ToString() + "'";
                DataRow[] dr = PanelManager.currentPanel.OLDDSCONFIG.Tables["flashHeader"].Select(strFilter);
                //Get Panel Record using SKId
                if (dr.Length != 0) {
                    iSKId = Convert.ToInt32(dr[0]["SKId"]);
                    strFilter = "[SKId] = " + iSKId.ToString();

                    adrDST_p = PanelManager.currentPanel.OLDDSCONFIG.Tables["PcAccountInfo"].Select(strFilter);
                }

                if ((adrDST_p != null) && (adrDST_p.Length != 0)) {
                    cboDSTStartMonth.SelectedValue = Convert.ToByte(adrDST_p[0]["DSTStartMonth"]);
                    cboDSTStartWeek.SelectedValue = Convert.ToByte(adrDST_p[0]["DSTStartWeek"]);
                    cboDSTEndMonth.SelectedValue = Convert.ToByte(adrDST_p[0]["DSTEndMonth"]);
                    cboDSTEndWeek.SelectedValue = Convert.ToByte(adrDST_p[0]["DSTEndWeek"]);
                }
            }
            catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void vSaveDSTRules() {
            try {
                // SelectedValue is stored as it comes from the combo, so the column receives
                // whatever value type the filled lists use.
                adrDST_p[0]["DSTStartMonth"] = cboDSTStartMonth.SelectedValue;
                adrDST_p[0]["DSTStartWeek"] = cboDSTStartWeek.SelectedValue;
                adrDST_p[0]["DSTEndMonth"] = cboDSTEndMonth.SelectedValue;
                adrDST_p[0]["DSTEndWeek"] = cboDSTEndWeek.SelectedValue;
                // AcceptChanges marks these edits as unchanged, so later change tracking on this
                // table will not report them.
                PanelManager.currentPanel.OLDDSCONFIG.Tables["PcAccountInfo"].AcceptChanges();
            }
            catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void vFillDSTList() {
            try {
                objdsConfigDefaults_p.Fill_DST_StartWeek(cboDSTStartWeek);
                objdsConfigDefaults_p.Fill_DST_StartMonth(cboDSTStartMonth);

                objdsConfigDefaults_p.Fill_DST_EndWeek(cboDSTEndWeek);
                objdsConfigDefaults_p.Fill_DST_EndMonth(cboDSTEndMonth);
            }
            catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void btnOK_Click(object sender, EventArgs e) {
            // btnOK has DialogResult OK, so the form closes after this returns whether or not the
            // save succeeded.
            vSaveDSTRules();
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            // No row values are written on this path; only the OK handler changes the record.
            Close();
        }

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The outer table puts the start and end group boxes in rows 0 and 1 across both columns
        /// and the buttons in row 2. AcceptButton and CancelButton map Enter and Esc to OK and
        /// Cancel.
        /// </summary>
        private void InitializeComponent() {
            gbDSTStart = new System.Windows.Forms.GroupBox();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            cboDSTStartMonth = new System.Windows.Forms.ComboBox();
            lblDSTStartWeek = new System.Windows.Forms.Label();
            lblDSTStartMonth = new System.Windows.Forms.Label();
            cboDSTStartWeek = new System.Windows.Forms.ComboBox();
            gbDSTEnd = new System.Windows.Forms.GroupBox();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            cboDSTEndMonth = new System.Windows.Forms.ComboBox();
            lblDSTEndWeek = new System.Windows.Forms.Label();
            lblDSTEndMonth = new System.Windows.Forms.Label();
            cboDSTEndWeek = new System.Windows.Forms.ComboBox();
            btnCancel = new System.Windows.Forms.Button();
            btnOK = new System.Windows.Forms.Button();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            gbDSTStart.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            gbDSTEnd.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // gbDSTStart
            // 
            gbDSTStart.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(gbDSTStart, 2);
            gbDSTStart.Controls.Add(tableLayoutPanel2);
            gbDSTStart.Dock = System.Windows.Forms.DockStyle.Fill;
            gbDSTStart.Location = new System.Drawing.Point(3, 3);
            gbDSTStart.Name = "gbDSTStart";
            gbDSTStart.Size = new System.Drawing.Size(279, 73);
            gbDSTStart.TabIndex = 1;
            gbDSTStart.TabStop = false;
            gbDSTStart.Text = "DST Start";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.33834F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.66165F));
            tableLayoutPanel2.Controls.Add(cboDSTStartMonth, 1, 1);
            tableLayoutPanel2.Controls.Add(lblDSTStartWeek, 0, 0);
            tableLayoutPanel2.Controls.Add(lblDSTStartMonth, 0, 1);
            tableLayoutPanel2.Controls.Add(cboDSTStartWeek, 1, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.Size = new System.Drawing.Size(273, 54);
            tableLayoutPanel2.TabIndex = 1;
            // 
            // cboDSTStartMonth
            // 
            cboDSTStartMonth.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboDSTStartMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboDSTStartMonth.FormattingEnabled = true;
            cboDSTStartMonth.Location = new System.Drawing.Point(99, 30);
            cboDSTStartMonth.Name = "cboDSTStartMonth";
            cboDSTStartMonth.Size = new System.Drawing.Size(171, 21);
            cboDSTStartMonth.TabIndex = 2;
            // 
            // lblDSTStartWeek
            // 
            lblDSTStartWeek.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblDSTStartWeek.AutoEllipsis = true;
            lblDSTStartWeek.AutoSize = true;
            lblDSTStartWeek.Location = new System.Drawing.Point(3, 7);
            lblDSTStartWeek.Name = "lblDSTStartWeek";
            lblDSTStartWeek.Size = new System.Drawing.Size(90, 13);
            lblDSTStartWeek.TabIndex = 0;
            lblDSTStartWeek.Text = "Week :";
            lblDSTStartWeek.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDSTStartMonth
            // 
            lblDSTStartMonth.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblDSTStartMonth.AutoEllipsis = true;
            lblDSTStartMonth.AutoSize = true;
            lblDSTStartMonth.Location = new System.Drawing.Point(3, 34);
            lblDSTStartMonth.Name = "lblDSTStartMonth";
            lblDSTStartMonth.Size = new System.Drawing.Size(90, 13);
            lblDSTStartMonth.TabIndex = 0;
            lblDSTStartMonth.Text = "Month";
            lblDSTStartMonth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboDSTStartWeek
            // 
            cboDSTStartWeek.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboDSTStartWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboDSTStartWeek.FormattingEnabled = true;
            cboDSTStartWeek.Location = new System.Drawing.Point(99, 3);
            cboDSTStartWeek.Name = "cboDSTStartWeek";
            cboDSTStartWeek.Size = new System.Drawing.Size(171, 21);
            cboDSTStartWeek.TabIndex = 1;
            // 
            // gbDSTEnd
            // 
            gbDSTEnd.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(gbDSTEnd, 2);
            gbDSTEnd.Controls.Add(tableLayoutPanel3);
            gbDSTEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            gbDSTEnd.Location = new System.Drawing.Point(3, 82);
            gbDSTEnd.Name = "gbDSTEnd";
            gbDSTEnd.Size = new System.Drawing.Size(279, 74);
            gbDSTEnd.TabIndex = 2;
            gbDSTEnd.TabStop = false;
            gbDSTEnd.Text = "DST End";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.AutoSize = true;
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.96241F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65.0376F));
            tableLayoutPanel3.Controls.Add(cboDSTEndMonth, 1, 1);
            tableLayoutPanel3.Controls.Add(lblDSTEndWeek, 0, 0);
            tableLayoutPanel3.Controls.Add(lblDSTEndMonth, 0, 1);
            tableLayoutPanel3.Controls.Add(cboDSTEndWeek, 1, 0);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(3, 16);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel3.Size = new System.Drawing.Size(273, 55);
            tableLayoutPanel3.TabIndex = 1;
            // 
            // cboDSTEndMonth
            // 
            cboDSTEndMonth.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboDSTEndMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboDSTEndMonth.FormattingEnabled = true;
            cboDSTEndMonth.Location = new System.Drawing.Point(98, 30);
            cboDSTEndMonth.Name = "cboDSTEndMonth";
            cboDSTEndMonth.Size = new System.Drawing.Size(172, 21);
            cboDSTEndMonth.TabIndex = 2;
            // 
            // lblDSTEndWeek
            // 
            lblDSTEndWeek.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblDSTEndWeek.AutoEllipsis = true;
            lblDSTEndWeek.AutoSize = true;
            lblDSTEndWeek.Location = new System.Drawing.Point(3, 7);
            lblDSTEndWeek.Name = "lblDSTEndWeek";
            lblDSTEndWeek.Size = new System.Drawing.Size(89, 13);
            lblDSTEndWeek.TabIndex = 0;
            lblDSTEndWeek.Text = "Week :";
            lblDSTEndWeek.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDSTEndMonth
            // 
            lblDSTEndMonth.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblDSTEndMonth.AutoEllipsis = true;
            lblDSTEndMonth.AutoSize = true;
            lblDSTEndMonth.Location = new System.Drawing.Point(3, 34);
            lblDSTEndMonth.Name = "lblDSTEndMonth";
            lblDSTEndMonth.Size = new System.Drawing.Size(89, 13);
            lblDSTEndMonth.TabIndex = 0;
            lblDSTEndMonth.Text = "Month";
            lblDSTEndMonth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboDSTEndWeek
            // 
            cboDSTEndWeek.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboDSTEndWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboDSTEndWeek.FormattingEnabled = true;
            cboDSTEndWeek.Location = new System.Drawing.Point(98, 3);
            cboDSTEndWeek.Name = "cboDSTEndWeek";
            cboDSTEndWeek.Size = new System.Drawing.Size(172, 21);
            cboDSTEndWeek.TabIndex = 1;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            btnCancel.AutoSize = true;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            btnCancel.Location = new System.Drawing.Point(145, 162);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // btnOK
            // 
            btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            btnOK.AutoSize = true;
            btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            btnOK.Location = new System.Drawing.Point(64, 162);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 3;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += btnOK_Click;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(gbDSTStart, 0, 0);
            tableLayoutPanel1.Controls.Add(gbDSTEnd, 0, 1);
            tableLayoutPanel1.Controls.Add(btnCancel, 1, 2);
            tableLayoutPanel1.Controls.Add(btnOK, 0, 2);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 41.95045F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 42.71333F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.33622F));
            tableLayoutPanel1.Size = new System.Drawing.Size(285, 189);
            tableLayoutPanel1.TabIndex = 3;
            // 
            // frmDSTRules
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(285, 195);
            Controls.Add(tableLayoutPanel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmDSTRules";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "DST Rules";
            gbDSTStart.ResumeLayout(false);
            gbDSTStart.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            gbDSTEnd.ResumeLayout(false);
            gbDSTEnd.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
