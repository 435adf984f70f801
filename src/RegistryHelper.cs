/*
 * Reads and writes the program's settings and its activation flag under one current-user registry
 * key, and adjusts Word and Excel settings for the newest installed Office of versions 14.0, 12.0
 * and 11.0. Office versions are looked up under the local machine hive and the settings are
 * written under the current user. The Word setting is written as part of registration, and trusted
 * locations are added by a separate call.
 */
using Microsoft.Win32;
using Rewiks.tool.constants;
using System;
using System.IO;


namespace Rewiks
{
    class RegistryHelper
    {
        /// <summary>
        /// Returns true only when the key exists and its "Active" value is exactly "yes". A missing
        /// key or missing value gives false.
        /// </summary>
        public static bool isRegistered()
        {
            RegistryKey d = Registry.CurrentUser;   // na poziomie użytkownika.
            d = d.OpenSubKey("Software\\VB and VBA Program Settings\\Valberel\\Dokumentcja_rewizyjna");                // pobieramy klucz pod którym znajdują się wpisy programu

            if (d == null)                          // jeżeli klucz nie istnieje
            {
                return false;
            }


            // A missing value is read as "no", so an entry that was never written counts as not
            // registered.
            String active = (String)d.GetValue("Active", "no"); // pobieramy wartość
            if (active.Equals("yes"))
            {
                return true;                                    
            }

            return false;
        }

        /// <summary>
        /// CreateSubKey opens the key for writing, creating it if needed. The method returns true
        /// whatever the Word step returns.
        /// </summary>
        public static bool register()
        {
            RegistryKey documentationKey = Registry.CurrentUser;   // na poziomie użytkownika.
            documentationKey = documentationKey.CreateSubKey("Software\\VB and VBA Program Settings\\Valberel\\Dokumentcja_rewizyjna");                // pobieramy klucz pod którym znajdują się wpisy programu
            documentationKey.SetValue("Active", "yes");

            registerNoLinkUpdatePromptWord();

            return true;
        }

        /// <summary>
        /// Stores the installation folder as "AppFolder", creating the settings key if it does not
        /// exist yet.
        /// </summary>
        public static bool setApplicationFolder(String aplicationFolder)
        {
            RegistryKey cu = Registry.CurrentUser;
            // Opened with write access because SetValue follows, and a key opened read-only cannot
            // be written.
            RegistryKey documentationKey = cu.OpenSubKey("Software\\VB and VBA Program Settings\\Valberel\\Dokumentcja_rewizyjna", true);
            if (documentationKey == null)
            {
                documentationKey = cu.CreateSubKey("Software\\VB and VBA Program Settings\\Valberel\\Dokumentcja_rewizyjna");
            }

            documentationKey.SetValue("AppFolder", aplicationFolder);

            return true;
        }

        /// <summary>
        /// Returns null both when the key is missing and when "AppFolder" is absent or empty.
        /// Otherwise it returns the stored text.
        /// </summary>
        public static String getApplicationFolder()
        {
            RegistryKey documentationKey = Registry.CurrentUser;   // na poziomie użytkownika.
            documentationKey = documentationKey.OpenSubKey("Software\\VB and VBA Program Settings\\Valberel\\Dokumentcja_rewizyjna");                // pobieramy klucz pod którym znajdują się wpisy programu

            if (documentationKey == null)                          // jeżeli klucz nie istnieje
            {
                return null;
            }

            Object result = documentationKey.GetValue("AppFolder", "");
            
            if (result.ToString().Equals(""))
            {
                return null;
            }

            return result.ToString();
        }

        /// <summary>
        /// Because of the short-circuit &amp;&amp;, Excel is not touched when the Word step returns
        /// false. The result is true only when both steps succeed.
        /// </summary>
        public static bool registerTrustedLocationForWordAndExcell(String destinationDirectory) {
            return registerTrustedLocationForWord(destinationDirectory) && registerTrustedLocationForExcel(destinationDirectory);
        }
        
        /// <summary>
        /// Writes the DWORD FieldCalcSecurityLevel = 0 under Word\Options of the detected Office
        /// version, creating Word and Options if they are missing. Returns false and writes nothing
        /// when no Word version is found.
        /// </summary>
        public static bool registerNoLinkUpdatePromptWord()
        {     
            String officeVersion = getWordVersion();
            if (officeVersion.Equals(""))
            {
                return false;
            }

            RegistryKey baseRegKey = Registry.CurrentUser;
            baseRegKey = baseRegKey.OpenSubKey("Software\\Microsoft\\Office\\" + officeVersion , true );
            RegistryKey baseWordKey = baseRegKey.OpenSubKey("Word", true);
            if (baseWordKey == null)
            {
                baseWordKey = baseRegKey.CreateSubKey("Word");
            }

            RegistryKey regKey = baseWordKey.OpenSubKey("Options", true);
            if (regKey == null)
            {
                regKey = baseWordKey.CreateSubKey("Options");
            }

            regKey.SetValue("FieldCalcSecurityLevel", 0, RegistryValueKind.DWord);
            regKey.Close();

            return true;
        }

