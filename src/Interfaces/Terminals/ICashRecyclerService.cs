using BrilaLio.SelfCheckout.Entities.CashRecycler;
using BrilaLio.SelfCheckout.Entities.Models;
using System;
using System.Threading.Tasks;

namespace BrilaLio.SelfCheckout.Entities.Interfaces.Terminals
{
    /// <summary>
    /// Interface for operating with device[cash recycler].
    /// </summary>
    public interface ICashRecyclerService : IDeviceService
    {
        /// <summary>
        /// Notifies about response from the device.
        /// </summary>
        Action<ICashRecyclerResponse> OnCashRecyclerResponse { get; set; }

        /// <summary>
        /// Payment data from the most recent cash operation, read after a pay response to fill the
        /// receipt's payment record.
        /// </summary>
        ReceiptPayment LastPaymentInfo { get; }

        /// <summary>
        /// Send request to accept money,
        /// then to accept the change.
        /// </summary>
        /// <param name="sum">Receipt amount.</param>
        void ProceedPay(double sum);

        /// <summary>
        /// Cancel current payment.
        /// </summary>
        Task<bool> CancelPay();

        /// <summary>
        /// Service operations.
        /// </summary>
        Task<MoneyUploadingResponse> MoneyUploading();

        /// <summary>
        /// Ends a MoneyUploading service operation; called after MoneyUploading so the device
        /// leaves loading mode.
        /// </summary>
        void FinishMoneyUploading();

        /// <summary>
        /// Service operations.
        /// </summary>
        Task<MoneyCollectingResponse> MoneyCollecting();

        /// <summary>
        /// Get money statistics of the device.
        /// </summary>
        Task<MoneyStatusResponse> GetMoneyStatus();

        /// <summary>
        /// Try to restart the device.
        /// </summary>
        void ResetDevice();

        /// <summary>
        /// Asks the device whether it can currently give change; returns false when it cannot.
        /// </summary>
        Task<bool> CheckChangePossibility();
    }
}
