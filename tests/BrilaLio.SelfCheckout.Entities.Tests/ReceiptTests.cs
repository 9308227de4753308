/*
 * Checks the receipt models: the extended and web views built from a ReceiptViewModel, the
 * quantity text of a ReceiptItem, copying of items, and the derived sums on ReceiptPayment and
 * ReceiptFullModel. Each test builds its own objects, so the order of tests does not matter.
 */
using System;
using System.Collections.Generic;
using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.Models;
using BrilaLio.SelfCheckout.Entities.ViewModels;

namespace BrilaLio.SelfCheckout.Entities.Tests
{
    /// <summary>Receipts and payments.</summary>
    public class ReceiptTests
    {
        [Fact]
        public void BuildsReceiptViewsFromAReceipt()
        {
            var items = new List<ReceiptItem> { new ReceiptItem { ProductQuantity = 2 }, new ReceiptItem { ProductQuantity = 1 } };
            var payment = new ReceiptPayment { CreatedAt = new DateTime(2026, 1, 2) };
            // PaymentType values are combined with |, and the text form checked below lists both
            // names separated by a comma.
            var receipt = new ReceiptViewModel { Id = Guid.NewGuid(), Status = ReceiptStatusType.Paid, PaymentType = PaymentType.Card | PaymentType.Cash, TotalAmount = 12.5m, ReceiptItems = items, PaymentInfo = payment, Customer = new CustomerViewModel { Name = "Ann" }, IsTransferred = true };

            var extended = new ReceiptViewModelExtended(receipt);
            var web = new ReceiptWebViewModel(receipt, "EUR");

            Assert.Equal(receipt.Id, extended.ReceiptId);
            // The extended view moves the receipt's Id into ReceiptId and leaves its own Id empty.
            Assert.Equal(Guid.Empty, extended.Id);
            // Items are shared by reference, not copied.
            Assert.Same(items, extended.ReceiptItems);
            Assert.True(extended.IsTransferred);
            Assert.Equal(receipt.Id, web.Id);
            Assert.Equal("EUR", web.Currency);
            Assert.Equal("Paid", web.ReceiptStatusTypeString);
            Assert.Equal("Card, Cash", web.PaidTypeString);
            // The amount text uses the current culture's N2 format, so the expected value is
            // formatted the same way.
            Assert.Equal(12.5m.ToString("N2"), web.TotalAmountTypeString);
            Assert.Equal(payment.CreatedAt, web.PaymentAtTime);
            Assert.Equal("Ann", web.Customer.Name);
            // Currency is optional. A parameterless web view has no payment, so PaymentAtTime is
            // null.
            Assert.Null(new ReceiptWebViewModel(receipt).Currency);
            Assert.Null(new ReceiptWebViewModel().PaymentAtTime);
        }

        [Fact]
        public void QuantitiesDropFractionsAndShowRefunds()
        {
            // Quantities drops the fractional part, so 2.75 shows as 2. A nonzero refund count
            // adds " / refunds". A refund count of 0.5 still adds it but shows as 0, so the choice
            // rests on the raw count, not the truncated one.
            Assert.Equal("2", new ReceiptItem { ProductQuantity = 2.75m }.Quantities);
            Assert.Equal("3 / 1", new ReceiptItem { ProductQuantity = 3, RefundsCount = 1 }.Quantities);
            Assert.Equal("3 / 0", new ReceiptItem { ProductQuantity = 3, RefundsCount = 0.5m }.Quantities);
        }

        [Fact]
        public void ItemCopyHasItsOwnExciseList()
        {
            var item = new ReceiptItem { Id = Guid.NewGuid(), ProductName = "Milk", ProductQuantity = 2, TotalPrice = 3.5m, Excises = new List<string> { "A1" }, IsUktzedNeedToPrint = true, IsExciseNeed = true };

            var copy = new ReceiptItem(item);
            // Adding to the copy's list must leave the source's list unchanged, so the copy
            // constructor builds a new list.
            copy.Excises.Add("B2");

            Assert.Equal(item.Id, copy.Id);
            Assert.Equal("Milk", copy.ProductName);
            Assert.Equal(3.5m, copy.TotalPrice);
            Assert.True(copy.IsUktzedNeedToPrint);
            Assert.True(copy.IsExciseNeed);
            Assert.Equal(new[] { "A1" }, item.Excises);
            // A null excise list stays null in the copy instead of becoming empty.
            Assert.Null(new ReceiptItem(new ReceiptItem { ProductName = "Bread" }).Excises);
        }

        [Fact]
        public void BonusPercentNeedsACardPaymentWithDifferingSums()
        {
            // Worked case: paid in 200, card paid 170, and the difference of 30 is 15% of 200.
            // With 230 paid the result is -15%, so the sign follows PosPayIn minus PosPaid.
            var payment = new ReceiptPayment { PaymentType = PaymentType.Card, PosPayIn = 200, PosPaid = 170, PosAddAmount = 1 };
            Assert.Equal(15.00m, payment.BonusPlusPercent);
            payment.PosPaid = 230;
            Assert.Equal(-15.00m, payment.BonusPlusPercent);

            // The result is zero when the payment is cash, when PosPayIn is 0, or when
            // PosAddAmount is left unset. Each line drops one of these conditions.
            Assert.Equal(0, new ReceiptPayment { PaymentType = PaymentType.Cash, PosPayIn = 200, PosPaid = 170, PosAddAmount = 1 }.BonusPlusPercent);
            Assert.Equal(0, new ReceiptPayment { PaymentType = PaymentType.Card, PosPayIn = 0, PosPaid = 170, PosAddAmount = 1 }.BonusPlusPercent);
            Assert.Equal(0, new ReceiptPayment { PaymentType = PaymentType.Card, PosPayIn = 200, PosPaid = 170 }.BonusPlusPercent);
        }

        [Fact]
        public void TotalPayInLeavesOutChangeAndCardPaidAndCloneIsSeparate()
        {
            var payment = new ReceiptPayment { Id = Guid.NewGuid(), PaymentType = PaymentType.Card, CashPayIn = 100, CashPayOut = 20, PosPayIn = 30, PosPaid = 25, DepositPayIn = 5, CardPan = "4***1", InvoiceNumber = 9, CardHolder = "ANN", IssuerName = "Visa", Bank = "B" };
            // TotalPayIn adds cash in, card in and deposit: 100 + 30 + 5 = 135. CashPayOut and
            // PosPaid take no part.
            Assert.Equal(135m, payment.TotalPayIn);

            // Clone gives a separate object. Changing its CashPayIn leaves the source at 100 and
            // drops the clone's total to 35.
            var clone = payment.Clone();
            clone.CashPayIn = 0;

            Assert.Equal(100m, payment.CashPayIn);
            Assert.Equal(payment.Id, clone.Id);
            Assert.Equal("4***1", clone.CardPan);
            Assert.Equal(("ANN", "Visa", "B"), (clone.CardHolder, clone.IssuerName, clone.Bank));
            Assert.Equal(9, clone.InvoiceNumber);
            Assert.Equal(35m, clone.TotalPayIn);

            // ReceiptFullModel sums the same three inputs, 50 + 30 + 20 = 100, and also leaves out
            // change and card paid.
            Assert.Equal(100m, new ReceiptFullModel { CashPayIn = 50, PosPayIn = 30, DepositPayIn = 20, CashPayOut = 10, PosPaid = 5 }.TotalPayIn);
        }
    }
}
