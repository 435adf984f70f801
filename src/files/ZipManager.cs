/*
 * Wraps DotNetZip to extract an archive from a stream into a folder, and to pack a folder into a
 * new archive. Both methods return false on any exception instead of throwing.
 */
using System;
using System.IO;



using Ionic.Zip;

namespace Rewiks.files
{
    public class ZipManager
    {

        /**
         * 
         * @param File object.
         * @param destinationDirecotry where to save.
         */
        public static bool unpackZip( Stream zipFile, String destinationDirecotry)
        {
            // When an exception occurs partway through, the entries already extracted stay on disk
            // and the method still returns false.
            try
            {
                /*Unzipping*/
                using (ZipFile zip = ZipFile.Read(zipFile)) {
                    foreach (ZipEntry entry in zip)
                    {
                        // Existing files are overwritten without prompting, so extracting again
                        // over an installation replaces its files.
                        entry.Extract(destinationDirecotry, ExtractExistingFileAction.OverwriteSilently); // overwrite == true
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /**
         * archiveName - with extension - .zip
         */
        public static bool zip(String direcotryToZip, String targetDirectory, String archiveName)
        {
            try
            {
                using (ZipFile zip = new ZipFile())
                {
                    // AddDirectory adds the contents of the folder to the archive.
                    zip.AddDirectory(direcotryToZip);
                    // The archive path is the target folder plus the name as given, so archiveName
                    // must already end in ".zip".
                    zip.Save(targetDirectory + "\\" + archiveName);

                    return true;
                }
            }
            catch (Exception e)
            {
                return false;
            }
        }
    }
}
