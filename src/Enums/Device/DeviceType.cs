/*
 * Device kinds numbered in groups of ten, with related devices in the same ten, e.g. ControlScales
 * 10 and UserScales 11. None is 0.
 */
namespace BrilaLio.SelfCheckout.Entities.Enums.Device
{
    public enum DeviceType
    {
        None = 0,
        ControlScales = 10,
        UserScales = 11,
        BuildInBarcodeScanner = 20,
        HandBarcodeScanner = 21,
        CashRecyclers = 30,
        Flag = 40,
        PosTerminal = 50,
        ReceiptPrinter = 60,
        FiscalPrinter = 70,
        MagneticCardReader = 80
    }
}
