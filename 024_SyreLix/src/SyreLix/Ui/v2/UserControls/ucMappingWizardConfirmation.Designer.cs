using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace SyreLix.Ui.v2.UserControls
{
    partial class ucMappingWizardConfirmation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMappingWizardConfirmation));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.picIxdaRen = new System.Windows.Forms.PictureBox();
            this.txtTopic2 = new System.Windows.Forms.RichTextBox();
            this.txtTopic1 = new System.Windows.Forms.RichTextBox();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIxdaRen)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTop.Controls.Add(this.picIxdaRen);
            this.pnlTop.Controls.Add(this.txtTopic2);
            this.pnlTop.Controls.Add(this.txtTopic1);
            this.pnlTop.Location = new System.Drawing.Point(8, 9);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(640, 257);
            this.pnlTop.TabIndex = 1;
            // 
            // picIxdaRen
            // 
            this.picIxdaRen.Image = global::SyreLix.Ui.v2.Properties.Resources.IxdaRen;
            this.picIxdaRen.Location = new System.Drawing.Point(6, 11);
            this.picIxdaRen.Name = "picIxdaRen";
            this.picIxdaRen.Size = new System.Drawing.Size(201, 149);
            this.picIxdaRen.TabIndex = 5;
            this.picIxdaRen.TabStop = false;
            // 
            // txtTopic2
            // 
            this.txtTopic2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTopic2.BackColor = System.Drawing.SystemColors.Control;
            this.txtTopic2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTopic2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTopic2.Location = new System.Drawing.Point(9, 174);
            this.txtTopic2.Name = "txtTopic2";
            this.txtTopic2.ReadOnly = true;
            this.txtTopic2.Size = new System.Drawing.Size(618, 67);
            this.txtTopic2.TabIndex = 2;
            this.txtTopic2.TabStop = false;
            this.txtTopic2.Text = resources.GetString("txtTopic2.Text");
            // 
            // txtTopic1
            // 
            this.txtTopic1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTopic1.BackColor = System.Drawing.SystemColors.Control;
            this.txtTopic1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTopic1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTopic1.ForeColor = System.Drawing.Color.Navy;
            this.txtTopic1.Location = new System.Drawing.Point(283, 73);
            this.txtTopic1.Name = "txtTopic1";
            this.txtTopic1.ReadOnly = true;
            this.txtTopic1.Size = new System.Drawing.Size(240, 37);
            this.txtTopic1.TabIndex = 1;
            this.txtTopic1.TabStop = false;
            this.txtTopic1.Text = "Congratulations!!!";
            // 
            // ucMappingWizardConfirmation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucMappingWizardConfirmation";
            this.Size = new System.Drawing.Size(659, 519);
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picIxdaRen)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.PictureBox picIxdaRen;
        private System.Windows.Forms.RichTextBox txtTopic2;
        private System.Windows.Forms.RichTextBox txtTopic1;
    }
}
