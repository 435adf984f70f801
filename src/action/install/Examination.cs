/*
 * Static wrapper over Examinations that reports which examinations and years are installed, and
 * whether a given name and year already exist.
 */
using System.Collections.Generic;
using Rewiks.tool.examinations;

namespace Rewiks.action.install
{
    class Examination
    {
        /// <summary>
        /// Installator calls this before unpacking, so a name and year pair found in the set blocks
        /// a second installation.
        /// </summary>
        public static bool checkExaminationExists(string examinationName, int year)
        {
            return Examinations.getInstalledExaminations(year).Contains(examinationName);
        }

        public static ISet<string> getInstalledExaminations(int year)
        {
            return Examinations.getInstalledExaminations(year);
        }

        public static ISet<int> getInstalledYears()
        {
            return Examinations.getInstalledYears();
        }
    }
}
