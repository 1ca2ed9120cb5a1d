/*
 * Shows the closing page of the zone-event mapping, with a heading and two read-only, borderless
 * multiline text blocks. The constructor builds them with English defaults and then replaces the
 * text from the language table. The page takes no input and exposes nothing to the wizard.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

//Custom Packages
using SyreLix.Lang;

namespace SyreLix.Ui.v2.UserControls
{
    /// <summary>
    /// Mapping wizard page that closes the zone-event mapping.
    /// </summary>
    public partial class ucMappingWizardZoneEventsFinal : UserControl
    {
        private Label lblHeader;
        private TextBox txtTopic1;
        private TextBox txtTopic2;

        public ucMappingWizardZoneEventsFinal()
        {
            InitializeComponent();
            // Must follow InitializeComponent: the language-table values overwrite the designer text.
            vSetUIText();
        }

        private void vSetUIText()
        {
            // If any lookup throws, the controls not yet set keep their designer English text.
            try
            {
                lblHeader.Text = clsLang.strGetValue(clsLang.SKSS_MAPZEVENTSFINALHDR);
                txtTopic1.Text = clsLang.strGetValue(clsLang.SKSS_MAPZEVENTSFINALINTRO1);
                txtTopic2.Text = clsLang.strGetValue(clsLang.SKSS_MAPZEVENTSFINALINTRO2);
            }
            catch
            {}
        }

        /// <summary>
        /// txtTopic2 starts at y=110, just below txtTopic1 (40 + 60 = 100), which leaves a 10-pixel
        /// gap.
        /// </summary>
        private void InitializeComponent()
        {
            lblHeader = new Label();
            txtTopic1 = new TextBox();
            txtTopic2 = new TextBox();
            SuspendLayout();
            lblHeader.AutoSize = true;
            lblHeader.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            lblHeader.Location = new Point(4, 6);
            lblHeader.Name = "lblHeader";
            lblHeader.Text = "Zone Event Mapping Complete";
            txtTopic1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTopic1.BackColor = SystemColors.Control;
            txtTopic1.BorderStyle = BorderStyle.None;
            txtTopic1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtTopic1.Location = new Point(8, 40);
            txtTopic1.Multiline = true;
            txtTopic1.Name = "txtTopic1";
            txtTopic1.ReadOnly = true;
            txtTopic1.Size = new Size(600, 60);
            txtTopic1.TabStop = false;
            txtTopic2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTopic2.BackColor = SystemColors.Control;
            txtTopic2.BorderStyle = BorderStyle.None;
            txtTopic2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtTopic2.Location = new Point(8, 110);
            txtTopic2.Multiline = true;
            txtTopic2.Name = "txtTopic2";
            txtTopic2.ReadOnly = true;
            txtTopic2.Size = new Size(600, 60);
            txtTopic2.TabStop = false;

            Controls.Add(lblHeader);
            Controls.Add(txtTopic1);
            Controls.Add(txtTopic2);
            Name = "ucMappingWizardZoneEventsFinal";
            Size = new Size(620, 300);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
