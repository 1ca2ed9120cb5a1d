namespace SyreLix.Ui.v5.Dialogs
{
    partial class frmIP
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ErrorProvider epIP;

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
            this.epIP = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbIP = new System.Windows.Forms.GroupBox();
            this.lblHelpText = new System.Windows.Forms.Label();
            this.tbIP = new System.Windows.Forms.TextBox();
            this.lblIPType = new System.Windows.Forms.Label();
            this.lblTiming = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.epIP)).BeginInit();
            this.gbIP.SuspendLayout();
            this.SuspendLayout();
            // 
            // epIP
            // 
            this.epIP.ContainerControl = this;
            // 
            // gbIP
            // 
            this.gbIP.AutoSize = true;
            this.gbIP.Controls.Add(this.lblHelpText);
            this.gbIP.Controls.Add(this.tbIP);
            this.gbIP.Controls.Add(this.lblIPType);
            this.gbIP.Controls.Add(this.lblTiming);
            this.gbIP.Location = new System.Drawing.Point(3, 7);
            this.gbIP.Margin = new System.Windows.Forms.Padding(0);
            this.gbIP.Name = "gbIP";
            this.gbIP.Padding = new System.Windows.Forms.Padding(0);
            this.gbIP.Size = new System.Drawing.Size(435, 68);
            this.gbIP.TabIndex = 1;
            this.gbIP.TabStop = false;
            this.gbIP.Text = "Enter Phone Number";
            // 
            // lblHelpText
            // 
            this.lblHelpText.AutoSize = true;
            this.lblHelpText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelpText.Location = new System.Drawing.Point(5, 42);
            this.lblHelpText.Name = "lblHelpText";
            this.lblHelpText.Size = new System.Drawing.Size(144, 13);
            this.lblHelpText.TabIndex = 3;
            this.lblHelpText.Text = "Please enter a numeric value";
            // 
            // tbIP
            // 
            this.tbIP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbIP.Location = new System.Drawing.Point(108, 18);
            this.tbIP.Name = "tbIP";
            this.tbIP.Size = new System.Drawing.Size(246, 20);
            this.tbIP.TabIndex = 1;
            this.tbIP.Text = "0123456789012345678901234567890123456789";
            this.tbIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbIP_KeyPress);
            // 
            // lblIPType
            // 
            this.lblIPType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIPType.AutoEllipsis = true;
            this.lblIPType.AutoSize = true;
            this.lblIPType.Location = new System.Drawing.Point(5, 20);
            this.lblIPType.Name = "lblIPType";
            this.lblIPType.Size = new System.Drawing.Size(84, 13);
            this.lblIPType.TabIndex = 0;
            this.lblIPType.Text = "Phone Number :";
            this.lblIPType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTiming
            // 
            this.lblTiming.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTiming.AutoEllipsis = true;
            this.lblTiming.AutoSize = true;
            this.lblTiming.Location = new System.Drawing.Point(370, 22);
            this.lblTiming.Name = "lblTiming";
            this.lblTiming.Size = new System.Drawing.Size(0, 13);
            this.lblTiming.TabIndex = 2;
            this.lblTiming.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnCancel.Location = new System.Drawing.Point(219, 79);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.AutoSize = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnOK.Location = new System.Drawing.Point(138, 79);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmIP
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(444, 107);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gbIP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIP";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Phone Number";
            this.Load += new System.EventHandler(this.frmIP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.epIP)).EndInit();
            this.gbIP.ResumeLayout(false);
            this.gbIP.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox gbIP;
        private System.Windows.Forms.TextBox tbIP;
        private System.Windows.Forms.Label lblIPType;
        private System.Windows.Forms.Label lblTiming;
        private System.Windows.Forms.Label lblHelpText;
        private System.Windows.Forms.Button btnOK;

    }
}
