/*
 * Drives Form1 through real button clicks and checks the display text. Press sets the same cs-CZ
 * culture and NaN symbol that Main sets, shows the form, and clicks each key's button. A timer
 * closes any other open form and records the display at that moment.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace calculator_repari.Tests
{
    public class FormTests
    {
        /// <summary>
        /// Presses the keys on a shown Form1 and returns the display; a Timer closes each message
        /// box, noting the display it found in boxTexts.
        /// </summary>
        private static string Press(string keys, List<string> boxTexts = null)
        {
            // Without this culture, "0,5", "2,25" and the infinity and NaN texts would parse or
            // print differently.
            CultureInfo culture = new CultureInfo("cs-CZ");
            culture.NumberFormat.NaNSymbol = "Není číslo";
            Thread.CurrentThread.CurrentCulture = culture;
            using (Form1 form = new Form1())
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                Label label1 = form.Controls.OfType<Label>().Single();
                timer.Interval = 50;
                // While a modal box runs its own message loop, Tick can still fire, close the box,
                // and let PerformClick return.
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        // Records what the display held while the box was open.
                        boxTexts?.Add(label1.Text);
                        box.Close();
                    }
                };
                form.Show();
                timer.Start();
                // Single throws if a character matches no button caption.
                foreach (char key in keys)
                    form.Controls.OfType<Button>().Single(b => b.Text == key.ToString()).PerformClick();
                return label1.Text;
            }
        }

        [Theory]
        [InlineData("05", "5")]
        [InlineData("0,5", "0,5")]
        public void Typing(string keys, string display) => Assert.Equal(display, Press(keys));

        /// <summary>
        /// "2+3=+4=": '=' shows 5, '+' stores 5, and '4=' gives 9.
        /// </summary>
        [Theory]
        [InlineData("12+3=", "15")]
        [InlineData("7-10=", "-3")]
        [InlineData("2,5×4=", "10")]
        [InlineData("9÷4=", "2,25")]
        [InlineData("2+3=+4=", "9")]
        public void Calculating(string keys, string display) => Assert.Equal(display, Press(keys));

        [Theory]
        [InlineData("9+C2=", "2")]
        [InlineData("±5", "-5")]
        [InlineData("5±±", "5")]
        [InlineData("121←", "12")]
        public void ClearSignAndBack(string keys, string display) => Assert.Equal(display, Press(keys));

        [Theory]
        [InlineData("1÷0=", "+nekonečno")]
        [InlineData("1±÷0=", "-nekonečno")]
        [InlineData("0÷0=", "Není číslo")]
        public void WarningShowsBoxAndLeavesZero(string keys, string marker)
        {
            List<string> boxTexts = new List<string>();
            // Afterwards the display reads "0", and exactly one box appeared while it showed the
            // marker.
            Assert.Equal("0", Press(keys, boxTexts));
            Assert.Equal(new[] { marker }, boxTexts);
        }
    }
}
