/*
 * Device log entry whose constructor fixes its DeviceType to ReceiptPrinter.
 */
using BrilaLio.SelfCheckout.Entities.Enums.Device;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class ReceiptPrinterLog : DeviceLog
    {
        public ReceiptPrinterLog()
        {
            DeviceType = DeviceType.ReceiptPrinter;
        }
    }
}
