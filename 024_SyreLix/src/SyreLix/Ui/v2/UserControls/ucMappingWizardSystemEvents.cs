using System;
using System.Drawing;
using System.Windows.Forms;

//Custom Packages
using SyreLix.Lang;

namespace SyreLix.Ui.v2.UserControls
{
    /// <summary>
    /// Mapping wizard page after a system-event mapping: map another system event, or finish.
    /// </summary>
    public partial class ucMappingWizardSystemEvents : UserControl
    {
        private Label lblHeader;
        private TextBox txtTopic1;
        private CheckBox cbAnotherEvent;

        public ucMappingWizardSystemEvents()
        {
            InitializeComponent();
            // Must follow InitializeComponent: the language-table values overwrite the designer text.
            vSetUIText();
        }

        /// <summary>
        /// True when the user chose to map another system event (the wizard then returns to the
        /// system zones page).
        /// </summary>
        public bool bIsAnotherSysEventSelected()
        {
            return cbAnotherEvent.Checked;
        }

        private void vSetUIText()
        {
            // If any lookup throws, the controls not yet set keep their designer English text.
            try
            {
                lblHeader.Text = clsLang.strGetValue(clsLang.SKSS_SYSEVENTSHDR);
                txtTopic1.Text = clsLang.strGetValue(clsLang.SKSS_SYSEVENTS1);
                cbAnotherEvent.Text = clsLang.strGetValue(clsLang.SKSS_ANOTHEREVENT);
            }
            catch
            {}
        }

        private void InitializeComponent()
        {
            lblHeader = new Label();
            txtTopic1 = new TextBox();
            cbAnotherEvent = new CheckBox();
            SuspendLayout();
            lblHeader.AutoSize = true;
            lblHeader.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            lblHeader.Location = new Point(4, 6);
            lblHeader.Name = "lblHeader";
            lblHeader.Text = "System Event Mapping";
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
            cbAnotherEvent.AutoSize = true;
            cbAnotherEvent.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbAnotherEvent.Location = new Point(24, 110);
            cbAnotherEvent.Name = "cbAnotherEvent";
            cbAnotherEvent.Text = "Map another system event";

            Controls.Add(lblHeader);
            Controls.Add(txtTopic1);
            Controls.Add(cbAnotherEvent);
            Name = "ucMappingWizardSystemEvents";
            Size = new Size(620, 300);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
