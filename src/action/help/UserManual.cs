/*
 * Opens the help file path from FileLocator using Process.Start.
 */
using System.Diagnostics;
using Rewiks.files;

namespace Rewiks.action.help
{
    class UserManual
    {
        public static void show()
        {
            Process.Start(FileLocator.getHelpFilePath());
        }
    }
}
