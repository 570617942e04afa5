using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace calculator_repari
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            CultureInfo culture = new CultureInfo("cs-CZ");
            // Mono's cs-CZ data leave the NaN symbol empty; Notifications looks for "Není číslo".
            culture.NumberFormat.NaNSymbol = "Není číslo";
            Thread.CurrentThread.CurrentCulture = culture;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
