namespace SyreLix.Ui.v2.UserControls
{
    partial class ucMappingWizardGroups
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtHeader = new System.Windows.Forms.RichTextBox();
            this.lblSelPanel = new System.Windows.Forms.Label();
            this.lblAvailableList = new System.Windows.Forms.Label();
            this.btnDeSelOne = new System.Windows.Forms.Button();
            this.btnDeSelAll = new System.Windows.Forms.Button();
            this.lblSelList = new System.Windows.Forms.Label();
            this.lbPanelList = new System.Windows.Forms.ListBox();
            this.btnSelAll = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lvAvailableList = new BrightIdeasSoftware.FastObjectListView();
            this.colPanelID = new BrightIdeasSoftware.OLVColumn();
            this.colGID = new BrightIdeasSoftware.OLVColumn();
            this.colPanelName = new BrightIdeasSoftware.OLVColumn();
            this.colGrpName = new BrightIdeasSoftware.OLVColumn();
            this.lvSelList = new BrightIdeasSoftware.FastObjectListView();
            this.colSelPanelID = new BrightIdeasSoftware.OLVColumn();
            this.colSelGID = new BrightIdeasSoftware.OLVColumn();
            this.colSelPanelName = new BrightIdeasSoftware.OLVColumn();
            this.colSelGrpName = new BrightIdeasSoftware.OLVColumn();
            this.btnSelOne = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblZoneValue = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvAvailableList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvSelList)).BeginInit();
            this.SuspendLayout();
            // 
            // txtHeader
            // 
            this.txtHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHeader.BackColor = System.Drawing.SystemColors.Control;
            this.txtHeader.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeader.Location = new System.Drawing.Point(6, 21);
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.ReadOnly = true;
            this.txtHeader.Size = new System.Drawing.Size(645, 54);
            this.txtHeader.TabIndex = 21;
            this.txtHeader.TabStop = false;
            this.txtHeader.Text = "";
            // 
            // lblSelPanel
            // 
            this.lblSelPanel.AutoEllipsis = true;
            this.lblSelPanel.AutoSize = true;
            this.lblSelPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelPanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSelPanel.Location = new System.Drawing.Point(3, 0);
            this.lblSelPanel.Name = "lblSelPanel";
            this.lblSelPanel.Size = new System.Drawing.Size(161, 25);
            this.lblSelPanel.TabIndex = 0;
            this.lblSelPanel.Text = "Select a Panel :";
            this.lblSelPanel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAvailableList
            // 
            this.lblAvailableList.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblAvailableList, 3);
            this.lblAvailableList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAvailableList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAvailableList.Location = new System.Drawing.Point(170, 0);
            this.lblAvailableList.Name = "lblAvailableList";
            this.lblAvailableList.Size = new System.Drawing.Size(232, 25);
            this.lblAvailableList.TabIndex = 0;
            this.lblAvailableList.Text = "Available Groups for the Selected Panel :";
            this.lblAvailableList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDeSelOne
            // 
            this.btnDeSelOne.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.btnDeSelOne, 2);
            this.btnDeSelOne.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnDeSelOne.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnDeSelOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeSelOne.Location = new System.Drawing.Point(377, 238);
            this.btnDeSelOne.Name = "btnDeSelOne";
            this.btnDeSelOne.Size = new System.Drawing.Size(52, 22);
            this.btnDeSelOne.TabIndex = 5;
            this.btnDeSelOne.Text = "<";
            this.btnDeSelOne.UseVisualStyleBackColor = true;
            this.btnDeSelOne.Click += new System.EventHandler(this.btnDeSelOne_Click);
            // 
            // btnDeSelAll
            // 
            this.btnDeSelAll.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.btnDeSelAll, 2);
            this.btnDeSelAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnDeSelAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnDeSelAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeSelAll.Location = new System.Drawing.Point(377, 266);
            this.btnDeSelAll.Name = "btnDeSelAll";
            this.btnDeSelAll.Size = new System.Drawing.Size(52, 22);
            this.btnDeSelAll.TabIndex = 6;
            this.btnDeSelAll.Text = "<<";
            this.btnDeSelAll.UseVisualStyleBackColor = true;
            this.btnDeSelAll.Visible = false;
            this.btnDeSelAll.Click += new System.EventHandler(this.btnDeSelAll_Click);
            // 
            // lblSelList
            // 
            this.lblSelList.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblSelList, 2);
            this.lblSelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSelList.Location = new System.Drawing.Point(436, 0);
            this.lblSelList.Name = "lblSelList";
            this.lblSelList.Size = new System.Drawing.Size(208, 25);
            this.lblSelList.TabIndex = 0;
            this.lblSelList.Text = "Selected Groups :";
            this.lblSelList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPanelList
            // 
            this.lbPanelList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPanelList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPanelList.FormattingEnabled = true;
            this.lbPanelList.Location = new System.Drawing.Point(3, 28);
            this.lbPanelList.Name = "lbPanelList";
            this.tableLayoutPanel1.SetRowSpan(this.lbPanelList, 6);
            this.lbPanelList.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lbPanelList.Size = new System.Drawing.Size(161, 392);
            this.lbPanelList.TabIndex = 1;
            this.lbPanelList.SelectedValueChanged += new System.EventHandler(this.lbPanelList_SelectedValueChanged);
            this.lbPanelList.Click += new System.EventHandler(this.lbPanelList_Click);
            // 
            // btnSelAll
            // 
            this.btnSelAll.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.btnSelAll, 2);
            this.btnSelAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnSelAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnSelAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelAll.Location = new System.Drawing.Point(377, 181);
            this.btnSelAll.Name = "btnSelAll";
            this.btnSelAll.Size = new System.Drawing.Size(52, 23);
            this.btnSelAll.TabIndex = 4;
            this.btnSelAll.Text = ">>";
            this.btnSelAll.UseVisualStyleBackColor = true;
            this.btnSelAll.Visible = false;
            this.btnSelAll.Click += new System.EventHandler(this.btnSelAll_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.67388F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.15716F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.814083F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.808119F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.302111F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.049112F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.83974F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.3558008F));
            this.tableLayoutPanel1.Controls.Add(this.lvAvailableList, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblSelPanel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblAvailableList, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnDeSelOne, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnDeSelAll, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.lvSelList, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblSelList, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbPanelList, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnSelAll, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnSelOne, 3, 3);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 87);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.9526F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35.7142F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.972773F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.632638F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.632638F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.632638F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31.46251F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(653, 429);
            this.tableLayoutPanel1.TabIndex = 22;
            // 
            // lvAvailableList
            // 
            this.lvAvailableList.AllColumns.Add(this.colPanelID);
            this.lvAvailableList.AllColumns.Add(this.colGID);
            this.lvAvailableList.AllColumns.Add(this.colPanelName);
            this.lvAvailableList.AllColumns.Add(this.colGrpName);
            this.lvAvailableList.AlternateRowBackColor = System.Drawing.Color.Empty;
            this.lvAvailableList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvAvailableList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPanelID,
            this.colPanelName,
            this.colGrpName});
            this.tableLayoutPanel1.SetColumnSpan(this.lvAvailableList, 2);
            this.lvAvailableList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAvailableList.FullRowSelect = true;
            this.lvAvailableList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvAvailableList.HideSelection = false;
            this.lvAvailableList.Location = new System.Drawing.Point(170, 28);
            this.lvAvailableList.Name = "lvAvailableList";
            this.tableLayoutPanel1.SetRowSpan(this.lvAvailableList, 6);
            this.lvAvailableList.SelectColumnsMenuStaysOpen = false;
            this.lvAvailableList.SelectColumnsOnRightClick = false;
            this.lvAvailableList.ShowGroups = false;
            this.lvAvailableList.ShowSortIndicators = false;
            this.lvAvailableList.Size = new System.Drawing.Size(201, 398);
            this.lvAvailableList.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvAvailableList.TabIndex = 2;
            this.lvAvailableList.UseCompatibleStateImageBehavior = false;
            this.lvAvailableList.View = System.Windows.Forms.View.Details;
            this.lvAvailableList.VirtualMode = true;
            this.lvAvailableList.SelectionChanged += new System.EventHandler(this.lvAvailableList_SelectionChanged);
            this.lvAvailableList.Click += new System.EventHandler(this.lvAvailableList_Click);
            // 
            // colPanelID
            // 
            this.colPanelID.AspectName = null;
            this.colPanelID.IsVisible = false;
            this.colPanelID.Text = "PID";
            this.colPanelID.Width = 0;
            // 
            // colGID
            // 
            this.colGID.AspectName = null;
            this.colGID.DisplayIndex = 1;
            this.colGID.IsVisible = false;
            this.colGID.Text = "GID";
            this.colGID.Width = 0;
            // 
            // colPanelName
            // 
            this.colPanelName.AspectName = null;
            this.colPanelName.Text = "Panel";
            this.colPanelName.Width = 100;
            // 
            // colGrpName
            // 
            this.colGrpName.AspectName = null;
            this.colGrpName.Text = "Group";
            this.colGrpName.Width = 100;
            // 
            // lvSelList
            // 
            this.lvSelList.AllColumns.Add(this.colSelPanelID);
            this.lvSelList.AllColumns.Add(this.colSelGID);
            this.lvSelList.AllColumns.Add(this.colSelPanelName);
            this.lvSelList.AllColumns.Add(this.colSelGrpName);
            this.lvSelList.AlternateRowBackColor = System.Drawing.Color.Empty;
            this.lvSelList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvSelList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSelPanelID,
            this.colSelPanelName,
            this.colSelGrpName});
            this.tableLayoutPanel1.SetColumnSpan(this.lvSelList, 2);
            this.lvSelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSelList.FullRowSelect = true;
            this.lvSelList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvSelList.HideSelection = false;
            this.lvSelList.Location = new System.Drawing.Point(436, 28);
            this.lvSelList.Name = "lvSelList";
            this.tableLayoutPanel1.SetRowSpan(this.lvSelList, 6);
            this.lvSelList.SelectColumnsMenuStaysOpen = false;
            this.lvSelList.SelectColumnsOnRightClick = false;
            this.lvSelList.ShowGroups = false;
            this.lvSelList.ShowSortIndicators = false;
            this.lvSelList.Size = new System.Drawing.Size(208, 398);
            this.lvSelList.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvSelList.TabIndex = 7;
            this.lvSelList.UseCompatibleStateImageBehavior = false;
            this.lvSelList.View = System.Windows.Forms.View.Details;
            this.lvSelList.VirtualMode = true;
            this.lvSelList.SelectionChanged += new System.EventHandler(this.lvSelList_SelectionChanged);
            // 
            // colSelPanelID
            // 
            this.colSelPanelID.AspectName = null;
            this.colSelPanelID.IsVisible = false;
            this.colSelPanelID.Text = "PID";
            this.colSelPanelID.Width = 0;
            // 
            // colSelGID
            // 
            this.colSelGID.AspectName = null;
            this.colSelGID.DisplayIndex = 1;
            this.colSelGID.IsVisible = false;
            this.colSelGID.Text = "GID";
            this.colSelGID.Width = 0;
            // 
            // colSelPanelName
            // 
            this.colSelPanelName.AspectName = null;
            this.colSelPanelName.Text = "Panel";
            this.colSelPanelName.Width = 102;
            // 
            // colSelGrpName
            // 
            this.colSelGrpName.AspectName = null;
            this.colSelGrpName.Text = "Group";
            this.colSelGrpName.Width = 102;
            // 
            // btnSelOne
            // 
            this.btnSelOne.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.btnSelOne, 2);
            this.btnSelOne.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnSelOne.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnSelOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelOne.Location = new System.Drawing.Point(377, 210);
            this.btnSelOne.Name = "btnSelOne";
            this.btnSelOne.Size = new System.Drawing.Size(52, 22);
            this.btnSelOne.TabIndex = 3;
            this.btnSelOne.Text = ">";
            this.btnSelOne.UseVisualStyleBackColor = true;
            this.btnSelOne.Click += new System.EventHandler(this.btnSelOne_Click);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(4, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(246, 17);
            this.lblHeader.TabIndex = 23;
            this.lblHeader.Text = "You have selected the following zone:";
            // 
            // lblZoneValue
            // 
            this.lblZoneValue.AutoSize = true;
            this.lblZoneValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZoneValue.Location = new System.Drawing.Point(405, 3);
            this.lblZoneValue.Name = "lblZoneValue";
            this.lblZoneValue.Size = new System.Drawing.Size(146, 17);
            this.lblZoneValue.TabIndex = 24;
            this.lblZoneValue.Text = "1-Panel, 1-ZONE 1";
            // 
            // ucMappingWizardGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblZoneValue);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.txtHeader);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucMappingWizardGroups";
            this.Size = new System.Drawing.Size(659, 519);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvAvailableList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvSelList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BrightIdeasSoftware.FastObjectListView lvAvailableList;
        private BrightIdeasSoftware.OLVColumn colPanelID;
        private BrightIdeasSoftware.OLVColumn colGID;
        private BrightIdeasSoftware.OLVColumn colPanelName;
        private BrightIdeasSoftware.OLVColumn colGrpName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblSelPanel;
        private System.Windows.Forms.Label lblAvailableList;
        private System.Windows.Forms.Button btnDeSelOne;
        private System.Windows.Forms.Button btnDeSelAll;
        private BrightIdeasSoftware.FastObjectListView lvSelList;
        private BrightIdeasSoftware.OLVColumn colSelPanelID;
        private BrightIdeasSoftware.OLVColumn colSelGID;
        private BrightIdeasSoftware.OLVColumn colSelPanelName;
        private BrightIdeasSoftware.OLVColumn colSelGrpName;
        private System.Windows.Forms.Label lblSelList;
        private System.Windows.Forms.ListBox lbPanelList;
        private System.Windows.Forms.Button btnSelAll;
        private System.Windows.Forms.Button btnSelOne;
        private System.Windows.Forms.RichTextBox txtHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblZoneValue;
    }
}
