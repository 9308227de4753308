using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.Models;
using BrilaLio.SelfCheckout.Entities.ViewModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrilaLio.SelfCheckout.Entities.Interfaces.Stores
{
    /// <summary>
    /// Service for operating with receipt info.
    /// </summary>
    public interface IStoreReceipt
    {
        /// <summary>
        /// Get customer info by id.
        /// </summary>
        /// <param name="terminalId">Terminal identifier.</param>
        /// <param name="customerId">Customer info identifier.</param>
        /// <returns>Model with customer info.</returns>
        Task<Customer> GetCustomerInfoById(Guid terminalId, string customerId);

        /// <summary>
        /// Get customer info by phone number.
        /// </summary>
        /// <param name="terminalId">Terminal identifier.</param>
        /// <param name="number">Phone number.</param>
        /// <returns>Model with customer info.</returns>
        Task<CustomerViewModel> GetCustomerInfoByPhoneNumber(Guid terminalId, string number);

        /// <summary>
        /// Insert or update model.
        /// </summary>
        /// <param name="customer">Model with customer info.</param>
        Task<CustomerCreationResult> InsertOrUpdateCustomerInfo(Customer customer);

        /// <summary>
        /// Store receipt to server.
        /// </summary>
        /// <param name="model">Receipt info.</param>
        /// <returns>Receipt model with changed status.</returns>
        Task<ReceiptViewModel> StoreReceiptProcessing(ReceiptViewModel model);
        /// <summary>
        /// Get all receipts.
        /// </summary>
        /// <returns>List with receipt models.</returns>
        Task<IEnumerable<Receipt>> GetAllReceipt();
        /// <summary>
        /// Get receipt info by period of time.
        /// </summary>
        /// <param name="terminalId">Terminal identifier.</param>
        /// <param name="start">Period start.</param>
        /// <param name="end">Period end.</param>
        /// <returns>List with models.</returns>
        Task<IEnumerable<ReceiptShortInfo>> GetReceiptShortInfoByDate(Guid? terminalId, DateTime start, DateTime end);

        /// <summary>
        /// Get all receipt if info about payment type and receipt items.
        /// </summary>
        /// <param name="terminalId">Terminal identifier.</param>
        Task<IEnumerable<ReceiptViewModel>> GetAllFullInfoReceipts(Guid? terminalId = null);
        /// <summary>
        /// Get receipt by id.
        /// </summary>
        /// <param name="receiptId">Receipt info id.</param>
        /// <returns>Model with receipt info.</returns>
        Task<ReceiptViewModel> GetReceiptById(Guid receiptId);

        /// <summary>
        /// Get receipt by number.
        /// </summary>
        /// <param name="number">Receipt number.</param>
        /// <param name="terminalId">Terminal identifier.</param>
        /// <returns>Model with receipt info.</returns>
        Task<ReceiptViewModel> GetReceiptByNumber(string number, Guid terminalId);

        /// <summary>
        /// Get all receipts by terminal identifier.
        /// </summary>
        /// <param name="terminalId">Terminal identifier.</param>
        /// <returns>List with receipt models.</returns>
        Task<IEnumerable<Receipt>> GetReceiptsByTerminalId(Guid terminalId);

        /// <summary>
        /// Returns full receipt models for the terminal and period carried together in one
        /// IdDateTime argument, matching the refund query that takes the same argument.
        /// </summary>
        Task<IEnumerable<ReceiptViewModel>> GetReceiptsFullInfoByTerminalIdAndPeriod(IdDateTime data);

        /// <summary>
        /// Returns per-bucket counts of paid receipts for one terminal between from and to; the
        /// shape of each bucket is defined by ReceiptStatistics.
        /// </summary>
        Task<IEnumerable<ReceiptStatistics>> GetPaidReceiptsCountByTerminalId(Guid terminalId, DateTime from, DateTime to);
        /// <summary>
        /// Same terminal and period filter as the count query, but each ReceiptStatistics entry
        /// carries summed amounts instead of counts.
        /// </summary>
        Task<IEnumerable<ReceiptStatistics>> GetPaidReceiptsSumByTerminalId(Guid terminalId, DateTime from, DateTime to);

        /// <summary>
        /// Create model receipt to server.
        /// </summary>
        /// <param name="receipt">Receipt info.</param>
        /// <param name="terminalId">Terminal identifier.</param>
        /// <returns>Created receipt model.</returns>
        Task<ReceiptViewModel> Create(ReceiptViewModel receipt, Guid terminalId);

        /// <summary>
        /// Get all receipts products model from server by receipt model.
        /// </summary>
        /// <param name="receiptId">Identifier receipt.</param>
        /// <returns>Model with list products.</returns>
        Task<IEnumerable<ReceiptItem>> GetAllReceiptItems(Guid receiptId);

        /// <summary>
        /// Send new receipt products model to the server.
        /// </summary>
        /// <param name="model">Receipt products info.</param>
        /// <returns>Result model as bool.</returns>
        Task<bool> InsertReceiptsItems(List<ReceiptItem> model);

        /// <summary>
        /// Update model status receipt on receiptId from server.
        /// </summary>
        /// <param name="receiptId">Receipt identifier.</param>
        /// <param name="status">New status.</param>
        /// <returns>Result model as bool type.</returns>
        Task<bool> UpdateReceiptStatus(Guid receiptId, ReceiptStatusType status);
        /// <summary>
        /// Update IsPrint on receiptId.
        /// </summary>
        /// <param name="receipt">Receipt info.</param>
        /// <returns>Result model as bool type.</returns>
        Task<bool> Update(ReceiptViewModel receipt);

        /// <summary>
        /// Delete receipt info model from server by receiptId,
        /// </summary>
        /// <param name="receiptId">Identifier receipt.</param>
        /// <param name="terminalId">Terminal identifier</param>
        /// <returns>Result model as bool type.</returns>
        Task<bool> Delete(Guid receiptId, Guid terminalId);

        /// <summary>
        /// Get model is transferred status by receipt id.
        /// </summary>
        /// <param name="receiptId">Receipt identifier.</param>
        /// <returns>Model with is transferred status.</returns>
        Task<object> GetIsTransferredById(Guid receiptId);

        /// <summary>
        /// Update status is transferred on receipt id.
        /// </summary>
        /// <param name="receiptId">Receipt identifier.</param>
        /// <param name="isTransferred">Tranferred status.</param>
        /// <returns>Result model as bool.</returns>
        Task<bool> UpdateIsTransferredById(Guid receiptId, bool isTransferred);

        /// <summary>
        /// Get all receipts identifier that have TransferredStatus - false.
        /// </summary>
        /// <returns>List with identifiers</returns>
        Task<IEnumerable<Guid>> GetAllNotTransferred();

        /// <summary>
        /// Get all refund receipts.
        /// </summary>
        /// <returns>List with refund reseipts.</returns>
        Task<IEnumerable<RefundReceiptViewModel>> GetAllRefundReceipts();

        /// <summary>
        /// Get refund receipts by terminal and period of time.
        /// </summary>
        /// <param name="data">Terminal identifier and period of time.</param>
        /// <returns>Model with refund receipts.</returns>
        Task<IEnumerable<RefundReceiptViewModel>> GetAllRefundReceiptsByTerminalIdAndPeriod(IdDateTime data);

        /// <summary>
        /// Get refund receipt by id.
        /// </summary>
        /// <param name="refundReceiptId">Refund receipt identifier.</param>
        /// <returns>Model with refund receipt.</returns>
        Task<RefundReceiptViewModel> GetRefundReceiptById(Guid refundReceiptId);

        /// <summary>
        /// Get refund receipt by number.
        /// </summary>
        /// <param name="number">Refund receipt number.</param>
        /// <param name="terminalId">Terminal identifier.</param>
        /// <returns>Model with refund receipt.</returns>
        Task<RefundReceiptViewModel> GetRefundReceiptByNumber(string number, Guid terminalId);

        /// <summary>
        /// Creates new refund receipt.
        /// </summary>
        /// <param name="model">Refund receipt info.</param>
        /// <returns>True if created successfully.</returns>
        Task<bool> CreateRefundReceipt(RefundReceiptViewModel model);

        /// <summary>
        /// Update refund receipt.
        /// </summary>
        /// <param name="model">Refund receipt info.</param>
        /// <returns>True if updated successfully.</returns>
        Task<bool> UpdateRefundReceipt(RefundReceiptViewModel model);

        /// <summary>
        /// Set new status for refund receipt.
        /// </summary>
        /// <param name="id">Refund receipt identifier.</param>
        /// <param name="status">New status.</param>
        /// <returns>True if update successfully.</returns>
        Task<bool> UpdateRefundReceiptStatus(Guid id, ReceiptStatusType status);

        /// <summary>
        /// Get receipt by number and TerminalId.
        /// For Refund receipts only Completed receipts are counted.
        /// </summary>
        /// <param name="number">Receipt number.</param>
        /// <param name="terminalId">Terminal identifier.</param>
        /// <returns>Receipt info.</returns>
        Task<ReceiptViewModel> GetReceiptForRefundByNumber(string number, Guid terminalId);

        /// <summary>
        /// Get receipt by id.
        /// For Refund receipts only Completed receipts are counted.
        /// </summary>
        /// <param name="receiptId">Receipt id.</param>
        /// <returns>Receipt info.</returns>
        Task<ReceiptViewModel> GetReceiptForRefundById(Guid receiptId);

        /// <summary>
        /// Not full info.
        /// </summary>
        Task<IEnumerable<ReceiptShortInfo>> GetShortReceiptsByNumberAndTerminalId(string number, Guid terminalId);

        /// <summary>
        /// Getting the latest Receipt for the current teminal
        /// </summary>
        /// <param name="terminalId">Teminal identifier</param>
        Task<ReceiptViewModel> TryToRestoreReceipt(Guid terminalId);
    }
}
