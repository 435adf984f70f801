using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Rewiks.model;
using Xunit;
using static Rewiks.model.InstallationResultArgs;

namespace Rewiks.Tests
{
    [Collection("Registry")]
    public class InstallatorTests
    {
        readonly RegistryFixture registry;

        public InstallatorTests(RegistryFixture registry)
        {
            this.registry = registry;
        }

        /// <summary>Runs an install as InstallationWindow joins it and gives back the results raised.</summary>
        static List<InstallationResult> install(string examinationName, int year)
        {
            List<InstallationResult> results = new List<InstallationResult>();
            Installator installator = new Installator(examinationName, year);
            installator.installResult += (sender, e) => results.Add(e.getResult());
            try
            {
                installator.install();
            }
            catch (Win32Exception)
            {
                // Under Mono, Process.Start can't open the folder; the result was raised before it.
            }
            return results;
        }

        string yearFolder(int year)
        {
            return Path.Combine(registry.appFolder, "Badania", year.ToString());
        }

        [Fact]
        public void NewExaminationIsUnpackedAndTrusted()
        {
            Assert.Equal(InstallationResult.OK, Assert.Single(install("Badanie testowe", 2024)));

            string folder = Path.Combine(yearFolder(2024), "Badanie testowe");
            Assert.True(File.Exists(Path.Combine(folder, "opis.doc")));
            Assert.True(File.Exists(Path.Combine(folder, "karty", "karta 1.doc")));
            string registered = registry.appFolder + "\\Badania\\2024\\Badanie testowe";
            Assert.Contains(registered, registry.trustedPaths("Word"));
            Assert.Contains(registered, registry.trustedPaths("Excel"));
        }

        [Fact]
        public void SameNameAndYearAgainIsReportedAndNotUnpacked()
        {
            install("Powtorka", 2023);
            string opis = Path.Combine(yearFolder(2023), "Powtorka", "opis.doc");
            File.Delete(opis);

            Assert.Equal(InstallationResult.ExaminationExists, Assert.Single(install("Powtorka", 2023)));
            Assert.False(File.Exists(opis));
        }

        [Fact]
        public void NameThatStandsAsFileFailsToUnpack()
        {
            Directory.CreateDirectory(yearFolder(2022));
            File.WriteAllText(Path.Combine(yearFolder(2022), "Plik"), "");

            Assert.Equal(InstallationResult.UnpackFail, Assert.Single(install("Plik", 2022)));
        }
    }
}
