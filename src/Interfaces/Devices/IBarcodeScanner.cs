/*
 * Barcode scanner device: each scanned code reaches OnBarcodeScannerChange as a string.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities.Interfaces.Devices
{
    public interface IBarcodeScanner : IBaseDevice
    {
        Action<string> OnBarcodeScannerChange { get; set; }

        void ForceGoodReadTone();
    }
}
