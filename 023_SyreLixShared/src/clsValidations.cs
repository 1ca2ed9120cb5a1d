using System;
using System.Windows.Forms;

namespace SyreLix.Shared
{
    /// <summary>
    /// This is a class for all the local validations
    /// used in the application
    /// </summary>
    public class clsValidations
    {
        /// <summary>
        /// This method is used to check validate the
        /// no. used a telephone numbers for dialer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void ValidateNumericKey(System.Object sender, KeyPressEventArgs e)
        {
            // Digits and backspace pass through; setting Handled drops every other key before it
            // reaches the text box.
            if (!char.IsNumber(e.KeyChar))
            {
                // Backspace must be let through explicitly, as it is not a number and would
                // otherwise be swallowed.
                if (e.KeyChar == (char)Keys.Back)
                {
                    //do nothing
                }
                else
                {
                    e.Handled = true;
                }

            }
        }

        /// <summary>
        /// This method is used to check validate the
        /// no. used a telephone numbers for dialer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void ValidatePhoneNo(System.Object sender, KeyPressEventArgs e)
        {
            // Comma, hash and star are allowed on top of digits so dial strings can carry pauses
            // and tone keys.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '#' && e.KeyChar != '*')
            {
                if (e.KeyChar == (char)Keys.Back)
                {
                    //do nothing
                }
                else
                {
                    e.Handled = true;
                }

            }
        }

        /// <summary>
        ///  Diable user from entering the special charactors
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void ValidateNameFields(object sender, KeyPressEventArgs e)
        {
            // Only these nine characters are blocked; every other key, including control keys,
            // passes unchanged.
            if (e.KeyChar == '{' || e.KeyChar == '}' || e.KeyChar == '|' || e.KeyChar == '\\' 
                || e.KeyChar == '<' || e.KeyChar == '>' || e.KeyChar == '~' || e.KeyChar == '%'
                || e.KeyChar == '^')
                e.Handled = true;
        }
    }
}
