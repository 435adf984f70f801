using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace Rewiks.Tests
{
    [CollectionDefinition("Registry", DisableParallelization = true)]
    public class RegistryCollection : ICollectionFixture<RegistryFixture> { }

    /// <summary>
    /// The Office 2010 keys and an AppFolder in a temporary folder, for the tests that touch the
    /// registry; removes again what it and the tests created.
    /// </summary>
    public class RegistryFixture : IDisposable
    {
        const string DocumentationKey = "Software\\VB and VBA Program Settings\\Valberel\\Dokumentcja_rewizyjna";
        const string UserOfficeKey = "Software\\Microsoft\\Office\\14.0";

        public readonly string appFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly string previousAppFolder;
        readonly List<Action> cleanup = new List<Action>();
        readonly Dictionary<string, int> firstLocation = new Dictionary<string, int>();

        public RegistryFixture()
        {
            ensure(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Office\\14.0\\Word");
            ensure(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Office\\14.0\\Excel");
            ensure(Registry.CurrentUser, UserOfficeKey);
            ensure(Registry.CurrentUser, DocumentationKey);
            firstLocation["Word"] = trustedPaths("Word", 0).Count;
            firstLocation["Excel"] = trustedPaths("Excel", 0).Count;
            previousAppFolder = RegistryHelper.getApplicationFolder();
            RegistryHelper.setApplicationFolder(appFolder);
        }

        /// <summary>The Paths of the trusted locations written for the program since the fixture started.</summary>
        public List<string> trustedPaths(string program)
        {
            return trustedPaths(program, firstLocation[program]);
        }

        List<string> trustedPaths(string program, int first)
        {
            List<string> paths = new List<string>();
            for (int i = first; ; i++)
            {
                using (RegistryKey location = Registry.CurrentUser.OpenSubKey(locationKey(program, i)))
                {
                    if (location == null)
                    {
                        return paths;
                    }
                    paths.Add((string)location.GetValue("Path", null, RegistryValueOptions.DoNotExpandEnvironmentNames));
                }
            }
        }

        static string locationKey(string program, int i)
        {
            return UserOfficeKey + "\\" + program + "\\Security\\Trusted Locations\\Location" + i;
        }

        void ensure(RegistryKey root, string path)
        {
            string[] parts = path.Split('\\');
            for (int i = 1; i <= parts.Length; i++)
            {
                string missing = string.Join("\\", parts, 0, i);
                if (root.OpenSubKey(missing) == null)
                {
                    root.CreateSubKey(path).Close();
                    cleanup.Add(() => root.DeleteSubKeyTree(missing, false));
                    return;
                }
            }
        }

        public void Dispose()
        {
            foreach (string program in firstLocation.Keys)
            {
                for (int i = firstLocation[program]; Registry.CurrentUser.OpenSubKey(locationKey(program, i)) != null; i++)
                {
                    Registry.CurrentUser.DeleteSubKeyTree(locationKey(program, i));
                }
            }
            using (RegistryKey documentation = Registry.CurrentUser.OpenSubKey(DocumentationKey, true))
            {
                if (previousAppFolder == null)
                {
                    documentation.DeleteValue("AppFolder", false);
                }
                else
                {
                    documentation.SetValue("AppFolder", previousAppFolder);
                }
            }
            cleanup.Reverse();
            cleanup.ForEach(action => action());
            Directory.Delete(appFolder, true);
        }
    }
}
