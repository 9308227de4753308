/*
 * Receipt view model with an added ReceiptId, plus a copy constructor that takes each listed field
 * from an existing ReceiptViewModel.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class ReceiptViewModelExtended : ReceiptViewModel
    {
        public Guid ReceiptId { get; set; }

        public ReceiptViewModelExtended()
        {

        }
        public ReceiptViewModelExtended(ReceiptViewModel receipt)
        {
            // The source's Id goes into ReceiptId; the inherited Id itself isn't assigned here, so
            // it keeps its default value.
            ReceiptId = receipt.Id;
            CustomId = receipt.CustomId;
            TerminalId = receipt.TerminalId;
            Status = receipt.Status;
            PaymentType = receipt.PaymentType;
            FiscalNumber = receipt.FiscalNumber;
            // A null receipt argument makes the first property read throw a
            // NullReferenceException, before any field is set.
            Amount = receipt.Amount;
            PaidAmount = receipt.PaidAmount;
            Discount = receipt.Discount;
            TotalAmount = receipt.TotalAmount;
            MaxBonusesToUse = receipt.MaxBonusesToUse;
            BonusesApplied = receipt.BonusesApplied;
            ReceiptItems = receipt.ReceiptItems;
            Customer = receipt.Customer;
            Cashier = receipt.Cashier;
            PaymentInfo = receipt.PaymentInfo;
            ReceiptEvents = receipt.ReceiptEvents;
            CreatedAt = receipt.CreatedAt;
            UpdatedAt = receipt.UpdatedAt;
            DisplayName = receipt.DisplayName;
            IsTransferred = receipt.IsTransferred;
            TransferredAt = receipt.TransferredAt;
        }
    }
}
