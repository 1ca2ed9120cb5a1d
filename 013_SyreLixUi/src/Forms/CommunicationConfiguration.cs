/*
 * A modal Windows Forms dialog that lets the user choose a communication type from a drop-down
 * list, which a dsConfigDefaults dataset fills at construction. OK stores the selected value in
 * iCommType and closes the dialog, and Cancel just closes it. Both buttons carry DialogResult
 * values, so a ShowDialog caller gets OK or Cancel and can then read iCommType.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SyreLix.Dal.v5.Schemas;

namespace SyreLix.Ui.Forms
{
	public class CommunicationConfiguration : System.Windows.Forms.Form
	{
		private dsConfigDefaults objdsConfigDefaults;
		private int _iCommType;
		public int iCommType
		{
			get
			{
				// Each get re-reads the combo's current SelectedValue, so a value assigned through
				// the setter is overwritten, not returned. Convert.ToInt32 yields 0 when nothing
				// is selected.
				_iCommType = System.Convert.ToInt32(cboConnectionOpts.SelectedValue);
				return _iCommType;
			}
			set
			{
				_iCommType = value;
			}
		}
		public CommunicationConfiguration()
		{
			// Fill_Comm_Type works on the combo that InitializeComponent creates, so this call
			// must come first.
			InitializeComponent();
            objdsConfigDefaults = new dsConfigDefaults();
            objdsConfigDefaults.Initialize();
            objdsConfigDefaults.Fill_Comm_Type(cboConnectionOpts);
		}
		/// <summary>
		/// Stores the selected communication type and closes the dialog.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
            iCommType = System.Convert.ToInt32(cboConnectionOpts.SelectedValue);
			Close();
		}
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		private void CommunicationConfiguration_Load(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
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
			this.gbConnectionOpts = new System.Windows.Forms.GroupBox();
			this.lblConnectionInfo = new System.Windows.Forms.Label();
			this.cbApplyDialingProp = new System.Windows.Forms.CheckBox();
			this.tbAnsRings = new System.Windows.Forms.TextBox();
			this.lblAnsRings = new System.Windows.Forms.Label();
			this.btnDiallingProp = new System.Windows.Forms.Button();
			this.btnConfigureLine = new System.Windows.Forms.Button();
			this.cboConnectionOpts = new System.Windows.Forms.ComboBox();
			this.lblLineOrPort = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.gbConnectionOpts.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbConnectionOpts
			// 
			this.gbConnectionOpts.Controls.Add(this.lblConnectionInfo);
			this.gbConnectionOpts.Controls.Add(this.cbApplyDialingProp);
			this.gbConnectionOpts.Controls.Add(this.tbAnsRings);
			this.gbConnectionOpts.Controls.Add(this.lblAnsRings);
			this.gbConnectionOpts.Controls.Add(this.btnDiallingProp);
			this.gbConnectionOpts.Controls.Add(this.btnConfigureLine);
			this.gbConnectionOpts.Controls.Add(this.cboConnectionOpts);
			this.gbConnectionOpts.Controls.Add(this.lblLineOrPort);
			this.gbConnectionOpts.Location = new System.Drawing.Point(4, 4);
			this.gbConnectionOpts.Name = "gbConnectionOpts";
			this.gbConnectionOpts.Size = new System.Drawing.Size(374, 193);
			this.gbConnectionOpts.TabIndex = 0;
			this.gbConnectionOpts.TabStop = false;
			this.gbConnectionOpts.Text = "Connect Using :";
			// 
			// lblConnectionInfo
			// 
			this.lblConnectionInfo.AutoEllipsis = true;
			this.lblConnectionInfo.Location = new System.Drawing.Point(9, 118);
			this.lblConnectionInfo.Name = "lblConnectionInfo";
			this.lblConnectionInfo.Size = new System.Drawing.Size(359, 64);
			this.lblConnectionInfo.TabIndex = 7;
			this.lblConnectionInfo.Text = "Changes made from this dialog maybe temporary depending on the installed modem de" +
    "vice.If you are experiencing modem setup problems,make the desired changes from" +
    " the Control Panel.";
			// 
			// cbApplyDialingProp
			// 
			this.cbApplyDialingProp.AutoEllipsis = true;
			this.cbApplyDialingProp.Location = new System.Drawing.Point(184, 90);
			this.cbApplyDialingProp.Name = "cbApplyDialingProp";
			this.cbApplyDialingProp.Size = new System.Drawing.Size(184, 17);
			this.cbApplyDialingProp.TabIndex = 6;
			this.cbApplyDialingProp.Text = "Apply Dialing Properties";
			this.cbApplyDialingProp.UseVisualStyleBackColor = true;
			// 
			// tbAnsRings
			// 
			this.tbAnsRings.Location = new System.Drawing.Point(127, 87);
			this.tbAnsRings.Name = "tbAnsRings";
			this.tbAnsRings.Size = new System.Drawing.Size(39, 20);
			this.tbAnsRings.TabIndex = 5;
			// 
			// lblAnsRings
			// 
			this.lblAnsRings.AutoEllipsis = true;
			this.lblAnsRings.Location = new System.Drawing.Point(9, 86);
			this.lblAnsRings.Name = "lblAnsRings";
			this.lblAnsRings.Size = new System.Drawing.Size(112, 21);
			this.lblAnsRings.TabIndex = 4;
			this.lblAnsRings.Text = "Answer Rings :";
			this.lblAnsRings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnDiallingProp
			// 
			this.btnDiallingProp.AutoEllipsis = true;
			this.btnDiallingProp.Location = new System.Drawing.Point(197, 50);
			this.btnDiallingProp.Name = "btnDiallingProp";
			this.btnDiallingProp.Size = new System.Drawing.Size(154, 27);
			this.btnDiallingProp.TabIndex = 3;
			this.btnDiallingProp.Text = "Dialling Properties....";
			this.btnDiallingProp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnDiallingProp.UseVisualStyleBackColor = true;
			// 
			// btnConfigureLine
			// 
			this.btnConfigureLine.AutoEllipsis = true;
			this.btnConfigureLine.Location = new System.Drawing.Point(48, 50);
			this.btnConfigureLine.Name = "btnConfigureLine";
			this.btnConfigureLine.Size = new System.Drawing.Size(143, 27);
			this.btnConfigureLine.TabIndex = 2;
			this.btnConfigureLine.Text = "ConfigureLine .....";
			this.btnConfigureLine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnConfigureLine.UseVisualStyleBackColor = true;
			// 
			// cboConnectionOpts
			// 
			this.cboConnectionOpts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboConnectionOpts.FormattingEnabled = true;
			this.cboConnectionOpts.Location = new System.Drawing.Point(127, 19);
			this.cboConnectionOpts.Name = "cboConnectionOpts";
			this.cboConnectionOpts.Size = new System.Drawing.Size(224, 21);
			this.cboConnectionOpts.TabIndex = 1;
			// 
			// lblLineOrPort
			// 
			this.lblLineOrPort.AutoEllipsis = true;
			this.lblLineOrPort.Location = new System.Drawing.Point(9, 22);
			this.lblLineOrPort.Name = "lblLineOrPort";
			this.lblLineOrPort.Size = new System.Drawing.Size(112, 18);
			this.lblLineOrPort.TabIndex = 0;
			this.lblLineOrPort.Text = "Line / Port :";
			this.lblLineOrPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.btnCancel.Location = new System.Drawing.Point(201, 205);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 27);
			this.btnCancel.TabIndex = 23;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.btnOK.Location = new System.Drawing.Point(106, 205);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 27);
			this.btnOK.TabIndex = 22;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// CommunicationConfiguration
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(381, 238);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.gbConnectionOpts);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CommunicationConfiguration";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Communication Configuration";
			this.gbConnectionOpts.ResumeLayout(false);
			this.gbConnectionOpts.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region internal variables
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox gbConnectionOpts;
		private System.Windows.Forms.ComboBox cboConnectionOpts;
		private System.Windows.Forms.Label lblLineOrPort;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Label lblAnsRings;
		private System.Windows.Forms.Button btnDiallingProp;
		private System.Windows.Forms.Button btnConfigureLine;
		private System.Windows.Forms.Label lblConnectionInfo;
		private System.Windows.Forms.CheckBox cbApplyDialingProp;
		private System.Windows.Forms.TextBox tbAnsRings;
		#endregion
	}
}
