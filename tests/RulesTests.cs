using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Win32;
using Rewiks.files;
using Rewiks.tool.examinations;
using Xunit;

namespace Rewiks.Tests
{
    [Collection("Registry")]
    public class RegistryRulesTests
    {
        readonly RegistryFixture registry;

        public RegistryRulesTests(RegistryFixture registry)
        {
            this.registry = registry;
        }

        [Fact]
        public void InstalledYearsSkipFoldersThatAreNoYear()
        {
            Directory.CreateDirectory(Path.Combine(registry.appFolder, "Badania", "2019"));
            Directory.CreateDirectory(Path.Combine(registry.appFolder, "Badania", "stare"));

            Assert.Contains(2019, Examinations.getInstalledYears());
        }

        [Fact]
        public void ExaminationIsWholeFrom192Documents()
        {
            string folder = Path.Combine(registry.appFolder, "Badania", "2018", "Pelne");
            Directory.CreateDirectory(folder);
            for (int i = 1; i < 192; i++)
            {
                File.WriteAllText(Path.Combine(folder, i + ".doc"), "");
            }
            Assert.False(Examinations.checkExaminationIntegrity("Pelne", 2018));

            File.WriteAllText(Path.Combine(folder, "192.doc"), "");
            Assert.True(Examinations.checkExaminationIntegrity("Pelne", 2018));
        }

        [Fact]
        public void SecondTrustedLocationTakesTheNextIndex()
        {
            int before = registry.trustedPaths("Word").Count;

            Assert.True(RegistryHelper.registerTrustedLocationForWordAndExcell("/pierwszy"));
            Assert.True(RegistryHelper.registerTrustedLocationForWordAndExcell("/drugi"));

            Assert.Equal(new[] { "/pierwszy", "/drugi" }, registry.trustedPaths("Word").Skip(before));
        }

        [Fact]
        public void NoWordMeansNoTrustedLocation()
        {
            const string word = "SOFTWARE\\Microsoft\\Office\\14.0\\Word";
            Registry.LocalMachine.DeleteSubKeyTree(word);
            try
            {
                Assert.False(RegistryHelper.registerTrustedLocationForWordAndExcell("/bez worda"));
            }
            finally
            {
                Registry.LocalMachine.CreateSubKey(word).Close();
            }
        }

        [Fact]
        public void ApplicationFolderIsReadBack()
        {
            try
            {
                RegistryHelper.setApplicationFolder("/inny folder");
                Assert.Equal("/inny folder", RegistryHelper.getApplicationFolder());
            }
            finally
            {
                RegistryHelper.setApplicationFolder(registry.appFolder);
            }
        }
    }

    public class FileRulesTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public void Dispose()
        {
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }

        string create(params string[] path)
        {
            string file = Path.Combine(folder, Path.Combine(path));
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, file);
            return file;
        }

        static string[] names(IEnumerable<string> files)
        {
            return files.Select(f => f.Substring(f.LastIndexOfAny(new[] { '/', '\\' }) + 1)).OrderBy(f => f).ToArray();
        }

        [Fact]
        public void ZipUnpacksToTheSameFiles()
        {
            string document = create("zrodlo", "opis.doc");
            string sheet = create("zrodlo", "karty", "arkusz.xls");

            Assert.True(ZipManager.zip(Path.Combine(folder, "zrodlo"), folder, "paczka.zip"));
            using (Stream zip = File.OpenRead(Path.Combine(folder, "paczka.zip")))
            {
                Assert.True(ZipManager.unpackZip(zip, Path.Combine(folder, "cel")));
            }

            Assert.Equal(document, File.ReadAllText(Path.Combine(folder, "cel", "opis.doc")));
            Assert.Equal(sheet, File.ReadAllText(Path.Combine(folder, "cel", "karty", "arkusz.xls")));
        }

        [Fact]
        public void StreamThatIsNoZipIsNotUnpacked()
        {
            Assert.False(ZipManager.unpackZip(new MemoryStream(Encoding.ASCII.GetBytes("to nie zip")), folder));
        }

        [Fact]
        public void FilesToExportComeFromSubFoldersWithoutTemplates()
        {
            create("opis.doc");
            create("karty", "karta.doc");
            create("szablony.doc");
            create("arkusz.xls");

            FilesToExport files = FilesToExportFinder.findFiles(folder);

            Assert.Equal(new[] { "karta.doc", "opis.doc" }, names(files.getDocFiles()));
            Assert.Equal(new[] { "arkusz.xls" }, names(files.getXlsFiles()));
        }

        [Fact]
        public void WrongSerialIsRefused()
        {
            Assert.False(SerialChecker.isSerialCorrect("BFEBFBFF000306A9", "ABCDEFGH"));
        }
    }
}
