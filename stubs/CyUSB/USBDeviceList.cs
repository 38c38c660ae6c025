// Stand-in for Cypress's CyUSB library and the scanner behind it: the list of the attached devices, which
// holds the simulated scanner while it is attached. On a Windows PC with the scanner, Cypress's CyUSB.dll
// replaces this folder.
using System;
using System.Threading;

namespace CyUSB
{
    public class USBDeviceList : IDisposable
    {
        private readonly SynchronizationContext Context;
        private readonly bool CyDevices;

        public event EventHandler DeviceAttached;
        public event EventHandler DeviceRemoved;

        public USBDeviceList(byte DeviceMask)
        {
            this.Context = SynchronizationContext.Current ?? new SynchronizationContext();
            this.CyDevices = (DeviceMask & CyConst.DEVICES_CYUSB) != 0;
            SimulatedScanner.Changed += this.OnChanged;
        }

        public USBDevice this[int VendorID, int ProductID]
        {
            get
            {
                bool Found = this.CyDevices && SimulatedScanner.Attached
                    && VendorID == SimulatedScanner.VendorID && ProductID == SimulatedScanner.ProductID;
                return Found ? SimulatedScanner.Device : null;
            }
        }

        /// <summary>
        /// Raises DeviceAttached or DeviceRemoved on the thread that created the list, as the real list,
        /// which listens on a window, does.
        /// </summary>
        private void OnChanged(bool Attached)
        {
            this.Context.Post(delegate
            {
                EventHandler Handler = Attached ? this.DeviceAttached : this.DeviceRemoved;
                if (Handler != null)
                {
                    Handler(this, EventArgs.Empty);
                }
            }, null);
        }

        public void Dispose()
        {
            SimulatedScanner.Changed -= this.OnChanged;
        }
    }

    public class USBDevice
    {
        public bool Reset()
        {
            return SimulatedScanner.Reset();
        }
    }

    public class CyUSBDevice : USBDevice
    {
        public CyControlEndPoint ControlEndPt { get; } = new CyControlEndPoint();
        public CyBulkEndPoint BulkInEndPt { get; } = new CyBulkEndPoint();
    }

    public class CyControlEndPoint
    {
        public byte Target { get; set; }
        public byte ReqType { get; set; }
        public byte Direction { get; set; }
        public byte ReqCode { get; set; }
        public ushort Value { get; set; }
        public ushort Index { get; set; }

        public bool XferData(ref byte[] buf, ref int len)
        {
            return this.Target == CyConst.TGT_DEVICE && this.ReqType == CyConst.REQ_VENDOR
                && SimulatedScanner.Control(this.Direction == CyConst.DIR_FROM_DEVICE, this.ReqCode, this.Value,
                    this.Index, buf, ref len);
        }
    }

    public class CyBulkEndPoint
    {
        public bool XferData(ref byte[] buf, ref int len)
        {
            return SimulatedScanner.BulkIn(buf, ref len);
        }
    }
}
