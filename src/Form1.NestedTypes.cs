/*
 * Nested helper types for Form1. TAutoCal collects calibration readings in small fixed-size arrays
 * and can copy them into another instance or reset them. The two enums give named integer codes
 * for border checks and scan modes. ViewSection groups a picture box, its bitmap, a point and a
 * zoom factor.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Windows.Forms;

using CyUSB;

namespace AlsaRix
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private class TAutoCal
        {
            internal int ScanCount;
            /// <summary>
            /// The first index picks one of two rows and the second one of three entries. DoCopy
            /// and Clear loop over exactly these three.
            /// </summary>
            internal int[,] XValue = new int[2, 3];
            internal int[,] YValue = new int[2, 3];
            internal int[] CSpeedValue = new int[3];
            internal int[] AverageX = new int[2];
            internal int[] AverageY = new int[2];
            internal double[] Varianz = new double[3];
            internal int AverageCSpeed;
            internal int MaxVarianzIndex;
            internal int Percent;
            /// <summary>
            /// Writes element by element into the target's existing arrays, so the two instances
            /// never share arrays. The target must be non-null, with arrays at least this size.
            /// </summary>
            internal void DoCopy(ref TAutoCal CopyCal)
            {
                CopyCal.ScanCount = this.ScanCount;
                for (int i = 0; i < 3; i++)
                {
                    CopyCal.XValue[0, i] = this.XValue[0, i];
                    CopyCal.XValue[1, i] = this.XValue[1, i];
                    CopyCal.YValue[0, i] = this.YValue[0, i];
                    CopyCal.YValue[1, i] = this.YValue[1, i];
                    CopyCal.CSpeedValue[i] = this.CSpeedValue[i];
                    CopyCal.Varianz[i] = this.Varianz[i];
                }
                CopyCal.AverageCSpeed = this.AverageCSpeed;
                CopyCal.MaxVarianzIndex = this.MaxVarianzIndex;
                CopyCal.Percent = this.Percent;
            }
            /// <summary>
            /// Zeroes these fields in place and keeps the same array objects.
            /// </summary>
            internal void Clear()
            {
                this.ScanCount = 0;
                for (int i = 0; i < 3; i++)
                {
                    this.XValue[0, i] = 0;
                    this.XValue[1, i] = 0;
                    this.YValue[0, i] = 0;
                    this.YValue[1, i] = 0;
                    this.Varianz[i] = 0;
                }
                this.AverageCSpeed = 0;
                this.MaxVarianzIndex = 0;
                this.Percent = 0;
            }
        }

        private enum EBorderResult
        {
            BorderOK = 0,
            BorderNotFound = 1,
            BorderSkewed = 2,
            BorderWrongSize = 3
        }

        private enum EScanMode
        {
            CalbrationScan = 0,
            TestScan = 1
        }

        /// <summary>
        /// Copying this struct duplicates Zoom and ImgPoint, but the copy still refers to the same
        /// PictureBox and Bitmap objects.
        /// </summary>
        private struct ViewSection
        {
            public System.Windows.Forms.PictureBox DrawArea;
            public System.Drawing.Bitmap img;
            public System.Drawing.Point ImgPoint;
            public double Zoom;
        }
    }
}
