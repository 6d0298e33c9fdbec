// Stand-in for the CyUSB library and the FX2 adapter: no USB driver or device is here.
// The attached adapters are a setting, the environment variable CYUSB_DEVICES, a comma-separated
// list of VID:PID in hex such as 0456:7010; unset or empty, none is attached. What a device
// receives is written to standard output, one line a call.
using System;
using System.IO;
using System.Linq;

namespace CyUSB
{
    public static class CyConst
    {
        public const byte DEVICES_CYUSB = 0x01;
        public const byte TGT_DEVICE = 0x00;
        public const byte REQ_VENDOR = 0x40;
        public const byte DIR_TO_DEVICE = 0x00;
    }

    public class USBDeviceList
    {
        CyFX2Device[] devices;

        public USBDeviceList(byte deviceMask)
        {
            string attached = Environment.GetEnvironmentVariable("CYUSB_DEVICES") ?? "";
            devices = attached.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(id => id.Trim().Split(':'))
                .Select(id => new CyFX2Device(Convert.ToInt32(id[0], 16), Convert.ToInt32(id[1], 16)))
                .ToArray();
        }

        public int Count
        {
            get { return devices.Length; }
        }

        /// <summary>
        /// The attached device with this vendor and product ID, or null.
        /// </summary>
        public CyFX2Device this[int vendorID, int productID]
        {
            get { return devices.FirstOrDefault(d => d.VendorID == vendorID && d.ProductID == productID); }
        }
    }

    public class CyFX2Device
    {
        internal readonly int VendorID;
        internal readonly int ProductID;
        public CyControlEndPoint ControlEndPt = new CyControlEndPoint();

        internal CyFX2Device(int vendorID, int productID)
        {
            VendorID = vendorID;
            ProductID = productID;
        }

        /// <summary>
        /// 1 holds the FX2 CPU in reset, 0 releases it.
        /// </summary>
        public void Reset(int hold)
        {
            Console.WriteLine("Reset {0}", hold);
        }

        /// <summary>
        /// Reads the firmware image from the working directory; false when it can't be read.
        /// </summary>
        public bool LoadExternalRam(string fwFile)
        {
            bool read = File.Exists(fwFile);
            Console.WriteLine("LoadExternalRam {0} {1}", fwFile, read ? File.ReadAllBytes(fwFile).Length + " bytes read" : "missing");
            return read;
        }
    }

    public class CyControlEndPoint
    {
        public byte Target;
        public byte ReqType;
        public byte ReqCode;
        public ushort Value;
        public ushort Index;
        public byte Direction;

        /// <summary>
        /// Sends len bytes of buf with the request set in the fields above.
        /// </summary>
        public bool XferData(ref byte[] buf, ref int len)
        {
            Console.WriteLine("XferData target 0x{0:X2} type 0x{1:X2} code 0x{2:X2} value 0x{3:X4} index 0x{4:X4} direction 0x{5:X2} data {6}",
                Target, ReqType, ReqCode, Value, Index, Direction, BitConverter.ToString(buf, 0, len));
            return true;
        }
    }
}
