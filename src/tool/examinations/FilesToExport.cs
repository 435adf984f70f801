/*
 * Pairs the .doc and .xls path lists built by FilesToExportFinder. The getters return the stored
 * lists themselves, so changes made by callers show in this object.
 */
using System.Collections.Generic;

namespace Rewiks.tool.examinations
{
    public class FilesToExport
    {
        readonly List<string> docFiles;
        readonly List<string> xlsFiles;

        public FilesToExport(List<string> docFiles, List<string> xlsFiles)
        {
            this.docFiles = docFiles;
            this.xlsFiles = xlsFiles;
        }

        public List<string> getDocFiles()
        {
            return docFiles;
        }

        public List<string> getXlsFiles()
        {
            return xlsFiles;
        }
    }
}
