/*
 * Drives the test scan on the form and the front image view's mouse handling. Views are read from
 * the form's FrontView and BackView members, and their img, Zoom and ImgPoint members are read
 * with Field. Mouse events reach the picture box's protected handlers through reflection.
 */
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AlsaRix.Tests
{
    public class TestScanTests : FormTest
    {
        /// <summary>
        /// Calls a protected Control handler by name, using the base class's All binding flags, as
        /// if the event came from the picture box.
        /// </summary>
        private void Mouse(string Event, MouseEventArgs e)
        {
            typeof(Control).GetMethod(Event, All).Invoke(this.Find<PictureBox>("FrontPictureBox"), new object[] { e });
        }

        private Bitmap Image(string View)
        {
            return (Bitmap)this.Field(this.Field(this.Form, View), "img");
        }

        [Fact]
        public void ATestScanShowsBothSidesAndSavesThemWithoutOverwriting()
        {
            // A fresh random folder makes the count of four PNG files depend only on the two scans
            // here.
            string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            this.Find<TextBox>("PathTextBox").Text = Folder;
            this.Click("TestScanButton");
            this.Click("TestScanButton");
            // Two scans give four files: each scan saves a front and a back, and the second scan
            // does not overwrite the first.
            Assert.Equal(4, Directory.GetFiles(Folder, "*.png").Length);
            Bitmap Front = this.Image("FrontView"), Back = this.Image("BackView");
            Assert.Equal(Front.Size, new Bitmap(Path.Combine(Folder, "TestScan2_Front.png")).Size);
            // The point sits 30 pixels right and below the centre, where the front and back images
            // are expected to differ.
            Point Middle = new Point(Front.Width / 2 + 30, Front.Height / 2 + 30);
            Assert.NotEqual(Front.GetPixel(Middle.X, Middle.Y), Back.GetPixel(Middle.X, Middle.Y));
        }

        [Fact]
        public void AFolderThatDoesNotExistIsNamedAndTheImagesStillShow()
        {
            this.Find<TextBox>("PathTextBox").Text = "/no/such/folder";
            this.Click("TestScanButton");
            Assert.Equal(new[] { "The folder /no/such/folder doesn't exist: the images are not saved." }, this.Messages);
            Assert.NotNull(this.Image("BackView"));
        }

        [Fact]
        public void TheWheelZoomsADragMovesAndADoubleClickFits()
        {
            this.Click("TestScanButton");
            // Fitted, Zoomed and later reads are compared with one another, so each read must keep
            // the view's state at that moment.
            object Fitted = this.Field(this.Form, "FrontView");
            this.Mouse("OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 50, 60, 120));
            object Zoomed = this.Field(this.Form, "FrontView");
            // One wheel notch (delta 120) is expected to multiply the zoom by 1.25, compared to
            // six decimal places.
            Assert.Equal(1.25 * (double)this.Field(Fitted, "Zoom"), (double)this.Field(Zoomed, "Zoom"), 6);
            this.Mouse("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 50, 60, 0));
            this.Mouse("OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 80, 40, 0));
            Point Moved = (Point)this.Field(this.Field(this.Form, "FrontView"), "ImgPoint");
            Point Before = (Point)this.Field(Zoomed, "ImgPoint");
            // The drag from (50,60) to (80,40) moves 30 right and 20 up, and the image point
            // shifts by the same amounts.
            Assert.Equal(new Point(Before.X + 30, Before.Y - 20), Moved);
            this.Mouse("OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 80, 40, 0));
            // A double-click must bring the view back to exactly its fitted state.
            Assert.Equal(Fitted, this.Field(this.Form, "FrontView"));
        }
    }
}
