/*
 * A modal dialog for entering a timer value as hours, minutes and seconds in three digit-only text
 * boxes. Both key handlers are attached to all three boxes and tell them apart by control Name,
 * clamping hours to 12 and minutes and seconds to 59. Callers can preload the boxes through the
 * three-argument constructor or the CurrentTime setter, then read back total seconds through
 * CurrentTime or display text through CurrentTimeString. OK and Cancel close the dialog with the
 * DialogResult set on each button.
 */
using System;
using System.Windows.Forms;

namespace SyreLix.Ui.Dialogs
{
    #region Remote programming Timer

    public partial class formSelectTime : Form
    {
        /// <summary>
        /// Holds only the total from the last CurrentTime read; the setter does not write it.
        /// </summary>
        private int currentTime;

        /// <summary>
        /// Initializes a new instance of the <see cref="formSelectTime"/> class.
        /// </summary>
        public formSelectTime()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Initializes a new instance of the <see cref="formSelectTime"/> class.
        /// </summary>
        /// <param name="hours">The hours.</param>
        /// <param name="minutes">The minutes.</param>
        /// <param name="seconds">The seconds.</param>
        public formSelectTime(int hours,int minutes,int seconds)
        {
            InitializeComponent();
            // Values are shown unclamped; the limits apply only once the user types in a box.
            textBoxHours.Text = hours .ToString();
            textBoxMinutes.Text = minutes .ToString();
            textBoxSeconds.Text = seconds .ToString();
        }
        /// <summary>
        /// Gets or sets the current time.
        /// </summary>
        /// <value>The current time.</value>
        public int CurrentTime
        {
            get
            {
                // Total seconds are rebuilt from the boxes on every read, e.g. 1 h, 2 min, 3 s
                // gives 3 + 120 + 3600 = 3723.
                currentTime = 0;
                currentTime += Convert.ToInt32(textBoxSeconds.Text);
                currentTime += Convert.ToInt32(textBoxMinutes.Text) * 60;
                currentTime += Convert.ToInt32(textBoxHours.Text) * 3600;

                return currentTime ;
            }
            set
            {
                int remaining = value ;
                // For values from 1 up, e.g. 90, this holds and gives 0 h, 1 min, 30 s.
                if (remaining > ((value / 3600) * 12))
                {
                    textBoxHours.Text = ((value/3600)).ToString();
                    remaining = value %  3600;
                    textBoxMinutes.Text = (remaining / 60).ToString();
                    remaining = remaining % 60;
                    textBoxSeconds.Text = (remaining).ToString();
                }
                else
                {
                    // Zero or negative input lands here, since value / 3600 is then 0 and the test
                    // is 0 > 0 or less.
                    textBoxHours.Text = "0";
                    textBoxMinutes.Text = "0";
                    textBoxSeconds.Text = "30";
                }
            }
        }
        /// <summary>
        /// Gets the current time string.
        /// </summary>
        /// <value>The current time string.</value>
        public string  CurrentTimeString
        {
            get
            {
                string tempTime = string.Empty;
                // Joins the raw box text, e.g. "1 hrs, 2 mins, 3 secs".
                tempTime = (textBoxHours.Text + " hrs, " + textBoxMinutes.Text +  " mins, " + textBoxSeconds.Text+ " secs");
                return tempTime;
            }
        }
        private void textBoxHours_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) are let through.
            if (!(e.KeyChar >= '0' && e.KeyChar <= '9') && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
            TextBox txtTemp;
            txtTemp = (TextBox)sender;
            // KeyPress runs before the key reaches the box, so these checks see the text without
            // the key just pressed.
            if (String.IsNullOrEmpty(txtTemp.Text))
            {
                txtTemp.Text = "0";
            }
            if (txtTemp.Name == textBoxHours.Name)
            {
                if (Convert.ToInt32(txtTemp.Text) > 12)
                {
                    txtTemp.Text = "12";
                }
            }
            else if (((txtTemp.Name == textBoxMinutes.Name)) || (txtTemp.Name == textBoxSeconds.Name))
            {
                if (Convert.ToInt32(txtTemp.Text) > 59)
                {
                    txtTemp.Text = "59";
                }
            }
            // Twelve hours is the ceiling, so any minutes or seconds beyond it are cleared.
            if (Convert.ToInt32(textBoxHours.Text) ==(12))
            {               
                textBoxMinutes.Text = "0";
                textBoxSeconds.Text = "0";
            }
        }

        private void textBoxMinutes_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox txtTemp;
            txtTemp = (TextBox)sender;
            // KeyUp runs after the text changed, so this pass applies the same clamps to what the
            // user actually typed.
            if (String.IsNullOrEmpty(txtTemp.Text))
            {
                txtTemp.Text = "0";
            }
            if (txtTemp.Name == textBoxHours.Name)
            {
                if (Convert.ToInt32(txtTemp.Text) > 12)
                {
                    txtTemp.Text = "12";
                }                
            }
            else if ( (txtTemp.Name == textBoxMinutes.Name) || (txtTemp.Name == textBoxSeconds.Name))
            {
                if (Convert.ToInt32(txtTemp.Text) > 59)
                {
                    txtTemp.Text = "59";
                }                
            }
            if (Convert.ToInt32(textBoxHours.Text) == (12))
            {
                textBoxMinutes.Text = "0";
                textBoxSeconds.Text = "0";
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The dialog result comes from the button's DialogResult of OK, so ShowDialog returns
            // OK.
            this.Close();
        }
    }
    #endregion
}
