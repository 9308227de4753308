/*
 * Checks the refund models: the RefundReceipt and RefundReceiptViewModel copies made from a
 * refund, how assigning PaymentInfo ties the payment to the refund id, and the text shown by
 * RefundReceiptWebViewModel. NewRefund supplies one fully filled refund that two tests start from.
 */
using System;
using System.Collections.Generic;
using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.Models;
using BrilaLio.SelfCheckout.Entities.ViewModels;

namespace BrilaLio.SelfCheckout.Entities.Tests
{
    /// <summary>Refunds.</summary>
    public class RefundTests
    {
        /// <summary>
        /// A new object is built on each call, so tests that change it do not affect each other.
        /// </summary>
        private static RefundReceiptViewModel NewRefund() => new RefundReceiptViewModel
        {
            Id = Guid.NewGuid(),
            FiscalNumber = "F1",
            ReceiptId = Guid.NewGuid(),
            TotalAmount = 9.5m,
            Status = ReceiptStatusType.Refunded,
            UserName = "Ann",
            RefundItems = new List<RefundItem> { new RefundItem(), new RefundItem() },
            PaymentInfo = new ReceiptPayment { PaymentType = PaymentType.Cash, CreatedAt = new DateTime(2026, 3, 4) }
        };

        [Fact]
        public void BuildsARefundReceiptAndItsCopies()
        {
            var refund = NewRefund();

            var receipt = new RefundReceipt(refund);
            var copy = new RefundReceiptViewModel(refund);
            var fromReceipt = new RefundReceiptViewModel(receipt);

            Assert.Equal(refund.Id, receipt.Id);
            Assert.Equal(refund.ReceiptId, receipt.ReceiptId);
            Assert.Equal(9.5m, receipt.TotalAmount);
            Assert.Equal(ReceiptStatusType.Refunded, receipt.Status);
            // The refund view carries no customer, so the receipt's CustomerId stays null.
            Assert.Null(receipt.CustomerId);
            Assert.Equal("Ann", copy.UserName);
            // The view-model copy shares the item list and the payment object by reference.
            Assert.Same(refund.RefundItems, copy.RefundItems);
            Assert.Same(refund.PaymentInfo, copy.PaymentInfo);
            Assert.Equal("F1", fromReceipt.FiscalNumber);
            // Copying back from a RefundReceipt gives no items and no payment, only the plain
            // fields such as FiscalNumber.
            Assert.Null(fromReceipt.RefundItems);
            Assert.Null(fromReceipt.PaymentInfo);
        }

        [Fact]
        public void PaymentInfoIsLinkedToTheRefundIdSetBeforeIt()
        {
            var payment = new ReceiptPayment();
            var refund = new RefundReceiptViewModel { Id = Guid.NewGuid(), PaymentInfo = payment };
            // Setting PaymentInfo writes the refund's current Id into the payment's ReceiptId.
            // Object initializers assign in order, so Id is already set at that point.
            Assert.Equal(refund.Id, payment.ReceiptId);

            var early = new RefundReceiptViewModel { PaymentInfo = new ReceiptPayment() };
            // Changing Id after the payment is attached does not update the payment, which keeps
            // an empty ReceiptId.
            early.Id = Guid.NewGuid();
            Assert.Equal(Guid.Empty, early.PaymentInfo.ReceiptId);

            // Null can be assigned and is kept as null.
            refund.PaymentInfo = null;
            Assert.Null(refund.PaymentInfo);
        }

        [Fact]
        public void WebViewShowsStatusPaymentAndAmount()
        {
            var refund = NewRefund();

            var web = new RefundReceiptWebViewModel(refund, "EUR");

            Assert.Equal("EUR", web.Currency);
            Assert.Equal("Refunded", web.ReceiptStatusTypeString);
            Assert.Equal("Cash", web.PaidTypeString);
            Assert.Equal(9.5m.ToString("N2"), web.TotalAmountTypeString);
            Assert.Equal(new DateTime(2026, 3, 4), web.PaymentAtTime);
            Assert.Null(web.SaleReceipt);
            // With no payment, the payment-type text is an empty string, not null.
            Assert.Equal(string.Empty, new RefundReceiptWebViewModel().PaidTypeString);
        }
    }
}
