using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Rewiks.tools
{
    /// <summary>
    /// Hides the top-level files and folders of the application folder, except the few documents
    /// the user works with directly. Deeper entries are not touched.
    /// </summary>
    class ApplicationFilesHidder
    {
        public static void hideFilesAndDirectories(String appDir)
        {
            if (!Directory.Exists(appDir))
            {
                return;
            }

            IEnumerable<String> files = Directory.EnumerateFiles(appDir, "*", SearchOption.TopDirectoryOnly);
            foreach (String file in files)
            {
                if (!isNeeded(file))
                {
                    hideFile(file);
                }
            }


            IEnumerable<String> directories = Directory.EnumerateDirectories(appDir, "*", SearchOption.TopDirectoryOnly);
            foreach (String directory in directories)
            {
                if (!isNeeded(directory))
                {
                    hideDirectory(directory);
                }
            }
        }

        /// <summary>
        /// Matches substrings of the whole lowercased path, not exact names. For example,
        /// "Kalkulacja.xlsx" contains "kalkulacja.xls" and stays visible, and a folder whose path
        /// contains one of these texts is kept too.
        /// </summary>
        private static bool isNeeded(string filePath)
        {
            if (filePath.ToLower().Contains("opis.doc"))
            {
                return true;
            }

            if (filePath.ToLower().Contains("kalkulacja.xls"))
            {
                return true;
            }

            if (filePath.ToLower().Contains("arkusz info.xls"))
            {
                return true;
            }

            if (filePath.ToLower().Contains("arkusz_glowny.xls"))
            {
                return true;
            }

            if (filePath.ToLower().Contains("arkusz pozycji istotnych i nieistotnych do badania.xls"))
            {
                return true;
            }
            if (filePath.ToLower().Contains("1 spis tresci dokumentacji rewizyjnej.doc"))
            {
                return true;
            }       

            return false;
        }

        private static bool hideFile(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return false;
            }

            // Adds Hidden to the existing attributes, so flags such as ReadOnly are kept.
            File.SetAttributes(filePath, File.GetAttributes(filePath) | FileAttributes.Hidden);

            return true;
        }

        private static bool hideDirectory(string dirPath)
        {
            if (!Directory.Exists(dirPath))
            {
                return false;
            }

            // CreateDirectory on an existing folder only returns its DirectoryInfo, here used to
            // reach the attributes.
            DirectoryInfo di = Directory.CreateDirectory(dirPath);
            // Assigning the attributes replaces them all, so a directory loses any other flags it
            // had, such as ReadOnly.
            di.Attributes = FileAttributes.Hidden | FileAttributes.Directory; // Make hidden.

            return true;
        }
    }
}
