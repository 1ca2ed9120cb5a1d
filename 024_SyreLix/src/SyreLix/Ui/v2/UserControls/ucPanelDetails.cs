using System;
using System.Windows.Forms;
using SyreLix.Lang;
using SyreLix.Utility;

namespace SyreLix.Ui.v2.UserControls
{
    /// <summary>
    /// The panel details shown beside the computer access details: model number, flash version,
    /// firmware date and firmware version of the NetworkComputer row that networkComputerBindingSource
    /// points at (frm6820 sets its DataSource to the open configuration).
    /// </summary>
    public class ucPanelDetails : UserControl
    {
        public BindingSource networkComputerBindingSource;
        private GroupBox gbPanelDetails;
        private Label lblModelNumber;
        private Label lblFlashVersion;
        private Label lblFirmwareDate;
        private Label lblFirmwareVersion;

        public ucPanelDetails()
        {
            InitializeComponent();
            vSetUITextValues();
        }

        private void InitializeComponent()
        {
            this.networkComputerBindingSource = new BindingSource();
            this.gbPanelDetails = new GroupBox();
            // No source until frm6820 gives its configuration: a source that holds no NetworkComputer list (as the
            // DsConfig type does not) would clear the member, and the values would show the data set's list item.
            this.networkComputerBindingSource.DataMember = "NetworkComputer";
            this.gbPanelDetails.Dock = DockStyle.Top;
            this.gbPanelDetails.Height = 125;
            this.gbPanelDetails.Text = "Panel Details";
            this.lblModelNumber = lblAddRow(0, "Model Number", "modelNumber");
            this.lblFlashVersion = lblAddRow(1, "Flash Version", "flashVersion");
            this.lblFirmwareDate = lblAddRow(2, "Firmware Date", "firmwareDate");
            this.lblFirmwareVersion = lblAddRow(3, "Firmware Version", "firmwareVersion");
            this.Controls.Add(this.gbPanelDetails);
            this.Name = "ucPanelDetails";
        }

        /// <summary>
        /// One caption and one value label, the value bound to the named NetworkComputer column.
        /// Returns the caption label.
        /// </summary>
        private Label lblAddRow(int iRow, string strCaption, string strColumn)
        {
            Label lblCaption = new Label { AutoSize = true, Left = 5, Top = 20 + iRow * 25, Text = strCaption };
            Label lblValue = new Label { AutoSize = true, Left = 120, Top = 20 + iRow * 25 };
            lblValue.DataBindings.Add(new Binding("Text", networkComputerBindingSource, strColumn, true));
            gbPanelDetails.Controls.Add(lblCaption);
            gbPanelDetails.Controls.Add(lblValue);
            return lblCaption;
        }

        private void vSetUITextValues()
        {
            try
            {
                gbPanelDetails.Text = clsLang.strGetValue(clsLang.SKSS_PANELDETAILS);
                lblModelNumber.Text = clsLang.strGetValue(clsLang.SKSS_MODELNUM);
                lblFlashVersion.Text = clsLang.strGetValue(clsLang.SKSS_FLASHVERSION);
                lblFirmwareDate.Text = clsLang.strGetValue(clsLang.SKSS_FIRMWAREDATE);
                lblFirmwareVersion.Text = clsLang.strGetValue(clsLang.SKSS_FIRMWAREVERSION);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
    }
}
