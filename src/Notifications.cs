/*
 * Checks a result label for one of three marker texts, shows a message box for the first one
 * found, and replaces that marker with "0" so the label holds a number again.
 */
using System;
using System.Windows.Forms;

namespace calculator_repari
{
    class Notifications
    {
        public static void Warning(Label label1)
        {
            // Only the first matching branch runs, so a label holding two markers still keeps the
            // second one.
            if (label1.Text.Contains("+nekonečno"))
            {
                MessageBox.Show("Výsledek je roven nekonečnu, neni možné s výsledkem dále počítat.", "Chybný výsledek");
                label1.Text = label1.Text.Replace("+nekonečno", "0");
            }
            else if (label1.Text.Contains("-nekonečno"))
            {
                MessageBox.Show("Výsledek je roven nekonečnu, neni možné s výsledkem dále počítat.", "Chybný výsledek");
                label1.Text = label1.Text.Replace("-nekonečno", "0");
            }
            else if (label1.Text.Contains("Není číslo"))
            {
                MessageBox.Show("Výsledek není možné provést, zadali jste špatné číslo.", "Chybný výpočet");
                label1.Text = label1.Text.Replace("Není číslo", "0");
            }
        }
    }
}
