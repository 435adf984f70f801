/*
 * Locates two resources the program needs: the help PDF next to the executable and the application
 * archive embedded in the assembly.
 */
using System;
using System.IO;
using System.Reflection;

namespace Rewiks.files
{
    class FileLocator
    {
        public static String getHelpFilePath()
        {
            // The path is built from the application base directory, so it does not depend on the
            // current working directory.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "resource\\help.pdf");
        }

        public static Stream getApplicationStream()
        {
            // GetManifestResourceStream returns null when no resource has this name, and the
            // caller owns the returned stream.
            return Assembly.GetExecutingAssembly().GetManifestResourceStream("Rewiks.resource.Rewiks.zip");
        }
    }
}
