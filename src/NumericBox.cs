/*
 * A text box that lets through only digit keys and Backspace and reads or writes its text as an
 * int, double or decimal. For each key, KeyDown runs before KeyPress: KeyDown records in a shared
 * flag whether the key is allowed, and KeyPress then drops the character if it is not. The numeric
 * getters parse the current text on every read.
 */
using System.Windows.Forms;
namespace NumericBox
{
    public class NumericBox: TextBox
    {
        /// <summary>
        /// Set by KeyDown and read by KeyPress for the same keystroke.
        /// </summary>
        private bool nonNumber;
        /// <summary>
        /// These three fields hold the last value read or set; each getter overwrites its field
        /// from the text.
        /// </summary>
        private int Intnumber;
        private double Doublenumber;
        private decimal Decimalnumber;
        public NumericBox()
        {
            // Starting at "0" lets the getters parse a number before any typing.
            this.Text = "0";
            Intnumber = 0;
            Doublenumber = 0;
            Decimalnumber = 0;
            nonNumber = false;
            KeyDown += new KeyEventHandler(NumericTextBox_KeyDown);
            KeyPress += new KeyPressEventHandler(NumericTextBox_KeyPress);
        }
        private void NumericTextBox_KeyDown(object o, KeyEventArgs e)
        {
            // Resetting here stops a rejected key from also blocking the next one.
            nonNumber = false;
            // Top-row digits and numeric-keypad digits are separate Keys ranges, so both are
            // checked; Backspace is also let through. A top-row key with Shift gives a symbol.
            if (e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9 || e.Shift)
            {
                if (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9)
                {
                    if (e.KeyCode != Keys.Back)
                    {
                        nonNumber = true;
                    }
                }
            }
        }
        private void NumericTextBox_KeyPress(object o, KeyPressEventArgs e)
        {
            // Marking the event handled keeps the character out of the text.
            if (nonNumber == true) e.Handled = true;
        }
        public int IntNumber
        {
            get
            {
                // An empty box reads as 0 and shows "0" again.
                if (this.Text == "") this.Text = "0";
                // int.Parse throws FormatException on text that is not an integer, such as "1.5".
                Intnumber = int.Parse(this.Text);
                return Intnumber;
            }
            set
            {
                Intnumber = value;
                this.Text = value.ToString();
            }
        }
        public double DoubleNumber
        {
            get
            {
                if (this.Text == "") this.Text = "0";
                Doublenumber = double.Parse(this.Text);
                return Doublenumber;
            }
            set
            {
                Doublenumber = value;
                this.Text = value.ToString();
            }
        }
        public decimal DecimalNumber
        {
            get
            {
                if (this.Text == "") this.Text = "0";
                Decimalnumber = decimal.Parse(this.Text);
                return Decimalnumber;
            }
            set
            {
                Decimalnumber = value;
                // ToString and Parse both use the current culture, so a set value reads back in
                // that culture.
                this.Text = value.ToString();
            }
        }
    }
}
