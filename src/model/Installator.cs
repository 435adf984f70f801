/*
 * Installs one examination, whose name and year are fixed at construction, by unpacking the stream
 * from FileLocator into that examination's folder. install first checks whether the examination
 * already exists, then unpacks. On success it hides the unpacked entries, writes Word and Excel
 * registry settings and opens the folder. Each branch raises installResult once, with
 * ExaminationExists, OK or UnpackFail.
 */
using System;
using System.Diagnostics;
using System.IO;
using Rewiks.action.install;
using Rewiks.files;
using Rewiks.tool.examinations;
using Rewiks.tools;

namespace Rewiks.model
{
    public class Installator
    {
        public event EventHandler<InstallationResultArgs> installResult;

        readonly string examinationName;
        readonly int year;

        public Installator(string examinationName, int year)
        {
            this.examinationName = examinationName;
            this.year = year;
        }

        protected void onInstallFinish(InstallationResultArgs e)
        {
            // Skips raising when no handler is subscribed, since invoking a null delegate would
            // throw.
            if (installResult != null)
            {
                installResult(this, e);
            }
        }

        public void install()
        {
            if (Examination.checkExaminationExists(examinationName, year))
            {
                onInstallFinish(new InstallationResultArgs(InstallationResultArgs.InstallationResult.ExaminationExists));
                // Returning here means an existing examination folder is never unpacked over.
                return;
            }

            string targetDirectory = Examinations.getExaminationFolder(examinationName, year);

            bool unpacked;
            // The using block disposes the stream as soon as unpacking ends, before any follow-up
            // step runs.
            using (Stream applicationStream = FileLocator.getApplicationStream())
            {
                unpacked = ZipManager.unpackZip(applicationStream, targetDirectory);
            }

            if (unpacked)
            {
                ApplicationFilesHidder.hideFilesAndDirectories(targetDirectory);
                RegistryHelper.registerNoLinkUpdatePromptWord();
                RegistryHelper.registerTrustedLocationForWordAndExcell(targetDirectory);
                // Handlers hear OK before the shell opens the new folder.
                onInstallFinish(new InstallationResultArgs(InstallationResultArgs.InstallationResult.OK));
                Process.Start(targetDirectory);
            }
            else
            {
                onInstallFinish(
                    new InstallationResultArgs(InstallationResultArgs.InstallationResult.UnpackFail));
            }
        }
    }
}
