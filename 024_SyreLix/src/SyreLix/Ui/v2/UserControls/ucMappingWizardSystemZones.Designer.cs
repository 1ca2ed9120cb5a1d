using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;
using BrasaNo;
using SyreLix.Utility;
using SyreLix.Ui.v2.Properties;
using BrightIdeasSoftware;

namespace SyreLix.Ui.v2.UserControls
{
	public partial class ucMappingWizardSystemZones
	{
		private System.ComponentModel.IContainer components;
		private BrightIdeasSoftware.FastObjectListView lvAvailableList;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label lblAvailableList;
		private System.Windows.Forms.Button btnDeSelOne;
		private BrightIdeasSoftware.FastObjectListView lvSelList;
		private System.Windows.Forms.Label lblSelList;
		private System.Windows.Forms.Button btnSelOne;
		private System.Windows.Forms.RichTextBox txtHeader;
		private BrightIdeasSoftware.OLVColumn colPID;
		private BrightIdeasSoftware.OLVColumn colZID;
		private BrightIdeasSoftware.OLVColumn colPnlName;
		private BrightIdeasSoftware.OLVColumn colZName;
		private BrightIdeasSoftware.OLVColumn colSelPID;
		private BrightIdeasSoftware.OLVColumn colSelZID;
		private BrightIdeasSoftware.OLVColumn colSelPnlName;
		private BrightIdeasSoftware.OLVColumn colSelZName;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.lblAvailableList = new System.Windows.Forms.Label();
			this.btnDeSelOne = new System.Windows.Forms.Button();
			this.txtHeader = new System.Windows.Forms.RichTextBox();
			this.lblSelList = new System.Windows.Forms.Label();
			this.btnSelOne = new System.Windows.Forms.Button();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.lvAvailableList = new BrightIdeasSoftware.FastObjectListView();
			this.colPID = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colZID = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colPnlName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colZName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.lvSelList = new BrightIdeasSoftware.FastObjectListView();
			this.colSelPID = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colSelZID = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colSelPnlName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.colSelZName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lvAvailableList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lvSelList)).BeginInit();
			this.SuspendLayout();
			
			this.lblAvailableList.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.lblAvailableList, 3);
			this.lblAvailableList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblAvailableList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblAvailableList.Location = new System.Drawing.Point(3, 0);
			this.lblAvailableList.Name = "lblAvailableList";
			this.lblAvailableList.Size = new System.Drawing.Size(335, 26);
			this.lblAvailableList.TabIndex = 0;
			this.lblAvailableList.Text = "Available Panel System Zone";
			this.lblAvailableList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			
			this.btnDeSelOne.AutoSize = true;
			this.btnDeSelOne.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(192)))), ((System.Int32)(((System.Byte)(128)))));
			this.btnDeSelOne.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(192)))), ((System.Int32)(((System.Byte)(128)))));
			this.btnDeSelOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnDeSelOne.Location = new System.Drawing.Point(300, 247);
			this.btnDeSelOne.Name = "btnDeSelOne";
			this.btnDeSelOne.Size = new System.Drawing.Size(38, 23);
			this.btnDeSelOne.TabIndex = 5;
			this.btnDeSelOne.Text = "<";
			this.btnDeSelOne.UseVisualStyleBackColor = true;
			this.btnDeSelOne.Click += new System.EventHandler(this.btnDeSelOne_Click);
			
			this.txtHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtHeader.BackColor = System.Drawing.SystemColors.Control;
			this.txtHeader.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtHeader.Location = new System.Drawing.Point(6, 3);
			this.txtHeader.Name = "txtHeader";
			this.txtHeader.ReadOnly = true;
			this.txtHeader.Size = new System.Drawing.Size(645, 49);
			this.txtHeader.TabIndex = 21;
			this.txtHeader.TabStop = false;
			this.txtHeader.Text = "";
			
			this.lblSelList.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.lblSelList, 2);
			this.lblSelList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSelList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblSelList.Location = new System.Drawing.Point(344, 0);
			this.lblSelList.Name = "lblSelList";
			this.lblSelList.Size = new System.Drawing.Size(300, 26);
			this.lblSelList.TabIndex = 0;
			this.lblSelList.Text = "Selected Panel System Zone";
			this.lblSelList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			
			this.btnSelOne.AutoSize = true;
			this.btnSelOne.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(192)))), ((System.Int32)(((System.Byte)(128)))));
			this.btnSelOne.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(192)))), ((System.Int32)(((System.Byte)(128)))));
			this.btnSelOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSelOne.Location = new System.Drawing.Point(300, 218);
			this.btnSelOne.Name = "btnSelOne";
			this.btnSelOne.Size = new System.Drawing.Size(38, 23);
			this.btnSelOne.TabIndex = 3;
			this.btnSelOne.Text = ">";
			this.btnSelOne.UseVisualStyleBackColor = true;
			this.btnSelOne.Click += new System.EventHandler(this.btnSelOne_Click);
			
			this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.ColumnCount = 6;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.21072F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.446822F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.866386F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.49479F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.47318F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.5081126F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Controls.Add(this.lvAvailableList, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblAvailableList, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.btnDeSelOne, 2, 4);
			this.tableLayoutPanel1.Controls.Add(this.lvSelList, 3, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblSelList, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.btnSelOne, 2, 3);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 71);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 7;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.9526F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35.7142F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.972774F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.632638F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.632638F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.632638F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31.46251F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(653, 445);
			this.tableLayoutPanel1.TabIndex = 22;
			
			this.lvAvailableList.AllColumns.Add(this.colPID);
			this.lvAvailableList.AllColumns.Add(this.colZID);
			this.lvAvailableList.AllColumns.Add(this.colPnlName);
			this.lvAvailableList.AllColumns.Add(this.colZName);
			this.lvAvailableList.AlternateRowBackColor = System.Drawing.Color.Empty;
			this.lvAvailableList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lvAvailableList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
									this.colPID,
									this.colPnlName,
									this.colZName});
			this.tableLayoutPanel1.SetColumnSpan(this.lvAvailableList, 2);
			this.lvAvailableList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvAvailableList.FullRowSelect = true;
			this.lvAvailableList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvAvailableList.HideSelection = false;
			this.lvAvailableList.Location = new System.Drawing.Point(3, 29);
			this.lvAvailableList.MultiSelect = false;
			this.lvAvailableList.Name = "lvAvailableList";
			this.tableLayoutPanel1.SetRowSpan(this.lvAvailableList, 6);
			this.lvAvailableList.SelectColumnsMenuStaysOpen = false;
			this.lvAvailableList.SelectColumnsOnRightClick = false;
			this.lvAvailableList.ShowGroups = false;
			this.lvAvailableList.ShowSortIndicators = false;
			this.lvAvailableList.Size = new System.Drawing.Size(291, 413);
			this.lvAvailableList.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.lvAvailableList.TabIndex = 2;
			this.lvAvailableList.UseCompatibleStateImageBehavior = false;
			this.lvAvailableList.View = System.Windows.Forms.View.Details;
			this.lvAvailableList.VirtualMode = true;
			this.lvAvailableList.SelectionChanged += new System.EventHandler(this.lvAvailableList_SelectionChanged);
			this.lvAvailableList.Click += new System.EventHandler(this.lvAvailableList_Click);
			
			this.colPID.AspectName = null;
			this.colPID.IsVisible = false;
			this.colPID.Text = "PID";
			this.colPID.Width = 0;
			
			this.colZID.AspectName = null;
			this.colZID.IsVisible = false;
			this.colZID.Text = "ZID";
			this.colZID.Width = 0;
			
			this.colPnlName.AspectName = null;
			this.colPnlName.Text = "Panel";
			this.colPnlName.Width = 145;
			
			this.colZName.AspectName = null;
			this.colZName.Text = "Zone";
			this.colZName.Width = 145;
			
			this.lvSelList.AllColumns.Add(this.colSelPID);
			this.lvSelList.AllColumns.Add(this.colSelZID);
			this.lvSelList.AllColumns.Add(this.colSelPnlName);
			this.lvSelList.AllColumns.Add(this.colSelZName);
			this.lvSelList.AlternateRowBackColor = System.Drawing.Color.Empty;
			this.lvSelList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lvSelList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
									this.colSelPID,
									this.colSelPnlName,
									this.colSelZName});
			this.tableLayoutPanel1.SetColumnSpan(this.lvSelList, 2);
			this.lvSelList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvSelList.FullRowSelect = true;
			this.lvSelList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvSelList.Location = new System.Drawing.Point(344, 29);
			this.lvSelList.MultiSelect = false;
			this.lvSelList.Name = "lvSelList";
			this.tableLayoutPanel1.SetRowSpan(this.lvSelList, 6);
			this.lvSelList.SelectColumnsMenuStaysOpen = false;
			this.lvSelList.SelectColumnsOnRightClick = false;
			this.lvSelList.ShowGroups = false;
			this.lvSelList.ShowSortIndicators = false;
			this.lvSelList.Size = new System.Drawing.Size(300, 413);
			this.lvSelList.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.lvSelList.TabIndex = 7;
			this.lvSelList.UseCompatibleStateImageBehavior = false;
			this.lvSelList.View = System.Windows.Forms.View.Details;
			this.lvSelList.VirtualMode = true;
			this.lvSelList.SelectionChanged += new System.EventHandler(this.lvSelList_SelectionChanged);
			
			this.colSelPID.AspectName = null;
			this.colSelPID.IsVisible = false;
			this.colSelPID.Text = "PID";
			this.colSelPID.Width = 0;
			
			this.colSelZID.AspectName = null;
			this.colSelZID.IsVisible = false;
			this.colSelZID.Text = "ZID";
			this.colSelZID.Width = 0;
			
			this.colSelPnlName.AspectName = null;
			this.colSelPnlName.Text = "Panel";
			this.colSelPnlName.Width = 147;
			
			this.colSelZName.AspectName = null;
			this.colSelZName.Text = "Zone";
			this.colSelZName.Width = 147;
			
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.txtHeader);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "ucMappingWizardSystemZones";
			this.Size = new System.Drawing.Size(659, 519);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lvAvailableList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lvSelList)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
