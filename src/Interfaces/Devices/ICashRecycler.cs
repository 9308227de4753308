/*
 * Cash recycler device. A payment starts with ProceedPay for a sum and can be stopped with
 * CancelProceedPay, while its progress comes back through the OnPaymentStart, OnResponse and
 * OnPaymentFinish callbacks. Payout gives money back, and collecting, uploading and money status
 * each return their own response type.
 */
using BrilaLio.SelfCheckout.Entities.CashRecycler;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace BrilaLio.SelfCheckout.Entities.Interfaces.Devices
{
    public interface ICashRecycler : IBaseDevice
    {
        string Id { get; }
        int Multiplier { get; }
        Task ResetDevice();
        /// <summary>
        /// Request to give user money
        /// </summary>
        /// <param name="amount">Amount of money to payout</param>
        /// <param name="currency">Currency(Possible currency). If null then get currency from device settings</param>
        void Payout(double amount, char[] currency = null);
        void ProceedPay(double sum);
        Task<bool> CancelProceedPay();
        Task<MoneyCollectingResponse> MoneyCollection();
        /// <summary>
        /// MoneyUploading is the only call here that takes a CancellationToken.
        /// </summary>
        Task<MoneyUploadingResponse> MoneyUploading(CancellationToken cancellationToken);
        Action<ICashRecyclerResponse> OnResponse { get; set; }
        Action<string> OnPaymentFinish { get; set; }
        Action<string, string> OnPaymentStart { get; set; }
        Task<MoneyStatusResponse> GetMoneyStatus();
        Task<bool> CheckChangePossibility();
    }
}
