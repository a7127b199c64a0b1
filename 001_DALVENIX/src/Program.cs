using System;
using System.Windows.Forms;
using DALVENIX.Forms;
using DALVENIX.LoginForms;
using DALVENIXHelpers;

namespace DALVENIX
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. The main window opens only behind an activated
        /// licence: without one the licence form runs first.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Configurations.ReadConfigParametersFromFile();
            if (!Configurations.ConfigParameter.AppStatus)
            {
                Application.Run(new LicenceForm());
            }
            if (Configurations.ConfigParameter.AppStatus)
            {
                Application.Run(new MainForm());
            }
        }
    }
}
