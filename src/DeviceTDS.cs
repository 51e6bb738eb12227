using System;
using System.IO.Ports;
using TELROFEN.Communication.DeviceTDS;

namespace TELROFEN
{
    /// <summary>
    /// The TDS-100 on its serial port.
    /// </summary>
    public class DeviceTDS
    {
        public class FirmwareVersion
        {
        }

        public DeviceTDS()
        {
            Info = new DeviceInfo();
        }

        public DeviceInfo Info { get; private set; }

        /// <summary>
        /// Opens and closes the serial port named by the PortName setting; false when that fails.
        /// </summary>
        public bool testConnection()
        {
            try
            {
                using (SerialPort port = new SerialPort(Properties.Settings.Default.PortName))
                {
                    port.Open();
                    port.Close();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}

namespace TELROFEN.Communication.DeviceTDS
{
    public class DeviceInfo
    {
        public DeviceInfo()
        {
            Device = new DeviceIdentity();
        }

        public DeviceIdentity Device { get; private set; }
    }

    public class DeviceIdentity
    {
        // 0 until the device is known
        public int TYPE { get; set; }
    }
}
