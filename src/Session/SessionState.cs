/*
 * Holds the live state of one self-checkout session: products, receipt, customer, weights,
 * assistant and workflow flags. Changes are reported through the OnStateChanged callback. Flag
 * properties with backing fields notify only when their value actually changes, while ids, weights
 * and object references notify on every assignment. ChangeCanProcessedPayment blocks payment under
 * a lock and starts a self-cancelling 8-second task that re-enables it. ResetToDefault and
 * LoadNewState bypass the setters and write fields directly, then raise one notification:
 * OnStateChanged after a reset, OnNewStateLoaded after a load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.Models;
using BrilaLio.SelfCheckout.Entities.ViewModels;
using BrilaLio.SelfCheckout.Utils;
using Newtonsoft.Json;

namespace BrilaLio.SelfCheckout.Entities.Session
{
    public class SessionState
    {
        /// <summary>
        /// Cancels the pending auto re-enable of payment; ChangeCanProcessedPayment replaces it
        /// on each disable.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();
        /// <summary>
        /// Guards CanProcessedPayment, ShouldWaitResponse and the token-source swap; the re-enable
        /// task takes it too, so its cancellation check and re-enable act as one step against a
        /// concurrent disable.
        /// </summary>
        private readonly object _paymentLock = new object();
        private CustomerViewModel _customer;
        private bool _isTerminalAdminSessionStarted;
        private bool _isWaitingForConfirmBeforePay;
        /// <summary>
        /// Notifies on every assignment, even with the same value, like the other setters here that
        /// lack a previous-value check.
        /// </summary>
        public string AssistantFullName
        {
            get => _assistantFullName;
            set
            {
                _assistantFullName = value;
                OnStateChanged?.Invoke();
            }
        }
        private string _assistantFullName;

        public Guid? AssistantId
        {
            get => _assistantId;
            set
            {
                _assistantId = value;
                OnStateChanged?.Invoke();
            }
        }
        private Guid? _assistantId;

        public bool IsProductFound
        {
            get => _isProductFound;
            set
            {
                // Comparing with the previous value keeps repeated writes silent: setting true
                // twice raises only one notification.
                var prevValue = _isProductFound;
                _isProductFound = value;
                if (prevValue != _isProductFound)
                    OnStateChanged?.Invoke();
            }
        }
        private bool _isProductFound;

        public bool IsWaitingProductForAcquainted
        {
            get => _isWaitingProductForAcquainted;
            set
            {
                var prevValue = _isWaitingProductForAcquainted;
                _isWaitingProductForAcquainted = value;
                if (prevValue != _isWaitingProductForAcquainted)
                    OnStateChanged?.Invoke();
            }
        }
        private bool _isWaitingProductForAcquainted;

        public bool IsWaitingAssistant
        {
            get => _isWaitingAssistant;
            set
            {
                var prevValue = _isWaitingAssistant;
                _isWaitingAssistant = value;
                if (prevValue != _isWaitingAssistant)
                    OnStateChanged?.Invoke();
            }
        }
        private bool _isWaitingAssistant;

        /// <summary>
        /// These backing fields are written directly by ResetToDefault and LoadNewState, which
        /// skips the setters' guards and notifications.
        /// </summary>
        private bool _isReceiptPaying;
        private bool _isConfirmFlag;
        private bool _isLoyaltyCardScanning;
        private bool _canProcessedPayment;
        private bool _isAgeRestrictedConfirmed;
        private bool _shouldSetWeightConfirm;
        private bool _shouldPrintReceiptManually;
        private double _currentWeight;
        private double _expectedWeight;
        private bool _acceptOnlyAdmin;
        private ReceiptPayment _lastPaymentInfo;
        private ReceiptViewModel _receiptWithoutDiscount;
        private ReceiptViewModel _receipt;
        private List<SessionProductEvent> _sessionEvents;
        private ProductViewModel _processedProduct;
        private ProductViewModel _lastProcessedProduct;
        private IndexedProductList _products;
        private Guid _receiptId;
        private bool _isChosePaymentMethodInitiated;
        private bool _isWeighing;
        private List<RequiredProductState> _requiredProducts;

        public Guid ReceiptId
        {
            get => _receiptId;
            set
            {
                _receiptId = value;
                OnStateChanged?.Invoke();
            }
        }

        /// <summary>
        /// Replacing the list notifies, but adding or removing items inside it doesn't; call
        /// SessionChanged after editing it in place.
        /// </summary>
        public IndexedProductList Products
        {
            get => _products;
            set
            {
                _products = value;
                OnStateChanged?.Invoke();
            }
        }

        public ProductViewModel ProcessedProduct
        {
            get => _processedProduct;
            set
            {
                _processedProduct = value;
                OnStateChanged?.Invoke();
            }
        }

        public ProductViewModel LastProcessedProduct
        {
            get => _lastProcessedProduct;
            set
            {
                _lastProcessedProduct = value;
                OnStateChanged?.Invoke();
            }
        }

        public List<SessionProductEvent> SessionEvents
        {
            get => _sessionEvents;
            set
            {
                _sessionEvents = value;
                OnStateChanged?.Invoke();
            }
        }

        public ReceiptViewModel Receipt
        {
            get => _receipt;
            set
            {
                // While a receipt is being paid, assignments are dropped silently and nothing is
                // raised, so the receipt under payment can't be swapped; clear IsReceiptPaying
                // first to replace it.
                if (IsReceiptPaying)
                    return;

                _receipt = value;
                OnStateChanged?.Invoke();
            }
        }

        public ReceiptViewModel ReceiptWithoutDiscount
        {
            get => _receiptWithoutDiscount;
            set
            {
                _receiptWithoutDiscount = value;
                OnStateChanged?.Invoke();
            }
        }

        public ReceiptPayment LastPaymentInfo
        {
            get => _lastPaymentInfo;
            set
            {
                _lastPaymentInfo = value;
                OnStateChanged?.Invoke();
            }
        }

        public double ExpectedWeight
        {
            get => _expectedWeight;
            set
            {
                _expectedWeight = value;
                OnStateChanged?.Invoke();
            }
        }

        public double CurrentWeight
        {
            get => _currentWeight;
            set
            {
                _currentWeight = value;
                OnStateChanged?.Invoke();
            }
        }
        
        public bool AcceptOnlyAdmin
        {
            get => _acceptOnlyAdmin;
            set
            {
                if (_acceptOnlyAdmin == value)
                    return;

                _acceptOnlyAdmin = value;
                OnStateChanged?.Invoke();
            }
        }

        public bool ShouldPrintReceiptManually
        {
            get => _shouldPrintReceiptManually;
            set
            {
                var prevValue = _shouldPrintReceiptManually;
                _shouldPrintReceiptManually = value;
                if (prevValue != _shouldPrintReceiptManually)
                    OnStateChanged?.Invoke();
            }
        }
        
        public bool ShouldSetWeightConfirm
        {
            get => _shouldSetWeightConfirm;
            set
            {
                var prevValue = _shouldSetWeightConfirm;
                _shouldSetWeightConfirm = value;
                if (prevValue != _shouldSetWeightConfirm)
                    OnStateChanged?.Invoke();
            }
        }

        public bool IsAgeRestrictedConfirmed
        {
            get => _isAgeRestrictedConfirmed;
            set
            {
                var prevValue = _isAgeRestrictedConfirmed;
                _isAgeRestrictedConfirmed = value;
                if (prevValue != _isAgeRestrictedConfirmed)
                    OnStateChanged?.Invoke();
            }
        }

        /// <summary>
        /// Plain auto-property with no notification, written only by ChangeCanProcessedPayment;
        /// ResetToDefault and LoadNewState leave it as it is.
        /// </summary>
        public bool ShouldWaitResponse { get; set; }

        /// <summary>
        /// Disabling payment starts an 8000 ms timer that re-enables it; each later call cancels
        /// that timer, so only the last disable's timer re-enables payment.
        /// </summary>
        public void ChangeCanProcessedPayment(bool val, bool shouldWaitResponse = false)
        {
            // Callers on any thread serialize here; the re-enable task calls this method again
            // while holding the same lock, which works because C# lock is reentrant for the owning
            // thread.
            lock (_paymentLock)
            {
                CanProcessedPayment = val;
                ShouldWaitResponse = shouldWaitResponse;
                // Cancelling first stops any pending re-enable, so a call with true also cancels
                // an earlier disable's timer instead of letting it fire later.
                _cancellationTokenSource?.Cancel();

                // The background task awaits the delay on its own token source and, unless a later
                // call cancelled it, calls back with true, so payment is re-enabled within 8 s.
                if (!val)
                {
                    // The task checks this local copy. Example: a disable at 0 s creates source A,
                    // and a disable at 3 s cancels A and creates B. A's task, once its delay ends,
                    // sees A cancelled and returns. B's task re-enables payment at about 11 s.
                    var cancellationTokenSource = _cancellationTokenSource = new CancellationTokenSource();
                    // The Task returned by StartNew isn't awaited, so this method returns at once
                    // while the delay runs in the background.
                    Task.Factory.StartNew(async () =>
                    {
                        await this.TaskDelayWithoutException(8000, cancellationTokenSource);

                        lock (_paymentLock)
                        {
                            // Checked under the lock, so a disable that swapped in a new source
                            // just before this point wins over this stale timer.
                            if (cancellationTokenSource.IsCancellationRequested)
                                return;
                            // The call passes the default shouldWaitResponse, so re-enabling also
                            // resets ShouldWaitResponse to false.
                            ChangeCanProcessedPayment(true);
                        }
                    });
                }
            }
        }

        public bool CanProcessedPayment
        {
            get => _canProcessedPayment;
            set
            {
                var prevValue = _canProcessedPayment;
                _canProcessedPayment = value;
                if (prevValue != _canProcessedPayment)
                    OnStateChanged?.Invoke();
            }
        }

        public bool IsLoyaltyCardScanning
        {
            get => _isLoyaltyCardScanning;
            set
            {
                var prevValue = _isLoyaltyCardScanning;
                _isLoyaltyCardScanning = value;
                if (prevValue != _isLoyaltyCardScanning)
                    OnStateChanged?.Invoke();
            }
        }

        public bool IsConfirmFlag
        {
            get => _isConfirmFlag;
            set
            {
                var prevValue = _isConfirmFlag;
                _isConfirmFlag = value;
                if (prevValue != _isConfirmFlag)
                    OnStateChanged?.Invoke();
            }
        }

        public bool IsReceiptPaying
        {
            get => _isReceiptPaying;
            set
            {
                var prevValue = _isReceiptPaying;
                _isReceiptPaying = value;
                if (prevValue != _isReceiptPaying)
                    OnStateChanged?.Invoke();
            }
        }

        /// <summary>
        /// Plain timestamp with no change notification, and LoadNewState doesn't copy it.
        /// </summary>
        public DateTime UpdatedAt { get; set; }
        
        /// <summary>
        /// The callbacks are excluded from JSON and data-contract serialization, so a deserialized
        /// state has no handlers until they are assigned again.
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public Action OnNewStateLoaded { get; set; }
        /// <summary>
        /// Invoked through ?. and its Task is discarded, so setters don't wait for asynchronous
        /// handlers; with no handler assigned, nothing happens.
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public Func<Task> OnStateChanged { get; set; }

        /// <summary>
        /// No notification; neither ResetToDefault nor LoadNewState touches it.
        /// </summary>
        public bool IsSumWeightAccepted { get; set; }

        /// <summary>
        /// True once there is any product, a receipt or a customer; it reads Products.Count, so it
        /// relies on Products being set, as the constructor does.
        /// </summary>
        public bool IsSessionStarted => Products.Count > 0 || Receipt != null || Customer != null;

        /// <summary>
        /// Matches a tag whose Key is "AgeRestricted" ignoring case, so "agerestricted" also
        /// counts. Products without tags are skipped, and a null Products yields null, which ==
        /// true turns into false.
        /// </summary>
        public bool AnyAgeRestrictedProducts =>
           Products?.Any(product =>
                product.Tags != null
                && product.Tags?.Count >= 1
                && product.Tags.Any(a => a.Key.Equals("AgeRestricted", StringComparison.InvariantCultureIgnoreCase))) == true;

        public bool IsWaitingForConfirmBeforePay
        {
            get => _isWaitingForConfirmBeforePay;
            set
            {
                var prevValue = _isWaitingForConfirmBeforePay;
                _isWaitingForConfirmBeforePay = value;
                if (prevValue != _isWaitingForConfirmBeforePay)
                    OnStateChanged?.Invoke();
            }
        }

        public bool IsTerminalAdminSessionStarted
        {
            get => _isTerminalAdminSessionStarted;
            set
            {
                var prevValue = _isTerminalAdminSessionStarted;
                _isTerminalAdminSessionStarted = value;
                if (prevValue != _isTerminalAdminSessionStarted)
                    OnStateChanged?.Invoke();
            }
        }
        /// <summary>
        /// Индикация при взаимодействии с весами
        /// </summary>
        public bool IsWeighing
        {
            get => _isWeighing;
            set
            {
                var prevValue = _isWeighing;
                _isWeighing = value;
                if (prevValue != _isWeighing)
                    OnStateChanged?.Invoke();
            }
        }

        public CustomerViewModel Customer
        {
            get => _customer;
            set
            {
                _customer = value;
                // Keeps the current receipt's Customer in step with the session; with no receipt
                // yet, only the field changes.
                if (Receipt != null)
                    Receipt.Customer = _customer;

                if (_customer != null)
                {
                    // Assigning a customer, even the same one again, replaces the earlier event
                    // with a fresh one stamped now. Assigning null leaves any existing event in
                    // place. SessionEvents must be non-null here.
                    SessionEvents.RemoveAll(a=> a.EventType == ReceiptEventType.CustomerCardAccepted); //only one customer card operation per session
                    SessionEvents.Add(new SessionProductEvent
                    {
                        CreatedAt = DateTime.Now,
                        EventType = ReceiptEventType.CustomerCardAccepted,
                        ResolvedAt = DateTime.Now,
                        UserFullName =  _customer.Name,
                    });
                }

                OnStateChanged?.Invoke();
            }
        }

        public bool IsChosePaymentMethodInitiated
        {
            get => _isChosePaymentMethodInitiated;
            set
            {
                var prevValue = _isChosePaymentMethodInitiated;
                _isChosePaymentMethodInitiated = value;
                if (prevValue != value)
                    OnStateChanged?.Invoke(); 
            }
        }

        public List<RequiredProductState> RequiredProducts
        {
            get => _requiredProducts;
            set
            {
                _requiredProducts = value;
                OnStateChanged?.Invoke();
            }
        }

        /// <summary>
        /// The initial values go through the setters, but OnStateChanged is still null during
        /// construction, so nothing is raised; payment starts enabled and IsConfirmFlag starts
        /// true.
        /// </summary>
        public SessionState()
        {
            ReceiptId = Guid.NewGuid();
            Products = new IndexedProductList();
            SessionEvents = new List<SessionProductEvent>();
            LastPaymentInfo = new ReceiptPayment();
            RequiredProducts = new List<RequiredProductState>();
            IsConfirmFlag = true;
            CanProcessedPayment = true;
        }

        /// <summary>
        /// Raises OnStateChanged on demand for changes the setters can't observe, such as edits
        /// inside Products or Receipt.
        /// </summary>
        public void SessionChanged()
        {
            OnStateChanged?.Invoke();
        }
        
        /// <summary>
        /// Restores the constructor's defaults by writing fields directly, then raises
        /// OnStateChanged once. Lists are cleared in place rather than replaced, so any other
        /// holder of the same instance sees them emptied; LoadNewState shares the Products instance
        /// with its source. IsWaitingAssistant, IsProductFound, IsTerminalAdminSessionStarted,
        /// ShouldWaitResponse and IsSumWeightAccepted keep their values, and a pending payment
        /// re-enable task isn't cancelled.
        /// </summary>
        public void ResetToDefault()
        {
            _isWaitingForConfirmBeforePay = false;
            _isWeighing = false;
            _isConfirmFlag = true;
            _shouldSetWeightConfirm = false;
            _isAgeRestrictedConfirmed = false;
            _products.Clear();
            _sessionEvents.Clear();
            _expectedWeight = 0;
            _currentWeight = 0;
            _processedProduct = null;
            _receipt = null;
            _receiptWithoutDiscount = null;
            // A fresh id, so the next receipt doesn't reuse the previous session's id.
            _receiptId = Guid.NewGuid();
            _assistantId = null;
            _assistantFullName = null;
            _lastPaymentInfo = new ReceiptPayment();
            _isReceiptPaying = false;
            _isLoyaltyCardScanning = false;
            _customer = null;
            _isWaitingProductForAcquainted = false;
            _shouldPrintReceiptManually = false;
            _isChosePaymentMethodInitiated = false;
            _lastProcessedProduct = null;
            _canProcessedPayment = true;
            _acceptOnlyAdmin = false;
            _requiredProducts.Clear();
            OnStateChanged?.Invoke();
        }
        
        /// <summary>
        /// Copies another state's data into this instance and keeps this instance's handlers.
        /// Fields are written directly, so the Receipt guard and OnStateChanged are bypassed; the
        /// receipt is copied even while IsReceiptPaying is set.
        /// </summary>
        public void LoadNewState(SessionState newState)
        {
            _receiptId = newState.ReceiptId;
            // Products and LastProcessedProduct keep the source's instances, so later changes
            // through either state show in both. Most other objects get new instances via
            // constructors, Clone or new lists; the new lists still hold the same element objects.
            _products = newState.Products;
            _processedProduct = newState.ProcessedProduct == null ? null : new ProductViewModel(newState.ProcessedProduct);
            // A null SessionEvents becomes an empty list, which keeps the Customer setter's
            // RemoveAll and Add usable.
            _sessionEvents = new List<SessionProductEvent>(newState.SessionEvents ?? new List<SessionProductEvent>());
            _receipt = newState.Receipt == null ? null : new ReceiptViewModel(newState.Receipt);
            _receiptWithoutDiscount =  newState.ReceiptWithoutDiscount == null ? null : new ReceiptViewModel(newState.ReceiptWithoutDiscount);
            // Falls back to a fresh ReceiptPayment, matching the default used by the constructor
            // and ResetToDefault.
            _lastPaymentInfo = newState.LastPaymentInfo?.Clone() ?? new ReceiptPayment();

            _expectedWeight = newState.ExpectedWeight;
            _currentWeight = newState.CurrentWeight;
            _shouldPrintReceiptManually = newState.ShouldPrintReceiptManually;
            _shouldSetWeightConfirm = newState.ShouldSetWeightConfirm;
            _isAgeRestrictedConfirmed = newState.IsAgeRestrictedConfirmed;
            _isLoyaltyCardScanning = newState.IsLoyaltyCardScanning;
            _isConfirmFlag = newState.IsConfirmFlag;
            _isWaitingAssistant = newState.IsWaitingAssistant;
            _canProcessedPayment = newState.CanProcessedPayment;
            _isWaitingProductForAcquainted = newState.IsWaitingProductForAcquainted;
            _isProductFound = newState.IsProductFound;
            _isTerminalAdminSessionStarted = newState.IsTerminalAdminSessionStarted;
            _assistantId = newState.AssistantId;
            _assistantFullName = newState.AssistantFullName;
            _isChosePaymentMethodInitiated = newState.IsChosePaymentMethodInitiated;
            _customer = newState.Customer?.Clone();
            _requiredProducts = new List<RequiredProductState>(newState.RequiredProducts);
            _lastProcessedProduct = newState.LastProcessedProduct;
            _isWaitingForConfirmBeforePay = newState.IsWaitingForConfirmBeforePay;
            _isReceiptPaying = newState.IsReceiptPaying;
            _acceptOnlyAdmin = newState.AcceptOnlyAdmin;
            _isWeighing = newState.IsWeighing;
            // Only OnNewStateLoaded fires, not OnStateChanged; ShouldWaitResponse,
            // IsSumWeightAccepted and UpdatedAt keep this instance's values.
            OnNewStateLoaded?.Invoke();
        }
    }
}
