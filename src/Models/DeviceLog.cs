/*
 * Log entry for a terminal device: a category, the device type, a message and an optional
 * timestamp. Each subclass only presets DeviceType in its constructor. For example, new
 * FiscalPrinterDeviceLog { Message = "x" } is logged with DeviceType.FiscalPrinter without the
 * caller naming the type. The setter stays public, so an object initializer can still override it.
 */
using System;
using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.Enums.Device;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class DeviceLog
    {
        public TerminalLogCategory Category { get; set; }
        public DeviceType DeviceType { get; set; }
        public string Message { get; set; }

        /// <summary>
        /// The property has the same name as the System.DateTime type, which C# allows; null means
        /// no timestamp was set.
        /// </summary>
        public DateTime? DateTime { get; set; }
    }

    public class CashRecyclerDeviceLog : DeviceLog
    {
        public CashRecyclerDeviceLog()
        {
            DeviceType = DeviceType.CashRecyclers;
        }
    }

    public class FiscalPrinterDeviceLog : DeviceLog
    {
        public FiscalPrinterDeviceLog()
        {
            DeviceType = DeviceType.FiscalPrinter;
        }
    }

    public class PosDeviceLog : DeviceLog
    {
        public PosDeviceLog()
        {
            DeviceType = DeviceType.PosTerminal;
        }
    }

    public class FlagLampLog : DeviceLog
    {
        public FlagLampLog()
        {
            DeviceType = DeviceType.Flag;
        }
    }

    public class BarcodeScannerLog : DeviceLog
    {
        public BarcodeScannerLog()
        {
            DeviceType = DeviceType.BuildInBarcodeScanner;
        }
    }

    public class MagneticCardReaderLog : DeviceLog
    {
        public MagneticCardReaderLog()
        {
            DeviceType = DeviceType.MagneticCardReader;
        }
    }

    public class HandBarcodeScannerLog : DeviceLog
    {
        public HandBarcodeScannerLog()
        {
            DeviceType = DeviceType.HandBarcodeScanner;
        }
    }

    public class UserScalesLog : DeviceLog
    {
        public UserScalesLog()
        {
            DeviceType = DeviceType.UserScales;
        }
    }    
}
