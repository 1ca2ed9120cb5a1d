/*
 * Shows and edits a panel's DST start and end week and month, which are stored in the
 * PcAccountInfo row reached through the panel's flashHeader entry. The three-argument constructor
 * fills the four drop-down lists from dsConfigDefaults and then selects the stored values. OK
 * copies the selected values back into that same row of the caller's DsConfig. Cancel writes
 * nothing. All data steps log their exceptions instead of raising them.
 */
namespace SyreLix.Ui.v2.Forms
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using SyreLix.Dal.v5.Schemas;
    using SyreLix.Lang;
    using BrasaNo;


    /// <summary>
    /// UI for DST Rules
    /// </summary>

    public class frmDSTRules : Form
    {
        #region global variables

        /// <summary>
        /// Set only by the three-argument constructor. It is used as a quoted literal in the
        /// flashHeader filter.
        /// </summary>
        private byte bytePanelID_p;
        /// <summary>
        /// These are the matching PcAccountInfo rows. Only index 0 is read and written.
        /// </summary>
        private DataRow[] adrDST_p;
        /// <summary>
        /// This is the same object the caller passed in, so the caller sees every write made
        /// through this field.
        /// </summary>
        public DsConfig dsConfiguration;
        /// <summary>
        /// This is the source of the list items. Its Fill_ methods decide the value type that
        /// SelectedValue must match.
        /// </summary>
        private dsConfigDefaults objdsConfigDefaults_p;
        #endregion global variables

        #region Designer variables

        private IContainer components;
        private GroupBox gbDSTStart;
        private Label lblDSTStartMonth;
        private Label lblDSTStartWeek;
        private GroupBox gbDSTEnd;
        private Button btnCancel;
        private Label lblDSTEndMonth;
        private Label lblDSTEndWeek;
        private Button btnOK;
        /// <summary>
        /// All four drop-downs use DropDownList style, so a value can only come from the filled
        /// list items.
        /// </summary>
        private ComboBox cboDSTStartWeek;
        private ComboBox cboDSTStartMonth;
        private ComboBox cboDSTEndMonth;
        private ComboBox cboDSTEndWeek;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel3;
        #endregion Designer variables

        #region CONSTRUCTOR
        /// <summary>
        /// Only the UI text is set here. The configuration fields stay unset and the lists stay
        /// empty.
        /// </summary>
        public frmDSTRules()
        {
            this.InitializeComponent();
            this.vSetUIText();
        }

        /// <summary>
        /// Lists are filled before the stored values are shown, because SelectedValue can only pick
        /// an item that is already in a list.
        /// </summary>
        public frmDSTRules(dsConfigDefaults _objdsConfigDef, DsConfig _dsConfig, byte _bytePID)
        {
            this.InitializeComponent();
            this.vSetUIText();
            this.bytePanelID_p = _bytePID;
            this.objdsConfigDefaults_p = _objdsConfigDef;
            this.dsConfiguration = _dsConfig;
            this.vFillDSTList();
            this.vPopulateDST();
        }

        #endregion CONSTRUCTOR


        #region User_Defined_Methods

        /// <summary>
        /// This method is used to set text of UI controls.
        /// </summary>
        private void vSetUIText()
        {
            // If a lookup throws, the controls not yet reached keep their designer text.
            try
            {
                // Both groups reuse the same week and month language keys for their labels.
                this.Text = clsLang.strGetValue(clsLang.SKSS_DSTRULES);
                this.gbDSTStart.Text = clsLang.strGetValue(clsLang.SKSS_DSTSTART);
                this.lblDSTStartWeek.Text = clsLang.strGetValue(clsLang.SKSS_WEEK);
                this.lblDSTStartMonth.Text = clsLang.strGetValue(clsLang.SKSS_MONTH);
                this.gbDSTEnd.Text = clsLang.strGetValue(clsLang.SKSS_DSTEND);
                this.lblDSTEndWeek.Text = clsLang.strGetValue(clsLang.SKSS_WEEK);
                this.lblDSTEndMonth.Text = clsLang.strGetValue(clsLang.SKSS_MONTH);
                this.btnOK.Text = clsLang.strGetValue(clsLang.SKSS_OK);
                this.btnCancel.Text = clsLang.strGetValue(clsLang.SKSS_CANCEL);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method is used to show the stored DST week and month of the panel.
        /// </summary>
        private void vPopulateDST()
        {
            string strSearchExp_l = string.Empty;
            int intRefFlashHdrId_l = 0;
            // Select also returns an array, which may be empty, so adrDST_p is never null once
            // this method has run.
            this.adrDST_p = new DataRow[1];

            //Find FLASH HEADER ROW of the panel
            try
            {
                // The panel ID and the data type go into the filter as quoted literals, so the
                // column types decide how they are compared.
                strSearchExp_l = "[fhdrPid] = '" + this.bytePanelID_p
                                                    + "' AND [fhdrDataType] = '"
                                                    + Convert.ToUInt16(DsConfig.flashDataType.flashPanel)
                                                    + "'";
                // The header type here is flashPanel, not the SystemData type used by
                // frmAltZoneAuxNames, so the SKId found leads to the panel's PcAccountInfo row.
                DataRow[] objFlashHeader_l = this.dsConfiguration.Tables["flashHeader"].Select(strSearchExp_l);
                if (objFlashHeader_l.Length > 0)
                {
                    // Only the first matching header row is used, and its SKId is the key of the
                    // panel's PcAccountInfo row.
                    intRefFlashHdrId_l = Convert.ToInt32(objFlashHeader_l[0]["SKId"]);
                    // SKId is compared unquoted, unlike the header filter. For an SKId of 7 the
                    // filter reads [SKId] = 7.
                    strSearchExp_l = "[SKId] = " + intRefFlashHdrId_l;
                    this.adrDST_p = this.dsConfiguration.Tables["PcAccountInfo"].Select(strSearchExp_l);
                }
                if (this.adrDST_p != null && this.adrDST_p.Length > 0)
                {
                    // Stored values are set as byte. SelectedValue matches items by Equals, so
                    // this type must agree with the values the Fill_ methods load.
                    this.cboDSTStartMonth.SelectedValue = Convert.ToByte(adrDST_p[0]["DSTStartMonth"]);
                    this.cboDSTStartWeek.SelectedValue = Convert.ToByte(adrDST_p[0]["DSTStartWeek"]);
                    this.cboDSTEndMonth.SelectedValue = Convert.ToByte(adrDST_p[0]["DSTEndMonth"]);
                    this.cboDSTEndWeek.SelectedValue = Convert.ToByte(adrDST_p[0]["DSTEndWeek"]);
                }
            }
            catch (Exception ex)
            {
                // Any exception here, such as a missing column, is logged. Selections already made
                // stay, and the later ones are skipped.
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method is used to save DST rules in the configuration.
        /// </summary>
        private void vSaveDSTRules()
        {
            try
            {
                // The row is written in place inside the shared DsConfig passed in by the caller,
                // so the change is visible there after the dialog closes.
                this.adrDST_p[0]["DSTStartMonth"] = this.cboDSTStartMonth.SelectedValue;
                this.adrDST_p[0]["DSTStartWeek"] = this.cboDSTStartWeek.SelectedValue;
                this.adrDST_p[0]["DSTEndMonth"] = this.cboDSTEndMonth.SelectedValue;
                this.adrDST_p[0]["DSTEndWeek"] = this.cboDSTEndWeek.SelectedValue;
                // AcceptChanges sets these rows back to Unchanged, so a later DataAdapter update
                // will not treat these edits as changes.
                this.dsConfiguration.Tables["PcAccountInfo"].AcceptChanges();
            }
            catch (Exception ex)
            {
                // A failed write is only logged. The OK button's DialogResult still closes the
                // form with OK.
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method is used to fill week and month in corresponding combobox.
        /// </summary>
        private void vFillDSTList()
        {
            try
            {
                // The four calls do not depend on each other, but a throw in one skips the rest
                // and leaves those lists empty.
                this.objdsConfigDefaults_p.Fill_DST_StartWeek(this.cboDSTStartWeek);
                this.objdsConfigDefaults_p.Fill_DST_StartMonth(this.cboDSTStartMonth);
                this.objdsConfigDefaults_p.Fill_DST_EndWeek(this.cboDSTEndWeek);
                this.objdsConfigDefaults_p.Fill_DST_EndMonth(this.cboDSTEndMonth);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion User_Defined_Methods

        #region Control_Event_Handlers

        /// <summary>
        /// This method is used to save DST rules
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // btnOK has DialogResult.OK, so the form closes after this handler returns.
            this.vSaveDSTRules();
        }

        /// <summary>
        /// This method is used to close DST form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written back on cancel. The configuration keeps its earlier values.
            this.Close();
        }
        #endregion Control_Event_Handlers

        #region Windows Form Designer generated code

        /// <summary>
        /// components is never assigned in InitializeComponent, so only the base disposal of the
        /// child controls does any work here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a three-row layout: the start group, the end group, then OK and Cancel. Both
        /// buttons set a DialogResult, and AcceptButton and CancelButton map Enter and Esc to them.
        /// The texts set here are replaced by vSetUIText after this method returns.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbDSTStart = new GroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.cboDSTStartMonth = new ComboBox();
            this.lblDSTStartWeek = new Label();
            this.lblDSTStartMonth = new Label();
            this.cboDSTStartWeek = new ComboBox();
            this.gbDSTEnd = new GroupBox();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.cboDSTEndMonth = new ComboBox();
            this.lblDSTEndWeek = new Label();
            this.lblDSTEndMonth = new Label();
            this.cboDSTEndWeek = new ComboBox();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.gbDSTStart.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.gbDSTEnd.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDSTStart
            // 
            this.gbDSTStart.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.gbDSTStart, 2);
            this.gbDSTStart.Controls.Add(this.tableLayoutPanel2);
            this.gbDSTStart.Dock = DockStyle.Fill;
            this.gbDSTStart.Location = new Point(3, 3);
            this.gbDSTStart.Name = "gbDSTStart";
            this.gbDSTStart.Size = new Size(279, 73);
            this.gbDSTStart.TabIndex = 1;
            this.gbDSTStart.TabStop = false;
            this.gbDSTStart.Text = "DST Start";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35.33834F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 64.66165F));
            this.tableLayoutPanel2.Controls.Add(this.cboDSTStartMonth, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblDSTStartWeek, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblDSTStartMonth, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboDSTStartWeek, 1, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new Size(273, 54);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // cboDSTStartMonth
            // 
            this.cboDSTStartMonth.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.cboDSTStartMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDSTStartMonth.FormattingEnabled = true;
            this.cboDSTStartMonth.Location = new Point(99, 30);
            this.cboDSTStartMonth.Name = "cboDSTStartMonth";
            this.cboDSTStartMonth.Size = new Size(171, 21);
            this.cboDSTStartMonth.TabIndex = 2;
            // 
            // lblDSTStartWeek
            // 
            this.lblDSTStartWeek.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.lblDSTStartWeek.AutoEllipsis = true;
            this.lblDSTStartWeek.AutoSize = true;
            this.lblDSTStartWeek.Location = new Point(3, 7);
            this.lblDSTStartWeek.Name = "lblDSTStartWeek";
            this.lblDSTStartWeek.Size = new Size(90, 13);
            this.lblDSTStartWeek.TabIndex = 0;
            this.lblDSTStartWeek.Text = "Week :";
            this.lblDSTStartWeek.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblDSTStartMonth
            // 
            this.lblDSTStartMonth.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.lblDSTStartMonth.AutoEllipsis = true;
            this.lblDSTStartMonth.AutoSize = true;
            this.lblDSTStartMonth.Location = new Point(3, 34);
            this.lblDSTStartMonth.Name = "lblDSTStartMonth";
            this.lblDSTStartMonth.Size = new Size(90, 13);
            this.lblDSTStartMonth.TabIndex = 0;
            this.lblDSTStartMonth.Text = "Month";
            this.lblDSTStartMonth.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cboDSTStartWeek
            // 
            this.cboDSTStartWeek.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.cboDSTStartWeek.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDSTStartWeek.FormattingEnabled = true;
            this.cboDSTStartWeek.Location = new Point(99, 3);
            this.cboDSTStartWeek.Name = "cboDSTStartWeek";
            this.cboDSTStartWeek.Size = new Size(171, 21);
            this.cboDSTStartWeek.TabIndex = 1;
            // 
            // gbDSTEnd
            // 
            this.gbDSTEnd.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.gbDSTEnd, 2);
            this.gbDSTEnd.Controls.Add(this.tableLayoutPanel3);
            this.gbDSTEnd.Dock = DockStyle.Fill;
            this.gbDSTEnd.Location = new Point(3, 82);
            this.gbDSTEnd.Name = "gbDSTEnd";
            this.gbDSTEnd.Size = new Size(279, 74);
            this.gbDSTEnd.TabIndex = 2;
            this.gbDSTEnd.TabStop = false;
            this.gbDSTEnd.Text = "DST End";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 34.96241F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 65.0376F));
            this.tableLayoutPanel3.Controls.Add(this.cboDSTEndMonth, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblDSTEndWeek, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblDSTEndMonth, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.cboDSTEndWeek, 1, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(3, 16);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new Size(273, 55);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // cboDSTEndMonth
            // 
            this.cboDSTEndMonth.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.cboDSTEndMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDSTEndMonth.FormattingEnabled = true;
            this.cboDSTEndMonth.Location = new Point(98, 30);
            this.cboDSTEndMonth.Name = "cboDSTEndMonth";
            this.cboDSTEndMonth.Size = new Size(172, 21);
            this.cboDSTEndMonth.TabIndex = 2;
            // 
            // lblDSTEndWeek
            // 
            this.lblDSTEndWeek.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.lblDSTEndWeek.AutoEllipsis = true;
            this.lblDSTEndWeek.AutoSize = true;
            this.lblDSTEndWeek.Location = new Point(3, 7);
            this.lblDSTEndWeek.Name = "lblDSTEndWeek";
            this.lblDSTEndWeek.Size = new Size(89, 13);
            this.lblDSTEndWeek.TabIndex = 0;
            this.lblDSTEndWeek.Text = "Week :";
            this.lblDSTEndWeek.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblDSTEndMonth
            // 
            this.lblDSTEndMonth.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.lblDSTEndMonth.AutoEllipsis = true;
            this.lblDSTEndMonth.AutoSize = true;
            this.lblDSTEndMonth.Location = new Point(3, 34);
            this.lblDSTEndMonth.Name = "lblDSTEndMonth";
            this.lblDSTEndMonth.Size = new Size(89, 13);
            this.lblDSTEndMonth.TabIndex = 0;
            this.lblDSTEndMonth.Text = "Month";
            this.lblDSTEndMonth.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cboDSTEndWeek
            // 
            this.cboDSTEndWeek.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.cboDSTEndWeek.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDSTEndWeek.FormattingEnabled = true;
            this.cboDSTEndWeek.Location = new Point(98, 3);
            this.cboDSTEndWeek.Name = "cboDSTEndWeek";
            this.cboDSTEndWeek.Size = new Size(172, 21);
            this.cboDSTEndWeek.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Left;
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 192, 128);
            this.btnCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 192, 128);
            this.btnCancel.Location = new Point(145, 162);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Right;
            this.btnOK.AutoSize = true;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 192, 128);
            this.btnOK.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 192, 128);
            this.btnOK.Location = new Point(64, 162);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.gbDSTStart, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbDSTEnd, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnOK, 0, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Top;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 41.95045F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 42.71333F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 15.33622F));
            this.tableLayoutPanel1.Size = new Size(285, 189);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // frmDSTRules
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(285, 195);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDSTRules";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "DST Rules";
            this.gbDSTStart.ResumeLayout(false);
            this.gbDSTStart.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.gbDSTEnd.ResumeLayout(false);
            this.gbDSTEnd.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Windows Form Designer generated code
    }
}
