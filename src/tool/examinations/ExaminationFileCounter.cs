/*
 * Counts the ".doc" files in an examination folder tree, leaving out any subtree whose folder is
 * the cards folder. The count is kept on the instance until it is read.
 */
using Rewiks.tool.constants;
using System;
using System.IO;

namespace Rewiks.tool.examinations
{
    class ExaminationFileCounter
    {
        /// <summary>
        /// Accumulates across calls, so a second countDocFile call on the same instance adds to the
        /// earlier total.
        /// </summary>
        private int file_count;

        public void countDocFile(String examinationDir)
        {
            examinationDir += "\\";
            String[] all_entries = Directory.GetFileSystemEntries(examinationDir);
            foreach (String entry in all_entries)
            {
                if (Directory.Exists(entry))
                {
                    // Both forms are checked so that a cards folder is skipped whether or not its
                    // path ends with a separator.
                    if (!entry.EndsWith("\\" + Constants.CardsFolderName) && !entry.EndsWith("\\" + Constants.CardsFolderName + "\\"))
                    {
                        countDocFile(entry);
                    }
                }
                else
                {
                    // The match is case-sensitive and checks only the end of the name, so "a.DOC"
                    // and "a.docx" are not counted.
                    if (entry.EndsWith(".doc"))
                    {
                        file_count++;
                    }
                }
            }
        }

        public int getFileCount()
        {
            return file_count;
        }
    }
}
