/*
 * Checks the main window as a whole: its six tab pages, the status strip's connection label and
 * reset button, and what happens while the scanner is off the bus or rebooting.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CyUSB;
using Xunit;

namespace AlsaRix.Tests
{
    public class FormTests : FormTest
    {
        [Fact]
        public void OpensWithItsSixTabs()
        {
            Assert.Equal(new[] { "Page Calibration", "Options", "Settings", "Test Scan", "USB Speed", "Sensors" },
                this.Find<TabControl>("MainTabControl").TabPages.Cast<TabPage>().Select(p => p.Text));
        }

        [Fact]
        public void ConnectsOnStart()
        {
            StatusStrip Strip = this.Find<StatusStrip>("statusStrip1");
            Assert.Equal("connected", Strip.Items["ConnectedLabel"].Text);
            Assert.True(Strip.Items["ResetScannerButton"].Visible);
        }

        [Fact]
        public void DetachedScannerIsNotConnectedAndAJobSendsNothing()
        {
            this.Click("ReadButton");
            string Before = this.Find<TextBox>("FrontXBox").Text;
            // The removal event is posted, so pumping is needed before the label changes. Write
            // must then give only "No scanner is connected.", and the Read after reattaching shows
            // the stored value is unchanged.
            SimulatedScanner.Detach();
            this.Pump(50);
            Assert.Equal("not connected", this.Find<StatusStrip>("statusStrip1").Items["ConnectedLabel"].Text);
            this.Find<TextBox>("FrontXBox").Text = (4.2).ToString("0.0");
            this.Click("WriteButton");
            Assert.Equal(new[] { "No scanner is connected." }, this.Messages);
            SimulatedScanner.Attach();
            this.Pump(50);
            this.Click("ReadButton");
            Assert.Equal(Before, this.Find<TextBox>("FrontXBox").Text);
        }

        [Fact]
        public void ResetShowsTheBootProgressAndEndsConnected()
        {
            StatusStrip Strip = this.Find<StatusStrip>("statusStrip1");
            ToolStripProgressBar Bar = (ToolStripProgressBar)Strip.Items["BootProgressBar"];
            ((ToolStripSplitButton)Strip.Items["ResetScannerButton"]).PerformButtonClick();
            // Reset detaches at once and reattaches after BootTime, 3000 ms. One second in, the
            // label must say not connected and the boot bar must have advanced.
            this.Pump(1000);
            Assert.Equal("not connected", Strip.Items["ConnectedLabel"].Text);
            Assert.True(Bar.Visible && Bar.Value > 0);
            // Waits up to 10 s, well past the 3 s boot, pumping so that the posted DeviceAttached
            // event reaches the form.
            for (DateTime End = DateTime.Now.AddSeconds(10); Strip.Items["ConnectedLabel"].Text != "connected" && DateTime.Now < End; )
            {
                this.Pump(50);
            }
            Assert.Equal("connected", Strip.Items["ConnectedLabel"].Text);
            Assert.False(Bar.Visible);
        }
    }
}
