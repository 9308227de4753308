/*
 * Checks SessionState across one checkout session: when it counts as started, which setters raise
 * OnStateChanged, and how Receipt and Customer keep each other and the event list in step. It also
 * checks how ResetToDefault and LoadNewState replace the contents, and how
 * ChangeCanProcessedPayment turns payment back on. Watched attaches a counting OnStateChanged
 * handler so a test can see how many notifications each step raised. Two tests wait on real time
 * and take several seconds.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.Models;
using BrilaLio.SelfCheckout.Entities.Session;
using BrilaLio.SelfCheckout.Entities.ViewModels;
using Newtonsoft.Json;

namespace BrilaLio.SelfCheckout.Entities.Tests
{
    /// <summary>A checkout session's state.</summary>
    public class SessionStateTests
    {
        /// <summary>
        /// The counter is returned as a closure, so each call reads the current count, not the
        /// value at return time.
        /// </summary>
        private static (SessionState state, Func<int> changes) Watched()
        {
            var state = new SessionState();
            int count = 0;
            state.OnStateChanged = () => { count++; return Task.CompletedTask; };
            return (state, () => count);
        }

        [Fact]
        public void TracksASessionFromFirstProductToReset()
        {
            var (state, changes) = Watched();
            Assert.False(state.IsSessionStarted);

            // This mixed-case key is enough to set AnyAgeRestrictedProducts.
            state.Products.Add(new ProductViewModel { Id = Guid.NewGuid(), Tags = new List<Tag> { new Tag { Key = "ageRESTRICTED" } } });
            state.Receipt = new ReceiptViewModel { Id = Guid.NewGuid() };
            // Assigning Customer also puts it on the current Receipt and adds a session event
            // carrying the customer's name.
            state.Customer = new CustomerViewModel { Name = "Ann" };
            state.IsWaitingAssistant = true;

            Assert.True(state.IsSessionStarted);
            Assert.True(state.AnyAgeRestrictedProducts);
            Assert.Same(state.Customer, state.Receipt.Customer);
            Assert.Equal("Ann", Assert.Single(state.SessionEvents).UserFullName);
            var receiptId = state.ReceiptId;
            var products = state.Products;
            int before = changes();

            // ResetToDefault raises exactly one notification, clears the existing product list in
            // place (the saved reference ends up empty), and gives a new ReceiptId.
            state.ResetToDefault();

            Assert.Equal(before + 1, changes());
            Assert.False(state.IsSessionStarted);
            Assert.Empty(products);
            Assert.NotEqual(receiptId, state.ReceiptId);
            // Not every flag is reset: IsWaitingAssistant stays true, and IsConfirmFlag is true
            // afterwards.
            Assert.True(state.IsWaitingAssistant);
            Assert.True(state.IsConfirmFlag);
        }

        [Fact]
        public void BoolFlagsNotifyOnlyOnARealChangeOthersOnEverySet()
        {
            var (state, changes) = Watched();

            // Bool flags notify only on a real change. The repeated IsWeighing = true, and setting
            // AcceptOnlyAdmin to false or CanProcessedPayment to true on a new state, raise
            // nothing, so the count is 1.
            state.IsWeighing = true;
            state.IsWeighing = true;
            state.AcceptOnlyAdmin = false;
            state.CanProcessedPayment = true;
            Assert.Equal(1, changes());

            // ReceiptId and CurrentWeight notify on every assignment, even of the same value,
            // which takes the count to 3.
            state.ReceiptId = state.ReceiptId;
            state.CurrentWeight = 0;
            Assert.Equal(3, changes());
        }

        [Fact]
        public void ReceiptIsKeptWhileItIsBeingPaid()
        {
            var (state, changes) = Watched();
            var paying = new ReceiptViewModel { Id = Guid.NewGuid() };
            state.Receipt = paying;
            // While IsReceiptPaying is true, assignments to Receipt, null included, are ignored
            // and raise no notification.
            state.IsReceiptPaying = true;
            int before = changes();

            state.Receipt = new ReceiptViewModel();
            state.Receipt = null;

            Assert.Same(paying, state.Receipt);
            Assert.Equal(before, changes());
        }

        [Fact]
        public void CustomerKeepsOneCardEventAndNullClearsReceiptCustomer()
        {
            var state = new SessionState { Receipt = new ReceiptViewModel() };
            state.SessionEvents.Add(new SessionProductEvent { EventType = ReceiptEventType.IncorrectWeight });

            // Each new customer replaces the single CustomerCardAccepted event instead of adding
            // another one. Other events, such as the weight one, stay.
            state.Customer = new CustomerViewModel { Name = "Ann" };
            state.Customer = new CustomerViewModel { Name = "Bob" };

            Assert.Equal(2, state.SessionEvents.Count);
            Assert.Equal("Bob", state.SessionEvents.Find(e => e.EventType == ReceiptEventType.CustomerCardAccepted).UserFullName);

            // Null clears the receipt's customer but leaves the card event in the list.
            state.Customer = null;
            Assert.Null(state.Receipt.Customer);
            Assert.Equal(2, state.SessionEvents.Count);
        }

        [Fact]
        public void AgeRestrictionNeedsTheTagAndNullProductsGiveFalse()
        {
            var state = new SessionState();
            // Only a matching tag counts. An unrelated tag, or no tag list at all, gives false.
            state.Products.Add(new ProductViewModel { Id = Guid.NewGuid(), Tags = new List<Tag> { new Tag { Key = "Alcohol" } } });
            state.Products.Add(new ProductViewModel { Id = Guid.NewGuid() });
            Assert.False(state.AnyAgeRestrictedProducts);

            // AnyAgeRestrictedProducts accepts a null Products list, while IsSessionStarted throws
            // on it.
            state.Products = null;
            Assert.False(state.AnyAgeRestrictedProducts);
            Assert.Throws<NullReferenceException>(() => state.IsSessionStarted);
        }

        [Fact]
        public void LoadsAStateThatWentThroughJson()
        {
            // The OnStateChanged delegate is not serialized: the JSON has no such member, and the
            // copy's handler is null.
            var source = new SessionState { OnStateChanged = () => Task.CompletedTask, IsWaitingAssistant = true, ExpectedWeight = 1.5 };
            var product = new ProductViewModel { Id = Guid.NewGuid(), FullPrice = 3m };
            source.Products.Add(product);
            source.ProcessedProduct = product;
            source.Receipt = new ReceiptViewModel { Id = Guid.NewGuid(), TotalAmount = 3m };
            // The list is replaced before Customer is set, so it ends up holding only the card
            // event that Customer adds. That is the single event seen after loading.
            source.SessionEvents = new List<SessionProductEvent>();
            source.Customer = new CustomerViewModel { Name = "Ann", Bonuses = 5m };
            source.LastPaymentInfo = new ReceiptPayment { CashPayIn = 3m };
            // The current quantity equals the required quantity, so the loaded entry reports
            // IsCompleted.
            source.RequiredProducts.Add(new RequiredProductState { Product = product, RequiredQuantity = 2, CurrentQuantity = 2 });

            string json = JsonConvert.SerializeObject(source);
            Assert.DoesNotContain("OnStateChanged", json);
            var copy = JsonConvert.DeserializeObject<SessionState>(json);
            Assert.Null(copy.OnStateChanged);

            var (target, changes) = Watched();
            bool loaded = false;
            target.OnNewStateLoaded = () => loaded = true;
            // LoadNewState raises OnNewStateLoaded but no OnStateChanged. It takes over the loaded
            // product list object itself, and lookup by id and by position give the same product.
            target.LoadNewState(copy);

            Assert.True(loaded);
            Assert.Equal(0, changes());
            Assert.Equal(source.ReceiptId, target.ReceiptId);
            Assert.Same(copy.Products, target.Products);
            Assert.Same(target.Products[product.Id], target.Products[0]);
            // ProcessedProduct and Customer come out as new objects rather than the loaded ones,
            // but with the same id and bonuses.
            Assert.NotSame(copy.ProcessedProduct, target.ProcessedProduct);
            Assert.Equal(product.Id, target.ProcessedProduct.Id);
            Assert.Equal(3m, target.Receipt.TotalAmount);
            Assert.NotSame(copy.Customer, target.Customer);
            Assert.Equal(5m, target.Customer.Bonuses);
            Assert.Equal(3m, target.LastPaymentInfo.TotalPayIn);
            Assert.True(target.RequiredProducts[0].IsCompleted);
            Assert.True(target.IsWaitingAssistant);
            Assert.Equal(1.5, target.ExpectedWeight);
            Assert.Single(target.SessionEvents);
        }

        [Fact]
        public void LoadingAStateWithoutRequiredProductsThrows()
        {
            var source = new SessionState { RequiredProducts = null, SessionEvents = null };
            // Loading a source whose RequiredProducts and SessionEvents are null throws
            // ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => new SessionState().LoadNewState(source));
        }

        [Fact]
        public void RequiredProductIsCompletedAtItsQuantity()
        {
            Assert.True(new RequiredProductState { RequiredQuantity = 0 }.IsCompleted);
            Assert.False(new RequiredProductState { RequiredQuantity = 2, CurrentQuantity = 1 }.IsCompleted);
        }

        [Fact]
        public void PaymentIsReEnabledAtOnceWhenEnabledAgain()
        {
            var state = new SessionState();
            // A disable with the second argument true also sets ShouldWaitResponse. Enabling again
            // takes effect at once.
            state.ChangeCanProcessedPayment(true);

            state.ChangeCanProcessedPayment(false, true);
            Assert.False(state.CanProcessedPayment);
            Assert.True(state.ShouldWaitResponse);

            state.ChangeCanProcessedPayment(true);
            Assert.True(state.CanProcessedPayment);

            // After a plain disable, payment is still off 500 ms later.
            state.ChangeCanProcessedPayment(false);
            Thread.Sleep(500);
            Assert.False(state.CanProcessedPayment);
        }

        [Fact]
        public async Task PaymentIsReEnabledAfterTheDelayOfTheLastDisable()
        {
            var state = new SessionState();
            state.ChangeCanProcessedPayment(false);
            // Payment is disabled a second time 3 s after the first. It is still off 6 s after the
            // second disable and back on 3 s after that.
            await Task.Delay(3000);
            state.ChangeCanProcessedPayment(false);

            await Task.Delay(6000);
            Assert.False(state.CanProcessedPayment);
            await Task.Delay(3000);
            Assert.True(state.CanProcessedPayment);
        }

        [Fact]
        public void EventViewModelCopiesTheEventAndIsResolvedByResolvedAt()
        {
            // The source has both a MobileDeviceId and a ResolvedAt time.
            var source = new SessionProductEvent { MobileDeviceId = Guid.NewGuid(), ProductId = Guid.NewGuid(), EventType = ReceiptEventType.IncorrectWeight, UserFullName = "Ann", InvoiceNumber = 7, ProductWeight = 250, ResolvedAt = DateTime.Now };

            var copy = new SessionProductEventViewModel(source);

            Assert.Equal(source.ProductId, copy.ProductId);
            Assert.Equal("Ann", copy.UserFullName);
            Assert.Equal(7, copy.InvoiceNumber);
            Assert.Equal(250, copy.ProductWeight);
            // MobileDeviceId is not copied. IsResolved follows ResolvedAt: it is set here, so
            // true, and unset on a new view model, so false.
            Assert.Null(copy.MobileDeviceId);
            Assert.True(copy.IsResolved);
            Assert.False(new SessionProductEventViewModel().IsResolved);
        }
    }
}
