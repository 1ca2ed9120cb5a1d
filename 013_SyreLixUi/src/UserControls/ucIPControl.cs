using System;
using System.Windows.Forms;

namespace SyreLix.Ui.UserControls
{
    /// <summary>
    /// Four-octet IPv4 address entry (local IP, subnet mask, default gateway). Each octet is read
    /// and written as decimal text through strText1_f to strText4_f; callers convert it with
    /// Convert.ToByte, so an octet only takes digits, stays within 0 to 255 and reads "0" when left
    /// empty.
    /// </summary>
    public partial class ucIPControl : UserControl
    {
        public ucIPControl()
        {
            InitializeComponent();
        }

        public string strText1_f
        {
            get { return strGetOctet(tbOctet1); }
            set { tbOctet1.Text = value; }
        }

        public string strText2_f
        {
            get { return strGetOctet(tbOctet2); }
            set { tbOctet2.Text = value; }
        }

        public string strText3_f
        {
            get { return strGetOctet(tbOctet3); }
            set { tbOctet3.Text = value; }
        }

        public string strText4_f
        {
            get { return strGetOctet(tbOctet4); }
            set { tbOctet4.Text = value; }
        }

        private static string strGetOctet(TextBox _tbOctet)
        {
            return string.IsNullOrEmpty(_tbOctet.Text) ? "0" : _tbOctet.Text;
        }

        /// <summary>
        /// Digits and Backspace are typed; '.' moves on to the next octet.
        /// </summary>
        private void tbOctet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                SelectNextControl((Control)sender, true, true, false, false);
                e.Handled = true;
            }
            else if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// An octet above 255 is cut back to 255.
        /// </summary>
        private void tbOctet_TextChanged(object sender, EventArgs e)
        {
            TextBox tbOctet = (TextBox)sender;
            int iValue;
            if (int.TryParse(tbOctet.Text, out iValue) && iValue > byte.MaxValue)
            {
                tbOctet.Text = byte.MaxValue.ToString();
                tbOctet.SelectionStart = tbOctet.Text.Length;
            }
        }
    }
}
