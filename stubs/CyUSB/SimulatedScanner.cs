// Stand-in for the scanner behind Cypress's CyUSB library: one simulated scanner whose state answers every
// vendor request and bulk read of the program. The public members that the program doesn't call are for the
// tests, to set the scanner's state (detach it, put a sheet in the feeder, cover a sensor, set service mode).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Threading;

namespace CyUSB
{
    /// <summary>
    /// A sheet in the feeder, in mm; Skew in degrees, ShiftX how far it lies off the feeder's middle.
    /// </summary>
    public class Sheet
    {
        public double Width;
        public double Length;
        public double Skew;
        public double ShiftX;

        public Sheet(double Width, double Length)
        {
            this.Width = Width;
            this.Length = Length;
        }
    }

    public static class SimulatedScanner
    {
        public const int VendorID = 0x04B4;
        public const int ProductID = 0x1004;

        // the vendor requests, with the numbers the program uses
        private const byte ReqCalibration = 0x10;
        private const byte ReqScan = 0x20;
        private const byte ReqOptions = 0x30;
        private const byte ReqOptionCode = 0x31;
        private const byte ReqClearTemp = 0x32;
        private const byte ReqClearCounter = 0x33;
        private const byte ReqIdBoard = 0x40;
        private const byte ReqIccGamma = 0x41;
        private const byte ReqDisplay = 0x42;
        private const byte ReqSpeedTest = 0x50;
        private const byte ReqSensors = 0x60;

        private const int StoreBlockSize = 64;
        private const int Dpi = 200;
        private const double ScanWidth = 230, ScanLength = 320, SheetTop = 10;
        private const byte Dark = 20, Light = 235;
        private const int BootTime = 3000;
        private const double BulkRate = 40e6;
        private const int Paper1Sensor = 19;

        private static readonly object Sync = new object();
        internal static readonly CyUSBDevice Device = new CyUSBDevice();
        internal static event Action<bool> Changed;
        private static Timer BootTimer;

        public static bool Attached { get; private set; } = true;
        public static Sheet Feeder = new Sheet(210, 297);

        // front X, front Y, back X, back Y (mm), speed (%), imprinter, endorser (mm), each in tenths
        public static short[] Calibration = { 0, 0, 0, 0, 0, 35, -20 };
        // how far the mechanics put the sheet off where it should lie: front X, Y, back X, Y (mm), speed (%)
        private static readonly double[] Misalignment = { 1.8, -2.3, -1.2, 1.6 };
        private const double SpeedError = 1.2;

        public static int LifetimeScans = 48213;
        public static int ScansSinceTrial = 1250;
        public static DateTime TrialEnd = new DateTime(2027, 2, 28);
        private const int TrialScans = 5000;
        private static int OperatingHours = 2317;
        private static readonly Stopwatch PoweredOn = Stopwatch.StartNew();
        public static bool ServiceMode;
        private static readonly string[] OptionNames = { "Duplex", "Imprinter", "Endorser", "Patch code", "Ultrasonic", "Staple detection" };
        public static readonly bool[] Permanent = { true, true, false, false, true, false };
        public static readonly bool[] Temporary = { false, false, true, true, false, false };

        // ID-Board: serial number (8 ASCII), option id (32 bits), then the board's settings
        public static byte[] IdBoard = Fill(4 * StoreBlockSize, 7);
        public static byte[] IccGamma = Fill(288 * StoreBlockSize, 3);
        public static byte[] Display = Fill(100 * StoreBlockSize, 5);

        // S11-S16, S21-S26, S31-S34, Paper, interlock front, back, feeder 1, scanner, feeder 2, moving,
        // lift table upper, lower, stop, roller, separation: 1 where covered or open
        public static byte[] Sensors = new byte[28];
        // US1, US2, US3, US12, US23: 0 free, 1 page, 2 doublefeed probably, 3 doublefeed sure
        public static byte[] Ultrasonic = new byte[5];
        // US1 on, off, US12 on, off, US2 on, off, US23 on, off, US3 on, off, light barrier, in mV
        public static ushort[] Analog = { 4520, 1310, 4480, 1290, 4550, 1330, 4470, 1280, 4510, 1300, 4610 };
        public static byte Patch = 42;
        public static ushort[] Staples = { 18, 22, 17, 20 };

        private static readonly Queue<byte[]> Pending = new Queue<byte[]>();
        private static int PendingAt;
        private static bool Streaming;
        private static long StreamAt;
        private static Stopwatch StreamClock;

        private static byte[] Fill(int Length, int Step)
        {
            byte[] Data = new byte[Length];
            for (int i = 0; i < Length; i++)
            {
                Data[i] = (byte)(i * Step);
            }
            return Data;
        }

        static SimulatedScanner()
        {
            Encoding.ASCII.GetBytes("AX300417").CopyTo(IdBoard, 0);
            BitConverter.GetBytes(10482753).CopyTo(IdBoard, 8);
        }

