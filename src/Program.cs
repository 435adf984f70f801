/*
 * Sets up log4net logging, then runs the installer window on the UI thread until the user closes
 * it.
 */
using System;
using System.Windows.Forms;


using log4net.Config;
using log4net.Layout;
using log4net.Appender;

namespace Rewiks
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The file appender adds to "log.log" in the current working directory rather than
            // replacing it, and writes level, thread, logger name and message on each line.
            FileAppender fileAppender = new FileAppender(new PatternLayout("%level %thread %logger - %message%newline"), "log.log", true);
            // The first Configure call adds log4net's console appender, and the second adds the
            // file appender next to it, so each message goes to both places.
            BasicConfigurator.Configure();
            BasicConfigurator.Configure(fileAppender); 

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Application.Run blocks until the window closes, which ends the program.
            Application.Run(new InstallationWindow() { StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen });
        }
    }
}