        /// <summary>
        /// Probes 14.0, then 12.0, then 11.0 and returns the first version that has a Word subkey.
        /// For example, with both 12.0\Word and 11.0\Word present it returns "12.0". It returns ""
        /// when none is found, and callers test for that.
        /// </summary>
        private static String getWordVersion()
        {
            RegistryKey baseMachineRegKey = Registry.LocalMachine;
            baseMachineRegKey = baseMachineRegKey.OpenSubKey("SOFTWARE\\Microsoft\\Office\\");
            RegistryKey officeKey = baseMachineRegKey.OpenSubKey("14.0");
            RegistryKey wordKey = null;

            if (officeKey != null)
            {
                wordKey = officeKey.OpenSubKey("Word");
                if (wordKey != null)
                {
                    return "14.0";
                }
            }

            officeKey = baseMachineRegKey.OpenSubKey("12.0");
            if (officeKey != null)
            {
                wordKey = officeKey.OpenSubKey("Word");
                if (wordKey != null)
                {
                    return "12.0";
                }
            }

            officeKey = baseMachineRegKey.OpenSubKey("11.0");
            if (officeKey != null)
            {
                wordKey = officeKey.OpenSubKey("Word");
                if (wordKey != null)
                {
                    return "11.0";
                }
            }


            return "";
        }

        /// <summary>
        /// Same probe order as getWordVersion, but looks for an Excel subkey, so Word and Excel can
        /// end up with different versions.
        /// </summary>
        private static String getExcelVersion()
        {

            RegistryKey baseMachineRegKey = Registry.LocalMachine;
            baseMachineRegKey = baseMachineRegKey.OpenSubKey("SOFTWARE\\Microsoft\\Office\\");
            RegistryKey officeKey = baseMachineRegKey.OpenSubKey("14.0");
            RegistryKey excelKey = null;

            if (officeKey != null)
            {
                excelKey = officeKey.OpenSubKey("Excel");
                if (excelKey != null)
                {
                    return "14.0";
                }
            }

            officeKey = baseMachineRegKey.OpenSubKey("12.0");
            if (officeKey != null)
            {
                excelKey = officeKey.OpenSubKey("Excel");
                if (excelKey != null)
                {
                    return "12.0";
                }
            }

            officeKey = baseMachineRegKey.OpenSubKey("11.0");
            if (officeKey != null)
            {
                excelKey = officeKey.OpenSubKey("Excel");
                if (excelKey != null)
                {
                    return "11.0";
                }
            }

            return "";
        }


        /* PRIVATES */

        private static bool registerTrustedLocationForWord(String destinationDirectory)
        {
            // The version comes from the local machine hive, but the settings below are written
            // under the current user.
            String officeVersion = getWordVersion();
            if (officeVersion.Equals("")) {
                return false;
            }

            RegistryKey baseUserRegKey = Registry.CurrentUser;
            baseUserRegKey = baseUserRegKey.OpenSubKey("Software\\Microsoft\\Office\\" + officeVersion, true);
            RegistryKey wordKey = baseUserRegKey.OpenSubKey("Word", true);
            if (wordKey == null)
            {
                wordKey = baseUserRegKey.CreateSubKey("Word");
            }

            registerTrustedLocation(destinationDirectory, wordKey);
            
            return true;
        }

        private static bool registerTrustedLocationForExcel(String destinationDirectory)
        {
            String officeVersion = getExcelVersion();
            if (officeVersion.Equals(""))
            {
                return false;
            }

            RegistryKey baseUserRegKey = Registry.CurrentUser;
            baseUserRegKey = baseUserRegKey.OpenSubKey("Software\\Microsoft\\Office\\" + officeVersion, true);
            RegistryKey excelKey = baseUserRegKey.OpenSubKey("Excel", true);
            if (excelKey == null)
            {
                excelKey = baseUserRegKey.CreateSubKey("Excel");
            }

            registerTrustedLocation(destinationDirectory, excelKey);

            return true;
        }


        /// <summary>
        /// Adds a new "LocationN" entry under Security\Trusted Locations, creating both keys when
        /// missing. The entry holds the directory as an expandable string, with subfolders
        /// included. Each call adds a further entry, even for a path that is already listed.
        /// </summary>
        private static void registerTrustedLocation(String dir, RegistryKey regKey)
        {
            RegistryKey securityKey = regKey.OpenSubKey("Security", true);
            if (securityKey == null)
            {
                securityKey = regKey.CreateSubKey("Security");
            }

            regKey = securityKey.OpenSubKey("Trusted Locations", true);
            if (regKey == null)
            {
                regKey = securityKey.CreateSubKey("Trusted Locations");
            }

            int i;
            // Finds the first free index, starting at 0. If Location0 and Location1 exist, the
            // loop stops at i = 2 and the entry becomes Location2.
            for (i = -1; regKey.OpenSubKey("Location" + (++i)) != null;) ;

            // The Security key is no longer needed, so it is closed before the variable is reused
            // for the new entry.
            securityKey.Close();
            securityKey = regKey.CreateSubKey("Location" + i);
            securityKey.SetValue("Description", "0", RegistryValueKind.String);
            securityKey.SetValue("Path", dir, RegistryValueKind.ExpandString);
            securityKey.SetValue("AlsoSubFolders", 1, RegistryValueKind.DWord);
            securityKey.Close();
            regKey.Close();
        }
    }
}
