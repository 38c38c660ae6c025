/*
 * Checks the options tab: reading the option block, how an option code is grouped as it is typed,
 * its refusal, and the service-mode clear buttons. Rows joins each grid row's cells with '|' and
 * the rows with '; ', so a whole table compares as one string.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CyUSB;
using Xunit;

namespace AlsaRix.Tests
{
    public class OptionsTests : FormTest
    {
        private string Rows()
        {
            return string.Join("; ", this.Find<DataGridView>("dataGridView1").Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))));
        }

        [Fact]
        public void ReadOptionsShowsTheIdTheCountersAndTheRows()
        {
            this.Click("ReadOptionButton");
            // The id 10482753 comes from IdBoard bytes 8 to 11, and the test expects it shown with
            // a "-0" suffix.
            Assert.Equal("10482753-0", this.Find<TextBox>("tOptionID").Text);
            Assert.Equal(SimulatedScanner.LifetimeScans.ToString(), this.Find<Label>("lLScans").Text);
            // The remaining scans are the trial limit of 5000 less ScansSinceTrial; with the
            // starting 1250 that is 3750.
            Assert.Equal((5000 - SimulatedScanner.ScansSinceTrial).ToString(), this.Find<Label>("lRScans").Text);
            Assert.Matches(new Regex(@"^\d+$"), this.Find<Label>("lRDays").Text);
            // Each row reads name|on|bought|trial. Duplex and Imprinter are permanent and not on
            // trial.
            Assert.StartsWith("Duplex|yes|yes|no; Imprinter|yes|yes|no; Endorser|", this.Rows());
            Assert.False(this.Find<Button>("ClearTempButton").Visible);
        }

        [Fact]
        public void AScanRaisesTheLifetimeScansByOne()
        {
            this.Click("ReadOptionButton");
            int Before = int.Parse(this.Find<Label>("lLScans").Text);
            this.Click("TestScanButton");
            this.Click("ReadOptionButton");
            Assert.Equal(Before + 1, int.Parse(this.Find<Label>("lLScans").Text));
        }

        [Fact]
        public void TheCodeIsGroupedAndACompleteCodeIsRefused()
        {
            this.Click("ReadOptionButton");
            string Before = this.Rows();
            TextBox Code = this.Find<TextBox>("SetCodeText");
            // The typed text mixes case, a space and a dash around 28 letters and digits. It must
            // become uppercase groups of five joined by dashes, keeping only the first 25
            // characters.
            Code.Text = "abcde12345fghij klmno-pqrstUVW";
            Assert.Equal("ABCDE-12345-FGHIJ-KLMNO-PQRST", Code.Text);
            // The scanner answers a read of the option-code request with 0, and the rows must stay
            // as they were.
            this.Click("SetCodeButton");
            Assert.Equal(new[] { "The scanner refused the option code." }, this.Messages);
            Assert.Equal(Before, this.Rows());
        }

        [Fact]
        public void AnIncompleteCodeSendsNothing()
        {
            this.Find<TextBox>("SetCodeText").Text = "ABCDE-12345";
            // The scanner is detached first, so the only message proves that the code's format is
            // checked before anything is sent.
            SimulatedScanner.Detach();
            this.Pump(50);
            this.Click("SetCodeButton");
            Assert.Equal(new[] { "An option code has five groups of five letters or digits." }, this.Messages);
        }

        [Fact]
        public void InServiceModeTheClearButtonsShowAndClear()
        {
            // Temporary and LifetimeScans are saved here because Dispose does not restore them and
            // the scanner's state is static.
            bool[] Temporary = (bool[])SimulatedScanner.Temporary.Clone();
            int Scans = SimulatedScanner.LifetimeScans;
            SimulatedScanner.ServiceMode = true;
            try
            {
                this.Click("ReadOptionButton");
                Assert.True(this.Find<Button>("ClearTempButton").Visible && this.Find<Button>("ClearCounterButton").Enabled);
                this.Click("ClearTempButton");
                // Substring keeps each row's last cell with its '|'. After ClearTemp no option may
                // be on trial, and Endorser, which was only on trial, becomes no in all three
                // columns.
                Assert.DoesNotContain("|yes", this.Rows().Split(';').Select(r => r.Substring(r.LastIndexOf('|'))));
                Assert.Contains("Endorser|no|no|no", this.Rows());
                // ClearCounter sets LifetimeScans to 0 only in service mode, and the label must
                // then show 0.
                this.Click("ClearCounterButton");
                Assert.Equal("0", this.Find<Label>("lLScans").Text);
            }
            finally
            {
                SimulatedScanner.ServiceMode = false;
                Temporary.CopyTo(SimulatedScanner.Temporary, 0);
                SimulatedScanner.LifetimeScans = Scans;
            }
        }
    }
}
