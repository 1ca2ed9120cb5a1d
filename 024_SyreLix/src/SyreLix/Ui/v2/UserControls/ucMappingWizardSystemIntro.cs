/*
 * Builds a fixed introduction page for system event mapping. It holds a heading, a picture and
 * three read-only, borderless text blocks inside one panel that is anchored on all sides. The
 * constructor does all the work, and nothing changes after that.
 */
#region Using Directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SyreLix.Ui.v2.Properties;

#endregion
namespace SyreLix.Ui.v2.UserControls
{
    public class ucMappingWizardSystemIntro : UserControl
    {
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and the Dispose check skips it.
        /// </summary>
        private IContainer components;
        private Panel pnlContents;
        private PictureBox picIxdaRen;
        private Label lblHeading;
        private RichTextBox txtTopic1;
        private RichTextBox txtTopic2;
        private RichTextBox txtTopic3;

        public ucMappingWizardSystemIntro()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Owned components are released only when disposing is true; from a finalizer they may
        /// already be collected.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout stays suspended while controls are built, so anchors apply once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucMappingWizardSystemIntro));
            pnlContents = new Panel();
            txtTopic3 = new RichTextBox();
            txtTopic2 = new RichTextBox();
            txtTopic1 = new RichTextBox();
            lblHeading = new Label();
            picIxdaRen = new PictureBox();
            pnlContents.SuspendLayout();
            ((ISupportInitialize)picIxdaRen).BeginInit();
            SuspendLayout();
            // 
            // pnlContents
            // 
            pnlContents.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlContents.Controls.Add(txtTopic3);
            pnlContents.Controls.Add(txtTopic2);
            pnlContents.Controls.Add(txtTopic1);
            pnlContents.Controls.Add(lblHeading);
            pnlContents.Controls.Add(picIxdaRen);
            pnlContents.Location = new Point(6, 9);
            pnlContents.Name = "pnlContents";
            pnlContents.Size = new Size(649, 228);
            pnlContents.TabIndex = 0;
            // 
            // txtTopic3
            // 
            txtTopic3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTopic3.BackColor = SystemColors.Control;
            txtTopic3.BorderStyle = BorderStyle.None;
            txtTopic3.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtTopic3.Location = new Point(196, 136);
            txtTopic3.Name = "txtTopic3";
            txtTopic3.ReadOnly = true;
            txtTopic3.Size = new Size(440, 51);
            txtTopic3.TabIndex = 9;
            txtTopic3.TabStop = false;
            txtTopic3.Text = "System events that are related to all input zones are triggered by any input zone on the panel.  For example, the general alarm system event would be triggered by any alarm input zone.";
            // 
            // txtTopic2
            // 
            txtTopic2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTopic2.BackColor = SystemColors.Control;
            txtTopic2.BorderStyle = BorderStyle.None;
            txtTopic2.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtTopic2.Location = new Point(196, 95);
            txtTopic2.Name = "txtTopic2";
            txtTopic2.ReadOnly = true;
            txtTopic2.Size = new Size(440, 33);
            txtTopic2.TabIndex = 8;
            txtTopic2.TabStop = false;
            txtTopic2.Text = "For example, a fire drill is a system event that is not related to any input zones.";
            // 
            // txtTopic1
            // 
            txtTopic1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTopic1.BackColor = SystemColors.Control;
            txtTopic1.BorderStyle = BorderStyle.None;
            txtTopic1.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtTopic1.Location = new Point(196, 37);
            txtTopic1.Name = "txtTopic1";
            txtTopic1.ReadOnly = true;
            txtTopic1.Size = new Size(440, 54);
            txtTopic1.TabIndex = 7;
            txtTopic1.TabStop = false;
            txtTopic1.Text = resources.GetString("txtTopic1.Text");
            // 
            // lblHeading
            // 
            lblHeading.AutoSize = true;
            lblHeading.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            lblHeading.Location = new Point(343, 12);
            lblHeading.Name = "lblHeading";
            lblHeading.Size = new Size(172, 17);
            lblHeading.TabIndex = 6;
            lblHeading.Text = "System Event Mapping";
            // 
            // picIxdaRen
            // 
            picIxdaRen.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            picIxdaRen.Image = Resources.IxdaRen;
            picIxdaRen.Location = new Point(10, 33);
            picIxdaRen.Name = "picIxdaRen";
            picIxdaRen.Size = new Size(173, 157);
            picIxdaRen.TabIndex = 5;
            picIxdaRen.TabStop = false;
            // 
            // ucMappingWizardSystemIntro
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(pnlContents);
            Name = "ucMappingWizardSystemIntro";
            Size = new Size(659, 519);
            pnlContents.ResumeLayout(false);
            pnlContents.PerformLayout();
            ((ISupportInitialize)picIxdaRen).EndInit();
            ResumeLayout(false);
        }
    }
}
