namespace SyreLix.Ui.v2.Forms
{
    partial class frmOpgTemplate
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTemplateNo = new System.Windows.Forms.Label();
            this.lblTemplateInst = new System.Windows.Forms.Label();
            this.lblSelList = new System.Windows.Forms.Label();
            this.lblAvailableList = new System.Windows.Forms.Label();
            this.btnDeSelAll = new System.Windows.Forms.Button();
            this.btnDeSelOne = new System.Windows.Forms.Button();
            this.btnSelOne = new System.Windows.Forms.Button();
            this.btnSelAll = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTemplateName = new System.Windows.Forms.Label();
            this.tbTemplateName = new System.Windows.Forms.TextBox();
            this.tbTemplateNo = new System.Windows.Forms.TextBox();
            this.lvAvailableList = new BrightIdeasSoftware.FastObjectListView();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.lvSelList = new BrightIdeasSoftware.FastObjectListView();
            this.olvColumn3 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn4 = new BrightIdeasSoftware.OLVColumn();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvAvailableList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvSelList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTemplateNo
            // 
            this.lblTemplateNo.AutoEllipsis = true;
            this.lblTemplateNo.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblTemplateNo, 2);
            this.lblTemplateNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTemplateNo.Location = new System.Drawing.Point(3, 0);
            this.lblTemplateNo.Name = "lblTemplateNo";
            this.lblTemplateNo.Size = new System.Drawing.Size(130, 25);
            this.lblTemplateNo.TabIndex = 0;
            this.lblTemplateNo.Text = "Template #";
            this.lblTemplateNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTemplateInst
            // 
            this.lblTemplateInst.AutoEllipsis = true;
            this.lblTemplateInst.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblTemplateInst, 7);
            this.lblTemplateInst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTemplateInst.Location = new System.Drawing.Point(3, 50);
            this.lblTemplateInst.Name = "lblTemplateInst";
            this.lblTemplateInst.Size = new System.Drawing.Size(337, 25);
            this.lblTemplateInst.TabIndex = 0;
            this.lblTemplateInst.Text = "Specify Output Groups to be activated by Template ";
            this.lblTemplateInst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSelList
            // 
            this.lblSelList.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblSelList, 3);
            this.lblSelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSelList.Location = new System.Drawing.Point(300, 75);
            this.lblSelList.Name = "lblSelList";
            this.lblSelList.Size = new System.Drawing.Size(226, 25);
            this.lblSelList.TabIndex = 0;
            this.lblSelList.Text = "Selected Groups :";
            this.lblSelList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAvailableList
            // 
            this.lblAvailableList.AutoSize = true;
            this.lblAvailableList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAvailableList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAvailableList.Location = new System.Drawing.Point(12, 75);
            this.lblAvailableList.Name = "lblAvailableList";
            this.lblAvailableList.Size = new System.Drawing.Size(121, 25);
            this.lblAvailableList.TabIndex = 0;
            this.lblAvailableList.Text = "Available Groups :";
            this.lblAvailableList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDeSelAll
            // 
            this.btnDeSelAll.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.btnDeSelAll, 2);
            this.btnDeSelAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDeSelAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnDeSelAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnDeSelAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeSelAll.Location = new System.Drawing.Point(232, 367);
            this.btnDeSelAll.Name = "btnDeSelAll";
            this.btnDeSelAll.Size = new System.Drawing.Size(62, 30);
            this.btnDeSelAll.TabIndex = 7;
            this.btnDeSelAll.Text = "<<";
            this.btnDeSelAll.UseVisualStyleBackColor = true;
            this.btnDeSelAll.Click += new System.EventHandler(this.btnDeSelAll_Click);
            // 
            // btnDeSelOne
            // 
            this.btnDeSelOne.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.btnDeSelOne, 2);
            this.btnDeSelOne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDeSelOne.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnDeSelOne.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnDeSelOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeSelOne.Location = new System.Drawing.Point(232, 331);
            this.btnDeSelOne.Name = "btnDeSelOne";
            this.btnDeSelOne.Size = new System.Drawing.Size(62, 30);
            this.btnDeSelOne.TabIndex = 6;
            this.btnDeSelOne.Text = "<";
            this.btnDeSelOne.UseVisualStyleBackColor = true;
            this.btnDeSelOne.Click += new System.EventHandler(this.btnDeSelOne_Click);
            // 
            // btnSelOne
            // 
            this.btnSelOne.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.btnSelOne, 2);
            this.btnSelOne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSelOne.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnSelOne.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnSelOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelOne.Location = new System.Drawing.Point(232, 259);
            this.btnSelOne.Name = "btnSelOne";
            this.btnSelOne.Size = new System.Drawing.Size(62, 30);
            this.btnSelOne.TabIndex = 4;
            this.btnSelOne.Text = ">";
            this.btnSelOne.UseVisualStyleBackColor = true;
            this.btnSelOne.Click += new System.EventHandler(this.btnSelOne_Click);
            // 
            // btnSelAll
            // 
            this.btnSelAll.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.btnSelAll, 2);
            this.btnSelAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSelAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnSelAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnSelAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelAll.Location = new System.Drawing.Point(232, 295);
            this.btnSelAll.Name = "btnSelAll";
            this.btnSelAll.Size = new System.Drawing.Size(62, 30);
            this.btnSelAll.TabIndex = 5;
            this.btnSelAll.Text = ">>";
            this.btnSelAll.UseVisualStyleBackColor = true;
            this.btnSelAll.Click += new System.EventHandler(this.btnSelAll_Click);
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.btnOK, 2);
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnOK.Location = new System.Drawing.Point(178, 542);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(78, 31);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.btnCancel, 2);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnCancel.Location = new System.Drawing.Point(262, 542);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 31);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.702529F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.00756F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.372401F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.20794F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.671078F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.183365F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.695652F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.08128F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.702529F));
            this.tableLayoutPanel1.Controls.Add(this.lblTemplateNo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnDeSelAll, 4, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblTemplateInst, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnDeSelOne, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.btnSelAll, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.btnSelOne, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblAvailableList, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnOK, 3, 10);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 5, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblSelList, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblTemplateName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbTemplateName, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbTemplateNo, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lvAvailableList, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lvSelList, 6, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 11;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.381124F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.342975F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.342975F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.36594F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27.08333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.332724F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.332724F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.332724F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.13194F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.902778F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(529, 576);
            this.tableLayoutPanel1.TabIndex = 1;
            this.tableLayoutPanel1.TabStop = true;
            // 
            // lblTemplateName
            // 
            this.lblTemplateName.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblTemplateName, 2);
            this.lblTemplateName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTemplateName.Location = new System.Drawing.Point(3, 25);
            this.lblTemplateName.Name = "lblTemplateName";
            this.lblTemplateName.Size = new System.Drawing.Size(130, 25);
            this.lblTemplateName.TabIndex = 0;
            this.lblTemplateName.Text = "Template Name";
            this.lblTemplateName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbTemplateName
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbTemplateName, 5);
            this.tbTemplateName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbTemplateName.Location = new System.Drawing.Point(139, 28);
            this.tbTemplateName.Name = "tbTemplateName";
            this.tbTemplateName.Size = new System.Drawing.Size(201, 20);
            this.tbTemplateName.TabIndex = 23;
            // 
            // tbTemplateNo
            // 
            this.tbTemplateNo.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tbTemplateNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbTemplateNo.Location = new System.Drawing.Point(139, 3);
            this.tbTemplateNo.Name = "tbTemplateNo";
            this.tbTemplateNo.ReadOnly = true;
            this.tbTemplateNo.Size = new System.Drawing.Size(33, 20);
            this.tbTemplateNo.TabIndex = 1;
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
            this.tableLayoutPanel1.SetColumnSpan(this.lvAvailableList, 3);
            this.lvAvailableList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAvailableList.FullRowSelect = true;
            this.lvAvailableList.Location = new System.Drawing.Point(12, 103);
            this.lvAvailableList.Name = "lvAvailableList";
            this.tableLayoutPanel1.SetRowSpan(this.lvAvailableList, 6);
            this.lvAvailableList.SelectColumnsMenuStaysOpen = false;
            this.lvAvailableList.SelectColumnsOnRightClick = false;
            this.lvAvailableList.ShowGroups = false;
            this.lvAvailableList.Size = new System.Drawing.Size(214, 433);
            this.lvAvailableList.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvAvailableList.TabIndex = 3;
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
            this.tableLayoutPanel1.SetColumnSpan(this.lvSelList, 2);
            this.lvSelList.FullRowSelect = true;
            this.lvSelList.Location = new System.Drawing.Point(300, 103);
            this.lvSelList.Name = "lvSelList";
            this.tableLayoutPanel1.SetRowSpan(this.lvSelList, 6);
            this.lvSelList.SelectColumnsMenuStaysOpen = false;
            this.lvSelList.SelectColumnsOnRightClick = false;
            this.lvSelList.ShowGroups = false;
            this.lvSelList.Size = new System.Drawing.Size(215, 433);
            this.lvSelList.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvSelList.TabIndex = 8;
            this.lvSelList.UseCompatibleStateImageBehavior = false;
            this.lvSelList.View = System.Windows.Forms.View.Details;
            this.lvSelList.VirtualMode = true;
            this.lvSelList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvSelList_MouseDoubleClick);
            // 
            // olvColumn3
            // 
            this.olvColumn3.AspectName = null;
            this.olvColumn3.Text = "Group ID";
            this.olvColumn3.Width = 90;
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
            this.ClientSize = new System.Drawing.Size(529, 576);
            this.Controls.Add(this.tableLayoutPanel1);
            this.KeyPreview = true;
            this.Name = "frmOpgTemplate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Group Template";
            this.Load += new System.EventHandler(this.frmOpgTemplate_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOpgTemplate_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmOpgTemplate_KeyUp);
            this.Resize += new System.EventHandler(this.frmOpgTemplate_Resize);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvAvailableList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvSelList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTemplateNo;
        private System.Windows.Forms.Label lblTemplateInst;
        private System.Windows.Forms.Label lblSelList;
        private System.Windows.Forms.Label lblAvailableList;
        private System.Windows.Forms.Button btnDeSelAll;
        private System.Windows.Forms.Button btnDeSelOne;
        private System.Windows.Forms.Button btnSelOne;
        private System.Windows.Forms.Button btnSelAll;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private BrightIdeasSoftware.FastObjectListView lvAvailableList;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private BrightIdeasSoftware.FastObjectListView lvSelList;
        private BrightIdeasSoftware.OLVColumn olvColumn3;
        private BrightIdeasSoftware.OLVColumn olvColumn4;
        private System.Windows.Forms.Label lblTemplateName;
        private System.Windows.Forms.TextBox tbTemplateName;
        private System.Windows.Forms.TextBox tbTemplateNo;
    }
}
