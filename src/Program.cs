using System;
using System.Windows.Forms;

namespace CaldeBex
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            SplashScr.SplashScreen.ShowSplashScreen();
            Application.Run(new MainWindow());
        }
    }
}
