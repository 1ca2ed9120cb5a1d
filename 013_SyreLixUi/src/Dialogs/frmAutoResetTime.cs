using System;
using System.Windows.Forms;
using SyreLix.Lang;
using SyreLix.Utility;

namespace SyreLix.Ui.Dialogs
{
    /// <summary>
    /// Edits the auto reset time of an ECS communication event. As ECSAutoResetTimeType shows it,
    /// 0 disables the event, 255 means never reset, and 1 to 254 is the time in minutes. GetValue
    /// returns the edited value after OK and the value given to the constructor otherwise.
    /// </summary>
    public partial class frmAutoResetTime : Form
    {
        private const int I_DISABLE = 0;
        private const int I_NEVER = 255;
        private readonly int iOriginalValue_p;

        public frmAutoResetTime(int _iValue)
        {
            InitializeComponent();
            iOriginalValue_p = _iValue;
            rbDisable.Checked = _iValue == I_DISABLE;
            rbNever.Checked = _iValue == I_NEVER;
            rbMinutes.Checked = !rbDisable.Checked && !rbNever.Checked;
            nudMinutes.Value = rbMinutes.Checked ? Math.Min(nudMinutes.Maximum, Math.Max(nudMinutes.Minimum, _iValue)) : nudMinutes.Minimum;
            nudMinutes.Enabled = rbMinutes.Checked;
            try
            {
                Text = clsLang.strGetValue(clsLang.SKSS_ECSAUTORESETTIME);
                rbMinutes.Text = clsLang.strGetValue(clsLang.SKSS_MINUTES);
                btnOK.Text = clsLang.strGetValue(clsLang.SKSS_OK);
                btnCancel.Text = clsLang.strGetValue(clsLang.SKSS_CANCEL);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        public int GetValue()
        {
            if (DialogResult != DialogResult.OK)
            {
                return iOriginalValue_p;
            }
            if (rbDisable.Checked)
            {
                return I_DISABLE;
            }
            if (rbNever.Checked)
            {
                return I_NEVER;
            }
            return Convert.ToInt32(nudMinutes.Value);
        }

        private void rbMinutes_CheckedChanged(object sender, EventArgs e)
        {
            nudMinutes.Enabled = rbMinutes.Checked;
        }
    }
}
