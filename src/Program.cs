/*
 * Starts the program: configures log4net from the application's configuration file, then runs the
 * main window on an STA thread. Application.Run returns only after that window closes, and then
 * the window's resources are freed.
 */
using System;
using System.Windows.Forms;
using CholesterolInformationManager.View;
using log4net;
using log4net.Config;

namespace CholesterolInformationManager
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            XmlConfigurator.Configure();
            ILog logger = LogManager.GetLogger(typeof(Program));

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            FormMain formMain = new FormMain();
            formMain.Initialize(logger);
            Application.Run(formMain);
            formMain.FreeResources();
        }
    }
}
