using System;
using System.Windows.Forms;
using SyreLix.Dal.v5.Schemas;

namespace SyreLix.Ui.v5.Forms
{
    /// <summary>
    /// represents a class for the manipulation of configuration of modem.
    /// </summary>
    public partial class CommunicationConfiguration : Form
    {
        // Variable declaration
        dsConfigDefaults objdsConfigDefaults;
        private int _iCommType;

        /// <summary>
        /// Get and set the Connection option type
        /// </summary>
        public int iCommType
        {
            get
            {
                // Reads the combo box on every access, so it returns the current selection and
                // replaces any earlier assigned value; with no selection Convert.ToInt32 turns the
                // null SelectedValue into 0.
                _iCommType = Convert.ToInt32(cboConnectionOpts.SelectedValue);
                return _iCommType;
            }
            set
            {
                _iCommType = value;
            }
        }

        /// <summary>
        /// Constructor of CommunicationConfiguration
        /// </summary>
        public CommunicationConfiguration()
        {
            InitializeComponent();
            objdsConfigDefaults = new dsConfigDefaults();
            objdsConfigDefaults.Initialize();

            // Must follow InitializeComponent, which creates cboConnectionOpts, and the dataset's
            // Initialize call.
            objdsConfigDefaults.Fill_Comm_Type(cboConnectionOpts);
        }

        /// <summary>
        /// Event handler for btnOK click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The button's DialogResult is OK, so ShowDialog returns OK after this Close.
            iCommType = Convert.ToInt32(cboConnectionOpts.SelectedValue);
            this.Close();
        }

        /// <summary>
        /// Event Handler for btnCancel click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Event handler for Form Load event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommunicationConfiguration_Load(object sender, EventArgs e)
        {

        }
    }
}
