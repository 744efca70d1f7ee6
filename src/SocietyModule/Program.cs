using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace SocietyModule
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // The code parses day-first dates such as "31/05/2020" and checks the PC's date format
            // against "dd/MM/yyyy hh:mm:ss tt" before it sends data (DOpration.dbExport, webdbExport).
            CultureInfo culture = new CultureInfo("en-GB");
            culture.DateTimeFormat.LongTimePattern = "hh:mm:ss tt";
            culture.DateTimeFormat.AMDesignator = "AM";
            culture.DateTimeFormat.PMDesignator = "PM";
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = culture;
            Application.EnableVisualStyles();
            if (new PCLogin().ShowDialog() == DialogResult.OK)
                Application.Run(new SocietyModuleMDI());
        }
    }
}
