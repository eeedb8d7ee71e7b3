using System;
using System.Threading;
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
            // The main window is made once the splash's own UI thread has ended: under Mono two UI threads
            // share one X connection and one font library.
            ManualResetEvent splashEnded = new ManualResetEvent(false);
            Application.ThreadExit += (sender, e) => splashEnded.Set();
            SplashScr.SplashScreen.ShowSplashScreen();
            splashEnded.WaitOne();
            Application.Run(new MainWindow());
        }
    }
}
