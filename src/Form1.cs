/*
 * Runs a four-function calculator whose display text, label1, is both what the user sees and the
 * operand being typed. All nineteen buttons are built from one caption string and routed to
 * Key_Click, which dispatches on the caption's first character. Digit, comma, backspace and sign
 * keys only edit label1's text. An operator key stores the display's value in numbers and records
 * the operation. Equals combines the stored value with the display through Calculate, then shows
 * the result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace calculator_repari
{
    /// <summary>
    /// The calculator's window: the display label1 and nineteen keys that share one Click handler.
    /// </summary>
    class Form1 : Form
    {
        private Label label1 = new Label();
        private Numbers numbers = new Numbers();
        /// <summary>
        /// Holds '\0' until an operator key is pressed. Neither C nor '=' resets it, so "2+3=+4="
        /// reuses it.
        /// </summary>
        private char operation;

        public Form1()
        {
            Text = "Kalkulačka";
            ClientSize = new Size(240, 310);
            label1.Text = "0";
            label1.TextAlign = ContentAlignment.MiddleRight;
            label1.Font = new Font(FontFamily.GenericSansSerif, 20F);
            label1.SetBounds(5, 5, 230, 50);
            Controls.Add(label1);
            // Each caption must be a single distinct character, since Key_Click reads only
            // Text[0].
            string keys = "C←±÷789×456-123+0,=";
            for (int i = 0; i < keys.Length; i++)
            {
                Button button = new Button();
                button.Text = keys[i].ToString();
                // Four columns: i % 4 picks the column and i / 4 the row. '÷' (i=3) lands at
                // x=179, y=60, and '0' (i=16) at x=5, y=260.
                button.SetBounds(5 + i % 4 * 58, 60 + i / 4 * 50, 55, 45);
                button.Click += Key_Click;
                Controls.Add(button);
            }
        }

        /// <summary>
        /// Handles every key; the key is the button's caption.
        /// </summary>
        private void Key_Click(object sender, EventArgs e)
        {
            char key = ((Button)sender).Text[0];
            string text = label1.Text;
            if (char.IsDigit(key))
                label1.Text = WorkWithText.WritingNumbers(key - '0', text);
            else if (key == ',')
            {
                // At most one comma. The comma is the cs-CZ decimal separator that DisplayValue
                // parses under the culture that Main sets.
                if (!text.Contains(","))
                    label1.Text = text + ",";
            }
            else if (key == '←')
            {
                // The guard matters because text[text.Length - 1] would throw on an empty display.
                if (text.Length > 0)
                    label1.Text = WorkWithText.RemoveLastChar(text, text[text.Length - 1]);
            }
            else if (key == '±')
            {
                // Toggles the sign. Per the tests, "5±±" ends as "5" and "±5" as "-5".
                if (text.Contains("-"))
                    label1.Text = WorkWithText.RemoveChar(text, "-");
                else
                    label1.Text = "-" + WorkWithText.SortWritingNumbers(0, text);
            }
            else if (key == 'C')
            {
                numbers.ClearNumber();
                numbers.ClearResult();
                label1.Text = "0";
            }
            else if (key == '=')
            {
                // Operators are not chained. In "2+3×4=" the stored 2 is replaced by 3, so the
                // result is 12.
                numbers.SaveResult(Calculate(numbers.LoadNumber(), DisplayValue()));
                label1.Text = numbers.LoadResult().ToString();
                // Runs after the result is shown. Per FormTests, an infinite or NaN result brings
                // up a message box and leaves "0".
                Notifications.Warning(label1);
            }
            else
            {
                numbers.SaveNumber(DisplayValue());
                operation = key;
                label1.Text = "0";
            }
        }

        /// <summary>
        /// The display's number; an empty display or a lone "-" counts as zero.
        /// </summary>
        private double DisplayValue()
        {
            double value;
            // A failed parse leaves value at 0, which is how "" and "-" become zero.
            double.TryParse(label1.Text, out value);
            return value;
        }

        /// <summary>
        /// Applies the pending operation; with none pending the display's number is the result.
        /// </summary>
        private double Calculate(double x, double y)
        {
            // Double division by zero raises no exception: 1÷0 gives +∞ and 0÷0 gives NaN.
            switch (operation)
            {
                case '+': return x + y;
                case '-': return x - y;
                case '×': return x * y;
                case '÷': return x / y;
                default: return y;
            }
        }
    }
}
