/*
 * One payment on a receipt: cash, card and deposit amounts, card and ECR transaction details, and
 * two derived values, a card bonus percentage and the total paid in; Clone gives a separate
 * instance to edit.
 */
using System;
using BrilaLio.SelfCheckout.Entities.Enums;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class ReceiptPayment
    {
        public Guid Id { get; set; }
        public Guid ReceiptId { get; set; }
        public PaymentType PaymentType { get; set; }
        public decimal CashPayIn { get; set; }
        public decimal CashPayOut { get; set; }
        public decimal PosPayIn { get; set; }
        public decimal PosPaid { get; set; }
        public decimal PosAddAmount { get; set; }
        /// <summary>
        /// Percent by which PosPaid falls below PosPayIn, computed on each read.
        /// </summary>
        public decimal BonusPlusPercent
        {
            get
            {
                // Requires a card payment, nonzero values and differing card sums, otherwise 0;
                // the PosPayIn check also prevents division by zero, and PosAddAmount only gates
                // the result.
                if (PaymentType ==  PaymentType.Card &&
                    PosPaid != 0                     &&
                    PosPayIn != 0                    &&
                    PosPaid != PosPayIn              &&
                    PosAddAmount != 0)
                {
                    // Example: PosPayIn 200, PosPaid 170 gives (1 - 0.85) * 100 = 15.00; PosPaid
                    // above PosPayIn gives a negative value, rounded to two places with halves
                    // away from zero.
                    return Math.Round((1 - (PosPaid / PosPayIn))*100, 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    return 0;
                }
            }
        }

        public long InvoiceNumber { get; set; }
        public decimal DepositPayIn { get; set; }
        /// <summary>
        /// Computed on each read; CashPayOut, PosPaid and PosAddAmount are not included, e.g. 100
        /// cash in with 20 change still gives 100.
        /// </summary>
        public decimal TotalPayIn => CashPayIn + PosPayIn + DepositPayIn; // Clear Money
        public string CardPan { get; set; } // Masked card number
        public bool? IsPayOutSuccess { get; set; } // Results of the payments is done for each of Payment
        public string TransactionId { get; set; } // RowIndex в Ecr
        public string TransactionCode { get; set; } // InputCode в Ecr
        public string TransactionStatus { get; set; } // Статус транзакции в Ecr (Корректная или аварийная)
        public string PosTerminalId { get; set; } // TerminalId
        public string PosAuthCode { get; set; } // Authorization Id
        public string CardHolder { get; set; } // Card Holder
        public string IssuerName { get; set; } // Issuer Name
        public string Bank { get; set; } // Bank
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// Returns a new instance whose values are assigned from this one, so later changes to
        /// either leave the other unchanged.
        /// </summary>
        public ReceiptPayment Clone()
        {
            return new ReceiptPayment
            {
                Id = Id,
                ReceiptId = ReceiptId,
                PaymentType = PaymentType,
                CashPayIn = CashPayIn,
                CashPayOut = CashPayOut,
                PosPayIn = PosPayIn,
                PosPaid = PosPaid,
                PosAddAmount = PosAddAmount,
                DepositPayIn = DepositPayIn,
                CardPan = CardPan,
                IsPayOutSuccess = IsPayOutSuccess,
                TransactionId = TransactionId,
                TransactionCode = TransactionCode,
                TransactionStatus = TransactionStatus,
                PosTerminalId = PosTerminalId,
                InvoiceNumber = InvoiceNumber,
                PosAuthCode = PosAuthCode,
                CardHolder = CardHolder,
                IssuerName = IssuerName,
                Bank = Bank,
                CreatedAt = CreatedAt
            };
        }
    }
}
