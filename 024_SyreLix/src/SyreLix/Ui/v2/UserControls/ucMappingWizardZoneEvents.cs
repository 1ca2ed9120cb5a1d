/*
 * Offers a two-way choice on a wizard page and takes its texts from the language table. The
 * constructor builds the controls with English defaults and then replaces their text. The wizard
 * later reads the choice through bIsAnotherMappingSelected. Both radio buttons sit directly on
 * this control, so Windows Forms keeps exactly one of them checked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

//Custom Packages
using SyreLix.Lang;

namespace SyreLix.Ui.v2.UserControls
{
    /// <summary>
    /// Mapping wizard page after a zone-event mapping: map another zone event, or go on to the mapping characteristics.
    /// </summary>
    public partial class ucMappingWizardZoneEvents : UserControl
    {
        private Label lblHeader;
        private TextBox txtTopic1;
        private RadioButton rbAnotherZone;
        private RadioButton rbCharacteristics;

        public ucMappingWizardZoneEvents()
        {
            InitializeComponent();
            // Must follow InitializeComponent: the language-table values overwrite the designer text.
            vSetUIText();
        }

        /// <summary>
        /// True when the user chose to map another zone event (the wizard then returns to the
        /// zones page).
        /// </summary>
        public bool bIsAnotherMappingSelected()
        {
            // This is false until the user picks the other option, because rbCharacteristics
            // starts checked.
            return rbAnotherZone.Checked;
        }

        private void vSetUIText()
        {
            // If any lookup throws, the controls not yet set keep their designer English text.
            try
            {
                lblHeader.Text = clsLang.strGetValue(clsLang.SKSS_MAPZEVENTSHDR);
                txtTopic1.Text = clsLang.strGetValue(clsLang.SKSS_MAPZEVENTSINTRO);
                rbAnotherZone.Text = clsLang.strGetValue(clsLang.SKSS_ANOTHERZONEOPTION);
                rbCharacteristics.Text = clsLang.strGetValue(clsLang.SKSS_ZONECHOPTION);
            }
            catch
            {}
        }

        /// <summary>
        /// The label and radio buttons are AutoSize, so the translated text resizes them.
        /// </summary>
        private void InitializeComponent()
        {
            lblHeader = new Label();
            txtTopic1 = new TextBox();
            rbAnotherZone = new RadioButton();
            rbCharacteristics = new RadioButton();
            SuspendLayout();
            lblHeader.AutoSize = true;
            lblHeader.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            lblHeader.Location = new Point(4, 6);
            lblHeader.Name = "lblHeader";
            lblHeader.Text = "Zone Event Mapping";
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
            rbAnotherZone.AutoSize = true;
            rbAnotherZone.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rbAnotherZone.Location = new Point(24, 110);
            rbAnotherZone.Name = "rbAnotherZone";
            rbAnotherZone.Text = "Map another zone event";
            rbCharacteristics.AutoSize = true;
            rbCharacteristics.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rbCharacteristics.Location = new Point(24, 140);
            rbCharacteristics.Name = "rbCharacteristics";
            rbCharacteristics.Checked = true;
            rbCharacteristics.Text = "Continue with the mapping characteristics";

            Controls.Add(lblHeader);
            Controls.Add(txtTopic1);
            Controls.Add(rbAnotherZone);
            Controls.Add(rbCharacteristics);
            Name = "ucMappingWizardZoneEvents";
            Size = new Size(620, 300);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
