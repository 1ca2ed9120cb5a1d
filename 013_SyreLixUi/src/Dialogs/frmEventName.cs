using System;
using System.Windows.Forms;
using SyreLix.Lang;
using SyreLix.Utility;

namespace SyreLix.Ui.Dialogs
{
    /// <summary>
    /// Edits the name of an ECS communication event or auxiliary input. GetValue returns the edited
    /// name after OK and the name given to the constructor otherwise.
    /// </summary>
    public partial class frmEventName : Form
    {
        private readonly string strOriginalName_p;

        public frmEventName(string _strName)
        {
            InitializeComponent();
            strOriginalName_p = _strName ?? string.Empty;
            tbEventName.MaxLength = Convert.ToInt32(PanelInterface.Enums.eMinMaxMiscConstants.MaxGenericNameLen);
            tbEventName.Text = strOriginalName_p.Length > tbEventName.MaxLength ? strOriginalName_p.Substring(0, tbEventName.MaxLength) : strOriginalName_p;
            try
            {
                Text = clsLang.strGetValue(clsLang.SKSS_ECSCOMMNAME);
                btnOK.Text = clsLang.strGetValue(clsLang.SKSS_OK);
                btnCancel.Text = clsLang.strGetValue(clsLang.SKSS_CANCEL);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        public string GetValue()
        {
            return DialogResult == DialogResult.OK ? tbEventName.Text : strOriginalName_p;
        }
    }
}
