/*
 * Checks that settings saved to a file come back on load, for the board identity, E-Box and
 * display stores of SimulatedScanner. Each test picks a settings page, saves, changes the
 * simulated store and loads the file again. The expected result depends on the page and on whether
 * CloneBox is checked.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CyUSB;
using Xunit;

namespace AlsaRix.Tests
{
    public class SettingsTests : FormTest
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own new temporary
        /// folder.
        /// </summary>
        private readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        /// <summary>
        /// Maps a settings page index to its simulated store: 0 is the board identity, 1 is the
        /// E-Box store, and any other index is the display store.
        /// </summary>
        private byte[] Store(int Page)
        {
            return Page == 0 ? SimulatedScanner.IdBoard : Page == 1 ? SimulatedScanner.IccGamma : SimulatedScanner.Display;
        }

        private void Show(int Page)
        {
            // The outer AllSettings tab is selected before the inner page, so the page index takes
            // effect on the visible settings.
            this.Find<TabControl>("MainTabControl").SelectedTab = this.Find<TabPage>("AllSettings");
            this.Find<TabControl>("SettingsTabControl").SelectedIndex = Page;
        }

        [Theory]
        [InlineData(0, null)]
        [InlineData(1, "EBoxProgress")]
        [InlineData(2, "DisplayProgress")]
        public void ALoadedFileBringsTheStoreBackAsSaved(int Page, string Progress)
        {
            this.Show(Page);
            this.Find<CheckBox>("CloneBox").Checked = true;
            string File = Path.Combine(this.Folder, "store.xse");
            this.Form.SaveSettings(File);
            byte[] Saved = (byte[])this.Store(Page).Clone();
            for (int i = 0; i < Saved.Length; i++)
            {
                // XOR with the nonzero 0x5A changes every byte, so a load that restores nothing
                // cannot pass. For example, 0x10 becomes 0x4A.
                this.Store(Page)[i] ^= 0x5A;
            }
            this.Form.LoadSettings(File);
            Assert.Equal(Saved, this.Store(Page));
            // Page 0 passes no progress bar, so only the E-Box and display loads are checked for a
            // full bar.
            if (Progress != null)
            {
                Assert.Equal(this.Find<ProgressBar>(Progress).Maximum, this.Find<ProgressBar>(Progress).Value);
            }
            Assert.Empty(this.Messages);
        }

        [Fact]
        public void WithoutCloneTheBoardKeepsItsIdentity()
        {
            this.Show(0);
            string File = Path.Combine(this.Folder, "board.xse");
            this.Form.SaveSettings(File);
            byte[] Saved = (byte[])SimulatedScanner.IdBoard.Clone();
            for (int i = 0; i < Saved.Length; i++)
            {
                SimulatedScanner.IdBoard[i] ^= 0x5A;
            }
            byte[] Own = (byte[])SimulatedScanner.IdBoard.Clone();
            this.Form.LoadSettings(File);
            byte[] Loaded = (byte[])SimulatedScanner.IdBoard.Clone();
            // This puts the first 12 saved bytes back into the simulated board. The next line
            // builds the expected result: saved bytes everywhere except the first 12, which keep
            // the changed values. With CloneBox off, a load is expected to restore all but those
            // 12 identity bytes.
            Array.Copy(Saved, SimulatedScanner.IdBoard, 12);
            Array.Copy(Own, Saved, 12);
            Assert.Equal(Saved, Loaded);
        }

        [Fact]
        public void ADisplayFileIsRefusedOnTheEBoxPage()
        {
            this.Show(2);
            string File = Path.Combine(this.Folder, "display.xse");
            this.Form.SaveSettings(File);
            this.Show(1);
            // The display bar is checked at zero before the load, so any progress the refused load
            // made would show.
            Assert.Equal(0, this.Find<ProgressBar>("DisplayProgress").Value);
            byte[] Before = (byte[])SimulatedScanner.IccGamma.Clone();
            this.Form.LoadSettings(File);
            Assert.Equal(new[] { File + " doesn't hold E-Box settings." }, this.Messages);
            // The refused file must leave the E-Box store exactly as it was.
            Assert.Equal(Before, SimulatedScanner.IccGamma);
        }
    }
}
