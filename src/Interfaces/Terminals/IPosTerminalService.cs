using BrilaLio.SelfCheckout.Entities.Models;
using BrilaLio.SelfCheckout.Entities.Pos;
using System;
using System.Threading.Tasks;

namespace BrilaLio.SelfCheckout.Entities.Interfaces.Terminals
{
    /// <summary>
    /// Interface for operating with device[POS terminal].
    /// </summary>
    public interface IPosTerminalService : IDeviceService
    {
        /// <summary>
        /// Send request to start purchase operation.
        /// </summary>
        /// <param name="amount">Receipt amount.</param>
        Task<PaymentResultModel> Purchase(double amount);

        /// <summary>
        /// Send request to start refund operation.
        /// </summary>
        /// <param name="amount">Receipt amount.</param>
        /// <param name="bsRRN">Unique transaction identifier (for getting data of the payment).</param>
        Task<PaymentResultModel> Refund(double amount, string bsRRN);

        /// <summary>
        /// Send request to get total shift amounts.
        /// </summary>
        Task<BatchTotals> GetBatchTotals();

        /// <summary>
        /// Send request to close the shift. Then the terminal prints totals and resets the last check.
        /// </summary>
        void Settlement();

        /// <summary>
        /// Send request to print the last check of the previous shift.
        /// </summary>
        void PrintLastSettleCopy();

        /// <summary>
        /// Send request to print current shift details.
        /// </summary>
        void PrintBatchTotals();

        /// <summary>
        /// Send request to print transactions of the current shift.
        /// </summary>
        void PrintBatchJournal();

        /// <summary>
        /// Getting data of last payment.
        /// </summary>
        ReceiptPayment LastPaymentInfo { get; }

        /// <summary>
        /// Notifies about response from the device.
        /// </summary>
        Action<IPosResponse> OnPosResponse { get; set; }

        /// <summary>
        /// Raised with intermediate device status while an operation is running, before the final
        /// result arrives through OnPosResponse.
        /// </summary>
        Action<IPosStatus> OnStatus { get; set; }

        /// <summary>
        /// Cancels current operation that waiting response from device.
        /// </summary>
        void Cancel();
    }
}
