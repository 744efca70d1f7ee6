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
            // The code parses day-first dates such as "31/05/2020".
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-GB");
            Application.EnableVisualStyles();
            if (new PCLogin().ShowDialog() == DialogResult.OK)
                Application.Run(new SocietyModuleMDI());
        }
    }
}
