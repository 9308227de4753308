using BrilaLio.SelfCheckout.Entities.CashRecycler;
using BrilaLio.SelfCheckout.Entities.Models;
using BrilaLio.SelfCheckout.Entities.ViewModels;
using System.Collections.Generic;

namespace BrilaLio.SelfCheckout.Entities.Interfaces.Terminals
{
    /// <summary>
    /// Interface for operating with device[receipt printer].
    /// </summary>
    public interface IReceiptPrinterService : IDeviceService
    {
        /// <summary>
        /// Sends a request to print the receipt to the device.
        /// </summary>
        /// <param name="receiptViewModel">The receipt that should be printed.</param>
        string PrintReceipt(ReceiptViewModel receiptViewModel);

        /// <summary>
        /// Sends a request to print the service receipt to the device.
        /// </summary>
        bool PrintServiceReceipt(List<ReceiptText> texts);

        /// <summary>
        /// Sends a request to print text data to the device.
        /// </summary>
        bool PrintTextReceipt(List<ReceiptText> texts);

        /// <summary>
        /// Sends a request to print Money Collecting Response to the device.
        /// </summary>
        bool PrintMoneyCollectingResponse(MoneyCollectingResponse model);

        /// <summary>
        /// Sends a request to print Money Uploading Response to the device.
        /// </summary>
        bool PrintMoneyUploadingResponse(MoneyUploadingResponse model);
    }
}
