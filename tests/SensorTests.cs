/*
 * Drives the form's sensor tab against SimulatedScanner and checks what it shows and when it
 * polls. The first test plants readings in the simulated arrays, runs one poll cycle by clicking
 * SensorButton, pumping and clicking again, then asserts the colours and texts. The second test
 * checks that polling stops both from the button and from leaving the tab.
 */
using System.Drawing;
using System.Windows.Forms;
using CyUSB;
using Xunit;

namespace AlsaRix.Tests
{
    public class SensorTests : FormTest
    {
        /// <summary>
        /// Reads the form's member named SensorTimer through the base class's Field helper, so the
        /// tests can see whether polling is on.
        /// </summary>
        private Timer SensorTimer
        {
            get { return (Timer)this.Field(this.Form, "SensorTimer"); }
        }

        [Fact]
        public void APollShowsTheSensors()
        {
            // Each planted value is reset in the finally block, so later tests see the usual
            // readings even if a click throws.
            SimulatedScanner.Sensors[0] = 1;
            SimulatedScanner.Ultrasonic[1] = 2;
            SimulatedScanner.Analog[10] = 250;
            SimulatedScanner.Staples[2] = 140;
            try
            {
                this.Click("SensorButton");
                this.Pump(400);
                this.Click("SensorButton");
            }
            finally
            {
                SimulatedScanner.Sensors[0] = 0;
                SimulatedScanner.Ultrasonic[1] = 0;
                SimulatedScanner.Analog[10] = 4610;
                SimulatedScanner.Staples[2] = 17;
            }
            Assert.Equal(Color.Red, this.Find<Panel>("S11panel").BackColor);
            Assert.Equal(Color.LimeGreen, this.Find<Panel>("S12panel").BackColor);
            Assert.Equal(Color.Red, this.Find<Panel>("PAPER1panel").BackColor);
            Assert.Equal(Color.Orange, this.Find<Panel>("US2panel").BackColor);
            Assert.Equal(Color.LimeGreen, this.Find<Panel>("US1panel").BackColor);
            // The expected texts are built with ToString("0.00"), so the comparison holds under
            // any decimal separator. The raw reading 250 is expected to show as 0.25.
            Assert.Equal((0.25).ToString("0.00"), this.Find<TextBox>("LEDbox").Text);
            Assert.Equal((4.52).ToString("0.00"), this.Find<TextBox>("US1on").Text);
            // Staples[2] is expected in the third staple box, and the 140 reading turns that panel
            // red while the fourth stays green.
            Assert.Equal("140", this.Find<TextBox>("Staple3Box").Text);
            Assert.Equal(Color.Red, this.Find<Panel>("Staple3panel").BackColor);
            Assert.Equal(Color.LimeGreen, this.Find<Panel>("Staple4panel").BackColor);
            Assert.False(this.Find<Panel>("SEPApanel").Visible);
        }

        [Fact]
        public void StopAndLeavingTheTabStopPolling()
        {
            this.Click("SensorButton");
            Assert.True(this.SensorTimer.Enabled);
            this.Click("SensorButton");
            Assert.False(this.SensorTimer.Enabled);
            Assert.Equal("Start", this.Find<Button>("SensorButton").Text);
            // Polling is restarted so the tab switch below is the only thing that can stop it.
            this.Click("SensorButton");
            this.Find<TabControl>("MainTabControl").SelectedIndex = 0;
            Assert.False(this.SensorTimer.Enabled);
        }
    }
}
