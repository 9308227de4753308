using BrilaLio.SelfCheckout.Entities.ApplicationService.FlagLamp;
using BrilaLio.SelfCheckout.Entities.CashRecycler;
using BrilaLio.SelfCheckout.Entities.ControlScales;
using BrilaLio.SelfCheckout.Entities.Models;
using BrilaLio.SelfCheckout.Entities.Models.Terminal;
using BrilaLio.SelfCheckout.Entities.Pos;
using BrilaLio.SelfCheckout.Entities.Session;
using BrilaLio.SelfCheckout.Entities.ViewModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrilaLio.SelfCheckout.Entities.Interfaces.Terminals
{
    /// <summary>
    /// Interface contains methods and parameters for interaction with the main logic of self-service checkout.
    /// </summary>
    public interface ISessionService
    {
        /// <summary>
        /// Raised when the last receipt for the terminal was not finished and can be restored; the
        /// receipt is then available in UnRestoredReceipt.
        /// </summary>
        Action OnHasUnRestoredReceipt { get; set; }
        /// <summary>
        /// Raised by the session to ask the flag lamp to take a new status.
        /// </summary>
        Action<FlagStatus> SetFlagStatus { get; set; }

        /// <summary>
        /// Identification service flow (waiting for registration of goods / issuing an account).
        /// </summary>
        SessionState SessionState { get; }
        /// <summary>
        /// Identity mobile device login (reuired to get the device info from the server).
        /// </summary>
        Guid MobileDeviceId { get; set; }
        /// <summary>
        /// If removed a product, the identifier is stored here. Subsequent inappropriate scales readings are ignored.
        /// </summary>
        Guid? PreparedForDeleteProductId { get; set; }

        /// <summary>
        /// Occurs when receipt successfully created.
        /// May use for sending receipt to the cashier.
        /// </summary>
        Action<IControlScalesResponse> OnScaleResponse { get; set; }
        /// <summary>
        /// Occurs when the receipt is cancelled or completed.
        /// May use for receipt to the cashier complete.
        /// </summary>
        Action<ICashRecyclerResponse> OnCashRecyclerResponse { get; set; }
        /// <summary>
        /// Occurs when the receipt is paid through a POS terminal.
        /// </summary>
        Action<IPosResponse> OnPosResponse { get; set; }
        /// <summary>
        /// Change product type of the document (insert/update/delete).
        /// </summary>
        Action<SessionProducts> OnProductsChanged { get; set; }
        /// <summary>
        /// Raised with whether a receipt can be created from the current basket.
        /// </summary>
        Action<bool> OnCanGetReceipt { get; set; }
        /// <summary>
        /// Raised after any change to the current receipt so the UI can redraw it.
        /// </summary>
        Action OnReceiptChanged { get; set; }
        /// <summary>
        /// Raised once the product tags pass validation, meaning the session may go on to checkout.
        /// </summary>
        Action OnSuccessProductTagsValidation { get; set; }
        /// <summary>
        /// Raised after StopSession has ended the self-service flow.
        /// </summary>
        Action OnSessionStoped { get; set; }
        /// <summary>
        /// Raised with a session warning to show to the shopper.
        /// </summary>
        Action<ISessionWarning> OnSessionWarning { get; set; }
        /// <summary>
        /// Raised with the customer found for the entered phone number.
        /// </summary>
        Action<CustomerViewModel> OnGetCustomer { get; set; }
        /// <summary>
        /// Raised with the product found by SetupProduct.
        /// </summary>
        Action<ProductViewModel> OnGetProduct { get; set; }
        /// <summary>
        /// Raised instead of OnGetProduct when the found product must be weighed before it is
        /// added.
        /// </summary>
        Action<ProductViewModel> OnGetProductForWeighing { get; set; }
        /// <summary>
        /// Called with the scanned code to check whether it starts an admin session; the task
        /// result tells whether it did.
        /// </summary>
        Func<string, Task<bool>> OnTryToStartAdminSession { get; set; }
        /// <summary>
        /// Awaited when a scanned code matches no product.
        /// </summary>
        Func<Task> OnProductNotFound { get; set; }
        /// <summary>
        /// Awaited when a scan arrives while scanning is not allowed in the current state.
        /// </summary>
        Func<Task> OnScanningIsForbidden { get; set; }
        /// <summary>
        /// Raised with the batch of product events for the session, as later sent by
        /// SendSessionEvents.
        /// </summary>
        Action<List<SessionProductEventViewModel>> OnSessionProductEvent { get; set; }
        /// <summary>
        /// Raised for an age restricted product with the restriction flag and the product id.
        /// </summary>
        Action<bool, Guid> OnAgeRestricted { get; set; }
        /// <summary>
        /// Raised with the session state that goes with an age check.
        /// </summary>
        Action<SessionState> OnAgeRestrictedSessionState { get; set; }
        /// <summary>
        /// Raised with a terminal log entry for the operator.
        /// </summary>
        Action<TerminalLog> OnWarning { get; set; }

        /// <summary>
        /// Registration of the product by its bar code.
        /// </summary>
        /// <param name="barcode">Product barcode.</param>
        Task SetupProduct(string barcode);

        /// <summary>
        /// Registration of the product by its barcode or guid. Additionaly set custom weight for this product.
        /// </summary>
        /// <param name="id">Product id.</param>
        /// <param name="customWeight">Custom weight.</param>
        Task SetupProduct(Guid id, decimal customWeight);

        /// <summary>
        /// End set product - show loaded product.
        /// </summary>
        /// <param name="product">Product.</param>
        Task EndSetupProduct(ProductViewModel product);
        /// <summary>
        /// If CatalogProductOptions has confirmation, set up flag = true and wait confirm action.
        /// </summary>
        bool ConfirmRecognition { get; set; }
        /// <summary>
        /// Called if current product need confirmation.
        /// </summary>
        void ConfirmProcessedProduct();
        /// <summary>
        /// End changing product's quantity - show changed product.
        /// </summary>
        /// <param name="productToChange">Changed product.</param>
        /// <param name="newQuantity">New quantity for product.</param>
        /// <param name="manualChange">Product changed manually. Used only for UI trigger. Default: false.</param>
        Task<bool> EndChangeQuantity(ProductViewModel productToChange, decimal newQuantity, bool manualChange = false);
        /// <summary>
        /// Changing the product quantity.
        /// </summary>
        /// <param name="newQuantity">New quantity for product.</param>
        /// <param name="productId">Product identifier.</param>
        /// <param name="manualChange">Product changed manually. Used only for UI trigger. Default: false.</param>
        Task ChangeQuantity(Guid productId, decimal newQuantity, bool manualChange = false);
        /// <summary>
        /// Get customer info by self-check-out.
        /// </summary>
        /// <param name="phoneNumber">Phone number.</param>
        Task GetCustomerByPhoneNumber(string phoneNumber);

        /// <summary>
        /// Second half of GetCustomerByPhoneNumber; takes the customer that was found and completes
        /// the lookup.
        /// </summary>
        Task EndGetCustomerByPhoneNumber(CustomerViewModel customer);

        /// <summary>
        /// Awaited after EndGetCustomerByPhoneNumber finishes, with the same customer.
        /// </summary>
        Func<CustomerViewModel, Task> OnEndGetCustomerByPhoneNumberCompleted { get; set; }

        /// <summary>
        /// Removal of the product by its identifier.
        /// </summary>
        /// <param name="productId">Product identifier.</param>
        Task RemoveProduct(Guid productId);
        /// <summary>
        /// Removal of the product by its identifier.
        /// </summary>
        /// <param name="productId">Product identifier.</param>
        Task EndRemoveProduct(Guid productId);
        /// <summary>
        /// Request confirmation of age verification.
        /// </summary>
        bool ConfirmAgeRestricted();
        /// <summary>
        /// Confirm scale weight error.
        /// </summary>
        bool ConfirmWeightError(Guid productId);
        /// <summary>
        /// Start self-service flow.
        /// </summary>
        void StartSession();
        /// <summary>
        /// Stop self-service flow.
        /// </summary>
        void StopSession();
        /// <summary>
        /// Cancel receipt and return to shopping.
        /// </summary>
        Task ReturnToShopping();
        /// <summary>
        /// Cancel receipt and return to shopping.
        /// </summary>
        Task EndReturnToShopping();
        /// <summary>
        /// Create a receipt and start of the payment flow.
        /// </summary>
        Task CreateReceipt();
        /// <summary>
        /// Print received receipt - start receipt printing on the fiscal printer.
        /// </summary>
        /// <param name="receipt">Recieved receipt.</param>
        Task EndCreateReceipt(ReceiptViewModel receipt);
        /// <summary>
        /// Print the receipt.
        /// </summary>
        Task<bool> PrintReceipt();
        /// <summary>
        /// End print receipt.
        /// </summary>
        Task EndPrintReceipt();
        /// <summary>
        /// First - Check all barcodes for duplicates.
        /// then all remaining indefinite products sending to recognition service.
        /// </summary>
        bool ValidateProducts();
        /// <summary>
        /// Sending session events to server.
        /// </summary>
        void SendSessionEvents();
        /// <summary>
        /// Marks the security tag of the product as removed; returns false when this was not
        /// possible.
        /// </summary>
        bool RemoveSecurityMark(Guid productId);

        /// <summary>
        /// Finishes the session once the POS terminal payment is done.
        /// </summary>
        Task EndPosPay();

        /// <summary>
        /// Finishes the session once the cash recycler payment is done.
        /// </summary>
        Task EndCashRecyclerPay();

        /// <summary>
        /// Loads UnRestoredReceipt back into the session.
        /// </summary>
        Task RestoreReceipt();

        /// <summary>
        /// Adds addQuantity units of the required product with this code.
        /// </summary>
        Task AddRequiredProduct(string code, int addQuantity);
        /// <summary>
        /// Removes the required product with this code.
        /// </summary>
        Task RemoveRequiredProduct(string code);

        /// <summary>
        /// Returns true when the required products condition is met and checkout may go on.
        /// </summary>
        bool CheckReuiredProducts();
        /// <summary>
        /// Receipt found unfinished for this terminal; it is set before OnHasUnRestoredReceipt
        /// fires.
        /// </summary>
        ReceiptViewModel UnRestoredReceipt { get; set; }
        /// <summary>
        /// True when hand detection is active; enable it through InitHandDetection.
        /// </summary>
        bool IsHandDetectionInUse { get; }

        /// <summary>
        /// Starts hand detection; results then come through OnHandDetected.
        /// </summary>
        void InitHandDetection();
        Action<bool> OnHandDetected { get; set; }

        /// <summary>
        /// Corrects the control scales reading against the products now in the session.
        /// </summary>
        void ControlScalesCorrection();

        /// <summary>
        /// Extra session parameters; their content is not typed by this contract.
        /// </summary>
        object AdditionalParameters { get; }

        /// <summary>
        /// Raised to show a custom window; the chosen action name comes back through
        /// ProcessCustomWindowResult.
        /// </summary>
        Action<CustomWindowModel> OnShowCustomWindow { get; set; }
        Task ProcessCustomWindowResult(string actionName);

        /// <summary>
        /// Raised when the scanned product needs an excise code, to be supplied through
        /// SetExciseForProduct.
        /// </summary>
        Action<ProductViewModel> OnScannExciseProduct { get; set; }
        /// <summary>
        /// Applies the scanned excise code to the pending product; the result reports any excise
        /// error.
        /// </summary>
        ExciseErrors SetExciseForProduct(string code);
        /// <summary>
        /// Raised with the excise error text to show.
        /// </summary>
        Action<string> OnSendExciseError { get; set; }
    }
}
