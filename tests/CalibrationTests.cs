/*
 * Checks the calibration tab's Read and Write buttons against SimulatedScanner.Calibration, which
 * stores each value in tenths as a 16-bit number.
 */
using System.Windows.Forms;
using CyUSB;
using Xunit;

namespace AlsaRix.Tests
{
    public class CalibrationTests : FormTest
    {
        private static readonly string[] Boxes = { "FrontXBox", "FrontYBox", "BackXBox", "BackYBox", "SpeedBox", "ImprinterBox", "EndorserBox" };

        [Fact]
        public void WrittenValuesComeBackThroughRead()
        {
            // Box i gets i - 2.3, so -2.3, -1.3 up to 3.7. Stored as tenths these are -23 up to
            // 37, the array checked at the end.
            for (int i = 0; i < 7; i++)
            {
                this.Find<TextBox>(Boxes[i]).Text = (i - 2.3).ToString("0.0");
            }
            this.Click("WriteButton");
            foreach (string Box in Boxes)
            {
                this.Find<TextBox>(Box).Text = "";
            }
            this.Click("ReadButton");
            for (int i = 0; i < 7; i++)
            {
                Assert.Equal((i - 2.3).ToString("0.0"), this.Find<TextBox>(Boxes[i]).Text);
            }
            Assert.Equal(new short[] { -23, -13, -3, 7, 17, 27, 37 }, SimulatedScanner.Calibration);
        }

        [Fact]
        public void ABoxThatIsNotANumberIsNamedAndNothingIsWritten()
        {
            // The copy taken before the click shows that one box that is not a number stops the
            // whole write, even the valid FrontXBox value.
            short[] Before = (short[])SimulatedScanner.Calibration.Clone();
            this.Find<TextBox>("FrontXBox").Text = (9.9).ToString("0.0");
            this.Find<TextBox>("SpeedBox").Text = "fast";
            this.Click("WriteButton");
            Assert.Equal(new[] { "Speed calibration must be a number." }, this.Messages);
            Assert.Equal(Before, SimulatedScanner.Calibration);
        }
    }
}
