namespace SyreLix.Ui.Dialogs
{
    partial class frmAddNewZoneRGroup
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
            this.components = new System.ComponentModel.Container();
            this.gbEnterNewZoneRGroupNo = new System.Windows.Forms.GroupBox();
            this.lblNoOfZoneRGroupToAdd = new System.Windows.Forms.Label();
            this.tbStartingZIdRGId = new System.Windows.Forms.TextBox();
            this.lblStartingZIdRGId = new System.Windows.Forms.Label();
            this.tbNoOfZoneRGroupToAdd = new System.Windows.Forms.TextBox();
            this.cbAutoIncre = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.epAddZoneRGroup = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gbEnterNewZoneRGroupNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epAddZoneRGroup)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbEnterNewZoneRGroupNo
            // 
            this.gbEnterNewZoneRGroupNo.Controls.Add(this.lblNoOfZoneRGroupToAdd);
            this.gbEnterNewZoneRGroupNo.Controls.Add(this.tbStartingZIdRGId);
            this.gbEnterNewZoneRGroupNo.Controls.Add(this.lblStartingZIdRGId);
            this.gbEnterNewZoneRGroupNo.Controls.Add(this.tbNoOfZoneRGroupToAdd);
            this.gbEnterNewZoneRGroupNo.Controls.Add(this.cbAutoIncre);
            this.gbEnterNewZoneRGroupNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbEnterNewZoneRGroupNo.Location = new System.Drawing.Point(3, 3);
            this.gbEnterNewZoneRGroupNo.Name = "gbEnterNewZoneRGroupNo";
            this.gbEnterNewZoneRGroupNo.Size = new System.Drawing.Size(265, 88);
            this.tableLayoutPanel1.SetColumnSpan(this.gbEnterNewZoneRGroupNo, 2);
            this.gbEnterNewZoneRGroupNo.TabIndex = 1;
            this.gbEnterNewZoneRGroupNo.TabStop = false;
            this.gbEnterNewZoneRGroupNo.Text = "Enter New Zone Number";
            // 
            // lblNoOfZoneRGroupToAdd
            // 
            this.lblNoOfZoneRGroupToAdd.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblNoOfZoneRGroupToAdd.AutoEllipsis = true;
            this.lblNoOfZoneRGroupToAdd.AutoSize = true;
            this.lblNoOfZoneRGroupToAdd.Location = new System.Drawing.Point(9, 57);
            this.lblNoOfZoneRGroupToAdd.Name = "lblNoOfZoneRGroupToAdd";
            this.lblNoOfZoneRGroupToAdd.Size = new System.Drawing.Size(129, 13);
            this.lblNoOfZoneRGroupToAdd.TabIndex = 0;
            this.lblNoOfZoneRGroupToAdd.Text = "Number of Zones to Add :";
            this.lblNoOfZoneRGroupToAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbStartingZIdRGId
            // 
            this.tbStartingZIdRGId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbStartingZIdRGId.Location = new System.Drawing.Point(172, 21);
            this.tbStartingZIdRGId.Name = "tbStartingZIdRGId";
            this.tbStartingZIdRGId.Size = new System.Drawing.Size(47, 20);
            this.tbStartingZIdRGId.TabIndex = 1;
            this.tbStartingZIdRGId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbStartingZIdRGId_KeyPress);
            // 
            // lblStartingZIdRGId
            // 
            this.lblStartingZIdRGId.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblStartingZIdRGId.AutoEllipsis = true;
            this.lblStartingZIdRGId.AutoSize = true;
            this.lblStartingZIdRGId.Location = new System.Drawing.Point(11, 27);
            this.lblStartingZIdRGId.Name = "lblStartingZIdRGId";
            this.lblStartingZIdRGId.Size = new System.Drawing.Size(117, 13);
            this.lblStartingZIdRGId.TabIndex = 0;
            this.lblStartingZIdRGId.Text = "Starting Zone Number :";
            this.lblStartingZIdRGId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbNoOfZoneRGroupToAdd
            // 
            this.tbNoOfZoneRGroupToAdd.Location = new System.Drawing.Point(172, 53);
            this.tbNoOfZoneRGroupToAdd.Name = "tbNoOfZoneRGroupToAdd";
            this.tbNoOfZoneRGroupToAdd.Size = new System.Drawing.Size(47, 20);
            this.tbNoOfZoneRGroupToAdd.TabIndex = 2;
            this.tbNoOfZoneRGroupToAdd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbStartingZIdRGId_KeyPress);
            // 
            // cbAutoIncre
            // 
            this.cbAutoIncre.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbAutoIncre.AutoSize = true;
            this.cbAutoIncre.Location = new System.Drawing.Point(15, 57);
            this.cbAutoIncre.Name = "cbAutoIncre";
            this.cbAutoIncre.Size = new System.Drawing.Size(119, 17);
            this.cbAutoIncre.TabIndex = 3;
            this.cbAutoIncre.Text = "Auto Increment By :";
            this.cbAutoIncre.UseVisualStyleBackColor = true;
            this.cbAutoIncre.Visible = false;
            this.cbAutoIncre.CheckedChanged += new System.EventHandler(this.cbAutoIncre_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnOK.Location = new System.Drawing.Point(55, 97);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 27);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnCancel.Location = new System.Drawing.Point(136, 97);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 27);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // epAddZoneRGroup
            // 
            this.epAddZoneRGroup.ContainerControl = this;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.3617F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.6383F));
            this.tableLayoutPanel1.Controls.Add(this.btnOK, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gbEnterNewZoneRGroupNo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 74.80315F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.19685F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(271, 127);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // frmAddNewZoneRGroup
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(271, 127);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddNewZoneRGroup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Zone";
            this.Load += new System.EventHandler(this.frmAddNewZoneRGroup_Load);
            this.gbEnterNewZoneRGroupNo.ResumeLayout(false);
            this.gbEnterNewZoneRGroupNo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epAddZoneRGroup)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox gbEnterNewZoneRGroupNo;
        private System.Windows.Forms.Label lblNoOfZoneRGroupToAdd;
        private System.Windows.Forms.Label lblStartingZIdRGId;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ErrorProvider epAddZoneRGroup;
        private System.Windows.Forms.CheckBox cbAutoIncre;
        private System.Windows.Forms.TextBox tbStartingZIdRGId;
        private System.Windows.Forms.TextBox tbNoOfZoneRGroupToAdd;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
