/*
 * Exercises the speed test tab: starting and stopping a run, the rate readouts, and the counter
 * file it writes. It also checks that a run with no file name never starts, and that leaving the
 * tab ends a running one. The form's SpeedThread member is read to confirm no worker is left
 * behind.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace AlsaRix.Tests
{
    public class SpeedTests : FormTest
    {
        [Fact]
        public void ARunShowsARateAndWritesTheCounter()
        {
            string File = Path.GetTempFileName();
            this.Find<CheckBox>("WriteFileBox").Checked = true;
            this.Find<TextBox>("WriteFileName").Text = File;
            this.Click("SpeedButton");
            Assert.Equal("Stop", this.Find<Button>("SpeedButton").Text);
            this.Pump(600);
            this.Click("SpeedButton");
            Assert.Equal("Start", this.Find<Button>("SpeedButton").Text);
            // double.Parse uses the current culture, matching how the form formatted the rate.
            Assert.True(double.Parse(this.Find<TextBox>("SpeedTextBox").Text.Replace(" MB/s", "")) > 0);
            Assert.True(double.Parse(this.Find<TextBox>("AverageSpeedBox").Text.Replace("Average: ", "").Replace(" MB/s", "")) > 0);
            byte[] Data = System.IO.File.ReadAllBytes(File);
            // The file must hold one or more whole 65536-byte blocks.
            Assert.True(Data.Length >= 65536 && Data.Length % 65536 == 0);
            for (int i = 0; i < Data.Length; i += 4)
            {
                // Each 32-bit word holds its own index, so the counter runs on across block
                // boundaries. BitConverter reads the words in the machine's byte order.
                Assert.Equal((uint)(i / 4), BitConverter.ToUInt32(Data, i));
            }
            // The size label rounds the byte count to whole megabytes. For example, 3145728 bytes
            // is 3.0 and shows as "( 3 MB )".
            Assert.Equal("( " + (Data.Length / 1048576.0).ToString("0") + " MB )", this.Find<Label>("SizeLabel").Text);
        }

        [Fact]
        public void StartWithNoFileNameStartsNothing()
        {
            this.Find<CheckBox>("WriteFileBox").Checked = true;
            this.Click("SpeedButton");
            Assert.Equal(new[] { "Choose the file to write first." }, this.Messages);
            Assert.Equal("Start", this.Find<Button>("SpeedButton").Text);
            // A null SpeedThread shows the refused start created no worker.
            Assert.Null(this.Field(this.Form, "SpeedThread"));
        }

        [Fact]
        public void LeavingTheTabStopsTheRun()
        {
            this.Click("SpeedButton");
            this.Pump(200);
            this.Find<TabControl>("MainTabControl").SelectedIndex = 0;
            Assert.Equal("Start", this.Find<Button>("SpeedButton").Text);
            // Leaving the tab must also clear the thread reference, not just reset the button.
            Assert.Null(this.Field(this.Form, "SpeedThread"));
        }
    }
}
