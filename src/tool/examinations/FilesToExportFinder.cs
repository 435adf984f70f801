/*
 * Recursively walks an examination directory and collects every .doc and .xls file path into a
 * FilesToExport. Each subfolder's results are merged into the parent's lists.
 */
using System.Collections.Generic;
using System.IO;

namespace Rewiks.tool.examinations
{
    class FilesToExportFinder
    {
        public static FilesToExport findFiles(string examinationDir)
        {
            List<string> docFiles = new List<string>();
            List<string> xlsFiles = new List<string>();

            examinationDir += "\\";
            string[] filesInFolder = Directory.GetFileSystemEntries(examinationDir);
            foreach (var file in filesInFolder)
            {
                if (Directory.Exists(file))
                {
                    // Each subdirectory recurses, and its lists are appended in place, so its
                    // files sit among this folder's files in enumeration order.
                    FilesToExport subFolderFiles = findFiles(file);
                    docFiles.AddRange(subFolderFiles.getDocFiles());
                    xlsFiles.AddRange(subFolderFiles.getXlsFiles());
                }
                else if (file.EndsWith(".doc"))
                {
                    // The match is by suffix, so any name ending in szablony.doc is left out. A
                    // .docx ends with neither extension and is ignored.
                    if (!file.EndsWith("szablony.doc"))
                    {
                        docFiles.Add(file);
                    }
                }
                else if (file.EndsWith(".xls"))
                {
                    // Entries matching neither extension are skipped silently.
                    xlsFiles.Add(file);
                }
            }
            return new FilesToExport(docFiles, xlsFiles);
        }
    }
}
