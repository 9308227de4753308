/*
 * Receipt record of settable properties covering identity, status, payment, money totals, bonus
 * limits, items, customer, events and transfer state, with a copy constructor. Nothing computes
 * one field from another, so TotalAmount, Amount, Discount and BonusesApplied hold whatever the
 * caller stores and must be kept consistent by the caller. The copy is shallow: ReceiptItems and
 * ReceiptEvents end up as the very same lists as in the source, so adding an item through one
 * receipt also shows in the other.
 */
using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.Models;
using BrilaLio.SelfCheckout.Entities.Session;
using System;
using System.Collections.Generic;

namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class ReceiptViewModel
    {
        public Guid Id { get; set; }
        public string CustomId { get; set; }
        public Guid TerminalId { get; set; }
        public ReceiptStatusType Status { get; set; }
        public PaymentType PaymentType { get; set; }
        public string FiscalNumber { get; set; }
        public decimal Amount { get; set; }
        public decimal PaidAmount { get; set; }
        public decimal Discount { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal MaxBonusesToUse { get; set; }
        public decimal BonusesApplied { get; set; }
        public List<ReceiptItem> ReceiptItems { get; set; }
        public CustomerViewModel Customer { get; set; }
        public string Cashier { get; set; }
        public ReceiptPayment PaymentInfo { get; set; }
        public List<SessionProductEvent> ReceiptEvents { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime UpdatedAt { get; set; }
        public string DisplayName { get; set; }
        public bool IsTransferred { get; set; }
        public DateTime? TransferredAt { get; set; }

        public ReceiptViewModel()
        { }

        /// <summary>
        /// Copies all 22 properties and throws NullReferenceException for a null receipt; a
        /// property added to the class must also be copied here, or copies will drop it.
        /// </summary>
        public ReceiptViewModel(ReceiptViewModel receipt)
        {
            Id = receipt.Id;
            CustomId = receipt.CustomId;
            TerminalId = receipt.TerminalId;
            Status = receipt.Status;
            PaymentType = receipt.PaymentType;
            FiscalNumber = receipt.FiscalNumber;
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
