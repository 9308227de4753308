using System;

namespace BrilaLio.SelfCheckout.Entities.Interfaces.Terminals
{
    /// <summary>
    /// Interface for operating with device[barcode scanner].
    /// </summary>
    public interface IBarcodeScannerService : IDeviceService
    {
        /// <summary>
        /// Getting last bar code.
        /// </summary>
        string LastBarcodeResult { get; }

        /// <summary>
        /// Notifies about receiving the bar code.
        /// </summary>
        Action<string> OnGetBarcode { get; set; }

        /// <summary>
        /// Forcibly make a sound
        /// </summary>
        void ForceGoodReadTone();

        /// <summary>
        /// Setting the last barcode
        /// </summary>
        /// <param name="barcode">Barcode.</param>
        void SetLastBarCode(string barcode);
    }
}
