using System;
using System.IO;
using System.Windows.Forms;
using Rewiks.files;
using Xunit;

namespace Rewiks.Tests
{
    public class WindowTests
    {
        [Fact]
        public void InstallationWindowOpensAndCloses()
        {
            // As Program creates it; closing it stops its result checker, else the run never ends.
            InstallationWindow window = new InstallationWindow() { StartPosition = FormStartPosition.CenterScreen };
            window.Show();
            Assert.True(window.Visible);
            Assert.NotNull(window.Icon);

            window.Close();
            Assert.True(window.IsDisposed);
        }

        [Fact]
        public void UserManualShipsWithTheProgram()
        {
            Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileLocator.getHelpFilePath())));
        }
    }
}
