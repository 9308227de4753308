/*
 * Card payment terminal. Purchase and Refund run async and return a PaymentResultModel, and Refund
 * also takes a bsRRN string. Settlement and the batch reports are separate calls, progress comes
 * through OnResponse and OnStatus, and GetLastReceipt returns its lines as strings.
 */
using BrilaLio.SelfCheckout.Entities.Pos;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrilaLio.SelfCheckout.Entities.Interfaces.Devices
{
    public interface IPosTerminal : IBaseDevice
    {
        Task<PaymentResultModel> Purchase(double amount);
        Task<PaymentResultModel> Refund(double amount, string bsRRN);
        void Settlement();
        void PrintLastSettleCopy();
        void PrintBatchTotals();
        Task<BatchTotals> GetBatchTotals();
        void PrintBatchJournal();
        Action<IPosResponse> OnResponse { get; set; }
        Action<IPosStatus> OnStatus { get; set; }
        void Cancel();
        List<string> GetLastReceipt();
    }
}
