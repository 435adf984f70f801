/*
 * Finds installed examinations on disk under the application folder stored in the registry. The
 * layout is folder, then year, then examination name, and the examination folders are checked for
 * completeness by counting their .doc files.
 */
using Rewiks.tool.constants;
using System;
using System.Collections.Generic;
using System.IO;

namespace Rewiks.tool.examinations
{
    class Examinations
    {
        public static bool checkExaminationIntegrity(String examinationName, int year) {
            ExaminationFileCounter fileCounter = new ExaminationFileCounter();
            String examinationDir = getExaminationFolder(examinationName, year);
            fileCounter.countDocFile(examinationDir);

            // An examination with fewer than 192 .doc files outside its cards folders counts as
            // incomplete.
            if (fileCounter.getFileCount() < 192)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the names of the subfolders of the year folder. The year folder is created when
        /// missing, so a new year gives an empty set instead of an error.
        /// </summary>
        public static ISet<String> getInstalledExaminations(int year)
        {
            ISet<String> installedExaminations = new HashSet<String>();

            String examinationYearDir = getExaminationsYearFolder(year);
            String[] examinations = Directory.GetDirectories(examinationYearDir);


            foreach (String examinationDir in examinations)
            {
                installedExaminations.Add(Path.GetFileName( examinationDir ));
            }

            return installedExaminations;
        }

        public static ISet<int> getInstalledYears()
        {
            ISet<int> installedYears = new HashSet<int>();

            String examinationsDir = getExaminationsFolder();
            String[] years = Directory.GetDirectories(examinationsDir);

            // Folder names that are not integers are skipped by the empty catch. For example,
            // "2012" adds 2012, and "old" throws a FormatException and is ignored.
            foreach (String yearPath in years)
            {
                try
                {
                    int year = Convert.ToInt32( Path.GetFileName(yearPath) ) ;
                    installedYears.Add(year);
                }
                catch (Exception e)
                {

                }
            }

            return installedYears;
        }

        /// <summary>
        /// Unlike the year folder, this folder is not created here, so getInstalledYears throws
        /// when it does not exist.
        /// </summary>
        protected static String getExaminationsFolder()
        {
            String applicationFolder = RegistryHelper.getApplicationFolder();

            return applicationFolder + "\\" + Constants.ExaminationFolder;
        }

        public static String getExaminationsYearFolder(int year)
        {
            String applicationFolder = RegistryHelper.getApplicationFolder();
            String yearDir = applicationFolder + "\\" + Constants.ExaminationFolder + "\\" + year;

            if (!Directory.Exists(yearDir))
            {
                Directory.CreateDirectory(yearDir);
            }

            return yearDir;
        }

        public static String getExaminationFolder(String examinationName, int year)
        {
            return getExaminationsYearFolder(year) + "\\" + examinationName;
        }


    }
}
