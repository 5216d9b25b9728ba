/*
 * Checks NumericBox with xUnit: a subclass replays KeyDown and KeyPress to see which characters
 * get dropped, and the other tests tie the three number properties to Text, with an empty box
 * reading as zero.
 */
using System.Windows.Forms;
using Xunit;
namespace NumericBox
{
    public class NumericBoxTests
    {
        // Raises KeyDown then KeyPress as a form does, and tells whether the press was dropped.
        private class TypingBox: NumericBox
        {
            public bool Drops(Keys key, char c)
            {
                OnKeyDown(new KeyEventArgs(key));
                KeyPressEventArgs press = new KeyPressEventArgs(c);
                OnKeyPress(press);
                // Handled being true means the box dropped the character.
                return press.Handled;
            }
        }
        [Fact]
        public void OnlyDigitsAndBackspaceGoIn()
        {
            TypingBox box = new TypingBox();
            Assert.False(box.Drops(Keys.D5, '5'));
            Assert.False(box.Drops(Keys.NumPad7, '7'));
            Assert.False(box.Drops(Keys.Back, '\b'));
            Assert.True(box.Drops(Keys.A, 'a'));
            // Shift+1 carries the D1 key code yet types '!', so a digit key alone does not let it
            // through.
            Assert.True(box.Drops(Keys.D1 | Keys.Shift, '!'));
            Assert.False(box.Drops(Keys.D3, '3'));
        }
        [Fact]
        public void ReadingGivesTheTypedNumber()
        {
            NumericBox box = new NumericBox();
            Assert.Equal("0", box.Text);
            // '0123' reads as 123 in all three types while Text keeps the leading zero.
            box.Text = "0123";
            Assert.Equal(123, box.IntNumber);
            Assert.Equal(123d, box.DoubleNumber);
            Assert.Equal(123m, box.DecimalNumber);
            Assert.Equal("0123", box.Text);
        }
        [Fact]
        public void AnEmptyBoxReadsAsZero()
        {
            NumericBox box = new NumericBox();
            box.Text = "";
            Assert.Equal(0, box.IntNumber);
            // Reading an empty box writes '0' back into Text, so each later read first empties it
            // again.
            Assert.Equal("0", box.Text);
            box.Text = "";
            Assert.Equal(0d, box.DoubleNumber);
            box.Text = "";
            Assert.Equal(0m, box.DecimalNumber);
        }
        [Fact]
        public void SettingShowsTheNumber()
        {
            NumericBox box = new NumericBox();
            box.IntNumber = 42;
            Assert.Equal("42", box.Text);
            Assert.Equal(42, box.IntNumber);
            // Whole doubles and decimals show without a fraction: 7 gives '7'.
            box.DoubleNumber = 7;
            Assert.Equal("7", box.Text);
            Assert.Equal(7d, box.DoubleNumber);
            box.DecimalNumber = 9;
            Assert.Equal("9", box.Text);
            Assert.Equal(9m, box.DecimalNumber);
        }
    }
}