        public static void Detach()
        {
            SetAttached(false);
        }

        public static void Attach()
        {
            SetAttached(true);
        }

        private static void SetAttached(bool Now)
        {
            lock (Sync)
            {
                if (Attached == Now)
                {
                    return;
                }
                Attached = Now;
                Streaming = false;
                Pending.Clear();
                PendingAt = 0;
            }
            Action<bool> Handler = Changed;
            if (Handler != null)
            {
                Handler(Now);
            }
        }

        /// <summary>
        /// Goes away from the bus and comes back once it has booted.
        /// </summary>
        internal static bool Reset()
        {
            if (!Attached)
            {
                return false;
            }
            SetAttached(false);
            BootTimer = new Timer(delegate { Attach(); }, null, BootTime, Timeout.Infinite);
            return true;
        }

        internal static bool Control(bool FromDevice, byte Code, ushort Value, ushort Index, byte[] Buffer, ref int Length)
        {
            lock (Sync)
            {
                if (!Attached)
                {
                    return false;
                }
                byte[] Reply = null;
                switch (Code)
                {
                    case ReqCalibration:
                        if (FromDevice)
                        {
                            Reply = new byte[14];
                            for (int i = 0; i < 7; i++)
                            {
                                BitConverter.GetBytes(Calibration[i]).CopyTo(Reply, 2 * i);
                            }
                        }
                        else if (Length == 14)
                        {
                            for (int i = 0; i < 7; i++)
                            {
                                Calibration[i] = BitConverter.ToInt16(Buffer, 2 * i);
                            }
                        }
                        else
                        {
                            return false;
                        }
                        break;
                    case ReqScan:
                        if (FromDevice || Value > 1)
                        {
                            return false;
                        }
                        Pending.Enqueue(Render(false, Value == 1));
                        Pending.Enqueue(Render(true, Value == 1));
                        LifetimeScans++;
                        ScansSinceTrial++;
                        break;
                    case ReqOptions:
                        Reply = FromDevice ? Options() : null;
                        break;
                    case ReqOptionCode:
                        // This scanner holds no key: every code is refused.
                        if (FromDevice)
                        {
                            Reply = new byte[] { 0 };
                        }
                        else if (Length != 25)
                        {
                            return false;
                        }
                        break;
                    case ReqClearTemp:
                    case ReqClearCounter:
                        if (FromDevice || !ServiceMode)
                        {
                            return false;
                        }
                        if (Code == ReqClearTemp)
                        {
                            Array.Clear(Temporary, 0, Temporary.Length);
                        }
                        else
                        {
                            LifetimeScans = 0;
                        }
                        break;
                    case ReqIdBoard:
                    case ReqIccGamma:
                    case ReqDisplay:
                        byte[] Store = Code == ReqIdBoard ? IdBoard : Code == ReqIccGamma ? IccGamma : Display;
                        int At = Index * StoreBlockSize;
                        if (At >= Store.Length || Length != StoreBlockSize)
                        {
                            return false;
                        }
                        if (FromDevice)
                        {
                            Reply = new byte[StoreBlockSize];
                            Array.Copy(Store, At, Reply, 0, StoreBlockSize);
                        }
                        else
                        {
                            Array.Copy(Buffer, 0, Store, At, StoreBlockSize);
                        }
                        break;
                    case ReqSpeedTest:
                        if (FromDevice)
                        {
                            return false;
                        }
                        Streaming = Value != 0;
                        StreamAt = 0;
                        StreamClock = Stopwatch.StartNew();
                        break;
                    case ReqSensors:
                        Reply = FromDevice ? SensorBlock() : null;
                        break;
                    default:
                        return false;
                }
                if (FromDevice)
                {
                    if (Reply == null)
                    {
                        return false;
                    }
                    Length = Math.Min(Length, Reply.Length);
                    Array.Copy(Reply, Buffer, Length);
                }
                return true;
            }
        }

        internal static bool BulkIn(byte[] Buffer, ref int Length)
        {
            double Ahead;
            lock (Sync)
            {
                if (Attached && Pending.Count > 0)
                {
                    byte[] Head = Pending.Peek();
                    Length = Math.Min(Length, Head.Length - PendingAt);
                    Array.Copy(Head, PendingAt, Buffer, 0, Length);
                    PendingAt += Length;
                    if (PendingAt == Head.Length)
                    {
                        Pending.Dequeue();
                        PendingAt = 0;
                    }
                    return true;
                }
                if (!Attached || !Streaming)
                {
                    Length = 0;
                    return false;
                }
                // the speed test's stream: a running 32-bit counter, at the bus's rate
                for (int i = 0; i < Length; i++, StreamAt++)
                {
                    Buffer[i] = (byte)((uint)(StreamAt / 4) >> (int)(8 * (StreamAt % 4)));
                }
                Ahead = StreamAt / BulkRate - StreamClock.Elapsed.TotalSeconds;
            }
            if (Ahead > 0)
            {
                Thread.Sleep((int)(Ahead * 1000));
            }
            return true;
        }

