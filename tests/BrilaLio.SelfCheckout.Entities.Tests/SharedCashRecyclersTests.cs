/*
 * Checks SharedCashRecyclers, one shared instance that records which terminal is using each cash
 * recycler. StartPayment claims a recycler for a terminal, PaymentDone releases what a terminal
 * holds, and FreeCashRecycler releases a recycler directly. Tests use new random ids because the
 * instance lives across tests.
 */
using System;
using BrilaLio.SelfCheckout.Entities.Models;

namespace BrilaLio.SelfCheckout.Entities.Tests
{
    /// <summary>One cash recycler shared between terminals.</summary>
    public class SharedCashRecyclersTests
    {
        /// <summary>
        /// The same Instance serves every test in the run, so state left by one test stays visible
        /// to the next.
        /// </summary>
        private static readonly SharedCashRecyclers Recyclers = SharedCashRecyclers.Instance;

        private static string NewId() => Guid.NewGuid().ToString();

        [Fact]
        public void OneTerminalHoldsTheRecyclerUntilItsPaymentIsDone()
        {
            string recycler = NewId(), t1 = NewId(), t2 = NewId();

            Assert.True(Recyclers.IsReady(recycler));
            Assert.True(Recyclers.StartPayment(recycler, t1));
            Assert.False(Recyclers.IsReady(recycler));
            Assert.True(Recyclers.CanCancelPayment(recycler, t1));
            Assert.False(Recyclers.CanCancelPayment(recycler, t2));

            // A second terminal cannot claim a busy recycler and does not gain the right to
            // cancel.
            Assert.False(Recyclers.StartPayment(recycler, t2));
            Assert.False(Recyclers.CanCancelPayment(recycler, t2));

            // PaymentDone is keyed by terminal. The call from the terminal that does not hold the
            // recycler changes nothing, while the holder's call frees the recycler and removes its
            // right to cancel.
            Recyclers.PaymentDone(t2);
            Assert.False(Recyclers.IsReady(recycler));
            Recyclers.PaymentDone(t1);
            Assert.True(Recyclers.IsReady(recycler));
            Assert.False(Recyclers.CanCancelPayment(recycler, t1));
        }

        [Fact]
        public void UnknownRecyclersAreAddedOnFirstUse()
        {
            string started = NewId(), freed = NewId(), terminal = NewId();

            // A recycler that has never been used lets any terminal cancel, and a terminal can
            // start a payment on it.
            Assert.True(Recyclers.CanCancelPayment(NewId(), terminal));
            Assert.True(Recyclers.StartPayment(started, terminal));
            Assert.False(Recyclers.IsReady(started));
            Recyclers.FreeCashRecycler(started);
            Assert.True(Recyclers.IsReady(started));

            // Freeing an unknown recycler adds it as ready, with an empty terminal serial number.
            Recyclers.FreeCashRecycler(freed);
            Assert.Contains(Recyclers.CashRecyclers, c => c.CashRecyclerId == freed && c.IsReady && c.TerminalSerialNumber == string.Empty);
        }
    }
}
