/*
 * Drives the automatic page calibration through its buttons and reads its private state by
 * reflection. Cal is the form's AutoCal object, whose ScanCount, XValue, YValue and CSpeedValue
 * fields the tests check. Between clicks, a test changes SimulatedScanner.Feeder to feed a sheet
 * of another size, skew or shift, and FormTest.Dispose puts a plain 210 x 297 mm sheet back.
 */
using System;
using System.Windows.Forms;
using CyUSB;
using Xunit;

namespace AlsaRix.Tests
{
    public class AutoCalTests : FormTest
    {
        private object Cal
        {
            get { return this.Field(this.Form, "AutoCal"); }
        }

        private int ScanCount
        {
            get { return (int)this.Field(this.Cal, "ScanCount"); }
        }

        [Fact]
        public void ThreeScansAndSetNewValuesBringTheOffsetsNearZero()
        {
            // Three accepted scans fill the analysis to 100 %, so each scan counts for a third.
            // After SetValuesButton, FrontXBox must show the stored front X value in mm, the
            // stored tenths divided by 10.
            for (int i = 0; i < 3; i++)
            {
                this.Click("ScanButton");
            }
            Assert.Equal(100, this.Find<ProgressBar>("AnalysisBar").Value);
            Assert.Equal("100 %", this.Find<Label>("PercentLabel").Text);
            this.Click("SetValuesButton");
            Assert.Equal((SimulatedScanner.Calibration[0] / 10.0).ToString("0.0"), this.Find<TextBox>("FrontXBox").Text);
            // Render subtracts the stored calibration from the mechanics' misalignment and speed
            // error. So a scan after the new values are set must measure every X and Y offset and
            // the speed within -2..2.
            this.Click("ScanButton");
            Assert.Empty(this.Messages);
            foreach (int Offset in (int[,])this.Field(this.Cal, "XValue"))
            {
                Assert.InRange(Offset, -2, 2);
            }
            foreach (int Offset in (int[,])this.Field(this.Cal, "YValue"))
            {
                Assert.InRange(Offset, -2, 2);
            }
            Assert.InRange(((int[])this.Field(this.Cal, "CSpeedValue"))[0], -2, 2);
        }

        [Theory]
        [InlineData(215.9, 279.4, 0, "The sheet's size on the front side doesn't match the size chosen.")]
        [InlineData(0, 0, 0, "No sheet was found on the front side.")]
        [InlineData(210, 297, 3, "The sheet lies skewed on the front side: put it straight into the feeder.")]
        public void ABadSheetIsNamedAndDoesNotCount(double Width, double Length, double Skew, string Message)
        {
            // One good scan comes first, then the bad sheet; a null Feeder means no sheet at all.
            // The bad scan must give only its named message and leave the count at 1 of 3, shown
            // as 33 %.
            this.Click("ScanButton");
            SimulatedScanner.Feeder = Width == 0 ? null : new Sheet(Width, Length) { Skew = Skew };
            this.Click("ScanButton");
            Assert.Equal(new[] { Message }, this.Messages);
            Assert.Equal(1, this.ScanCount);
            Assert.Equal("33 %", this.Find<Label>("PercentLabel").Text);
        }

        [Fact]
        public void AScanFarFromTheOtherTwoIsDropped()
        {
            // A ShiftX of 5 mm moves only the second scan's sheet. Once the third scan agrees with
            // the first, scan 2 is dropped, which leaves two scans and SetValuesButton disabled.
            this.Click("ScanButton");
            SimulatedScanner.Feeder = new Sheet(210, 297) { ShiftX = 5 };
            this.Click("ScanButton");
            SimulatedScanner.Feeder = new Sheet(210, 297);
            this.Click("ScanButton");
            Assert.Equal(new[] { "Scan 2 lies too far from the others and was dropped: please scan again." }, this.Messages);
            Assert.Equal(2, this.ScanCount);
            Assert.False(this.Find<Button>("SetValuesButton").Enabled);
            // A fourth scan takes the dropped one's place. Both sheets behind XValue[0,0] and
            // XValue[0,1] are unshifted, so the two entries must be equal.
            this.Click("ScanButton");
            Assert.Equal(0, ((int[,])this.Field(this.Cal, "XValue"))[0, 1] - ((int[,])this.Field(this.Cal, "XValue"))[0, 0]);
            Assert.True(this.Find<Button>("SetValuesButton").Enabled);
        }

        [Fact]
        public void RestartClears()
        {
            // A restart after one scan must bring the count, the bar and the label back to zero.
            this.Click("ScanButton");
            this.Click("RestartButton");
            Assert.Equal(0, this.ScanCount);
            Assert.Equal(0, this.Find<ProgressBar>("AnalysisBar").Value);
            Assert.Equal("0 %", this.Find<Label>("PercentLabel").Text);
        }
    }
}