        /// <summary>
        /// One side of a scan: a header of width, height and resolution (dpi), each 32 bits, then 8-bit grey
        /// pixels row by row. The sheet lies where the mechanics put it, less the stored offsets, stretched by
        /// the feed's speed error less the stored speed value; a test scan prints a pattern on each side.
        /// </summary>
        private static byte[] Render(bool Back, bool Test)
        {
            double PixelsPerMm = Dpi / 25.4;
            int Width = (int)(ScanWidth * PixelsPerMm), Height = (int)(ScanLength * PixelsPerMm);
            byte[] Image = new byte[12 + Width * Height];
            BitConverter.GetBytes(Width).CopyTo(Image, 0);
            BitConverter.GetBytes(Height).CopyTo(Image, 4);
            BitConverter.GetBytes(Dpi).CopyTo(Image, 8);
            for (int i = 12; i < Image.Length; i++)
            {
                Image[i] = Dark;
            }
            Sheet Sheet = Feeder;
            if (Sheet == null)
            {
                return Image;
            }
            int Side = Back ? 2 : 0;
            double Left = (ScanWidth - Sheet.Width) / 2 + Sheet.ShiftX + Misalignment[Side] - Calibration[Side] / 10.0;
            double Top = SheetTop + Misalignment[Side + 1] - Calibration[Side + 1] / 10.0;
            double Stretch = 1 + (SpeedError - Calibration[4] / 10.0) / 100;
            double Sin = Math.Sin(Sheet.Skew * Math.PI / 180), Cos = Math.Cos(Sheet.Skew * Math.PI / 180);
            for (int Row = 0; Row < Height; Row++)
            {
                double Y = ((Row + 0.5) / PixelsPerMm - Top) / Stretch;
                for (int Col = 0; Col < Width; Col++)
                {
                    double X = (Col + 0.5) / PixelsPerMm - Left;
                    double U = X * Cos + Y * Sin, V = Y * Cos - X * Sin;
                    if (U >= 0 && U < Sheet.Width && V >= 0 && V < Sheet.Length)
                    {
                        bool Mark = Back ? (int)((U + V) / 8) % 2 == 0 : ((int)(U / 10) + (int)(V / 10)) % 2 == 0;
                        Image[12 + Row * Width + Col] = !Test || Mark ? Light : (byte)(Back ? 120 : 60);
                    }
                }
            }
            return Image;
        }

        /// <summary>
        /// Option id, remaining days, remaining scans, operating hours, lifetime scans (32 bits each), service
        /// mode, the number of options, then for each its name (16 ASCII) and whether it is on now, bought, on trial.
        /// </summary>
        private static byte[] Options()
        {
            int Days = Math.Max(0, (TrialEnd.Date - DateTime.Today).Days);
            int Scans = Math.Max(0, TrialScans - ScansSinceTrial);
            byte[] Reply = new byte[22 + 8 * 19];
            Array.Copy(IdBoard, 8, Reply, 0, 4);
            BitConverter.GetBytes(Days).CopyTo(Reply, 4);
            BitConverter.GetBytes(Scans).CopyTo(Reply, 8);
            BitConverter.GetBytes(OperatingHours + (int)PoweredOn.Elapsed.TotalHours).CopyTo(Reply, 12);
            BitConverter.GetBytes(LifetimeScans).CopyTo(Reply, 16);
            Reply[20] = (byte)(ServiceMode ? 1 : 0);
            Reply[21] = (byte)OptionNames.Length;
            for (int i = 0; i < OptionNames.Length; i++)
            {
                int At = 22 + i * 19;
                Encoding.ASCII.GetBytes(OptionNames[i]).CopyTo(Reply, At);
                Reply[At + 16] = (byte)(Permanent[i] || (Temporary[i] && Days > 0 && Scans > 0) ? 1 : 0);
                Reply[At + 17] = (byte)(Permanent[i] ? 1 : 0);
                Reply[At + 18] = (byte)(Temporary[i] ? 1 : 0);
            }
            return Reply;
        }

        /// <summary>
        /// The 28 digital sensors, the 5 ultrasonic states, the 11 analog values (mV, 16 bits each), the patch
        /// code value, the 4 staple values (16 bits each).
        /// </summary>
        private static byte[] SensorBlock()
        {
            byte[] Reply = new byte[64];
            Sensors.CopyTo(Reply, 0);
            if (Feeder != null)
            {
                Reply[Paper1Sensor] = 1;
            }
            Ultrasonic.CopyTo(Reply, 28);
            for (int i = 0; i < 11; i++)
            {
                BitConverter.GetBytes(Analog[i]).CopyTo(Reply, 33 + 2 * i);
            }
            Reply[55] = Patch;
            for (int i = 0; i < 4; i++)
            {
                BitConverter.GetBytes(Staples[i]).CopyTo(Reply, 56 + 2 * i);
            }
            return Reply;
        }
    }
}
