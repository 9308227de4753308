/*
 * Defines string keys as constants. Each key's value equals its own name except Results, whose
 * value is "RequestResults". Because these are const, their values are compiled into every
 * assembly that uses them, so changing a value means rebuilding all of those assemblies. Blank
 * lines split the keys into groups. Keys are compared as exact strings, so a changed value stops
 * matching any stored or sent copy of the old one.
 */
namespace BrilaLio.SelfCheckout.Entities.CommandServer
{
    public class UCMConstants
    {
        /// <summary>
        /// First group: keys named for scanned and voided items, receipts, session state and
        /// events, device statuses, logs, refunds, completed payments, search counts and quantity
        /// changes.
        /// </summary>
        public const string ScannedItem = "ScannedItem";
        public const string VoidProductItem = "VoidProductItem";
        public const string SendSessionReceipt = "SendSessionReceipt";
        public const string DeleteReceiptById = "DeleteReceiptById";
        public const string PaidReceipt = "PaidReceipt";
        public const string FiscalizeReceipt = "FiscalizeReceipt";        
        public const string SessionStateChanged = "SessionStateChanged";
        public const string SessionEvents = "SessionEvents";
        public const string ExceptionOnResponseFromUcm = "ExceptionOnResponseFromUcm";
        public const string UpdateDevicesConnectionStatuses = "UpdateDevicesConnectionStatuses";
        public const string TerminalLog = "TerminalLog";
        public const string UpdateRefundReceipt = "UpdateRefundReceipt";
        public const string UpdateRefundReceiptStatus = "UpdateRefundReceiptStatus";
        public const string CashPayCompleted = "CashPayCompleted";
        public const string PosPayCompleted = "PosPayCompleted";
        public const string UpdateSearchCountById = "UpdateSearchCountById";
        public const string ChangeProductItemQuantity = "ChangeProductItemQuantity";
        

        /// <summary>
        /// Administrator login key, set apart on its own.
        /// </summary>
        public const string AdministratorLogin = "AdministratorLogin";

        /// <summary>
        /// Keys named for lookups and operations on customers, receipts, refunds, products,
        /// categories, bags, shifts, terminals, settings, time, versions, messages and product
        /// weight.
        /// </summary>
        public const string CustomerByPhoneNumber = "CustomerByPhoneNumber";
        public const string GetReceiptShortInfoByDateAndTerminalId = "GetReceiptShortInfoByDateAndTerminalId";
        public const string GetReceiptById = "GetReceiptById";
        public const string GetReceiptByNumber = "GetReceiptByNumber";
        public const string GetShortReceiptsByNumberAndTerminalId = "GetShortReceiptsByNumberAndTerminalId";
        public const string RefundReceipt = "RefundReceipt";
        public const string GetReceiptForRefundByNumber = "GetReceiptForRefundByNumber";
        public const string GetProductsByCategoryId = "GetProductsByCategoryId";
        public const string GetProductsById = "GetProductsById";
        public const string GetBags = "GetBags";
        public const string ProductCategories = "ProductCategories";
        public const string GetCategoriesByParentId = "GetCategoriesByParentId";
        public const string GetCategories = "GetCategories";
        public const string GetProductById = "GetProductById";
        public const string TopSearchProducts = "TopSearchProducts";
        public const string FindProductsByPredicate = "FindProductsByPredicate";
        public const string HasTopProducts = "HasTopProducts";
        public const string GetTopProducts = "GetTopProducts";
        public const string TerminalConfiguration = "TerminalConfiguration";
        public const string CurrentShiftForTerminal = "CurrentShiftForTerminal";
        public const string CloseShift = "CloseShift";
        public const string OpenShift = "OpenShift";
        public const string StoreSettings = "StoreSettings";
        public const string GetAllTerminals = "GetAllTerminals";
        public const string GetMasterApiTime = "GetMasterApiTime";
        public const string UpdateVersionInfo = "UpdateVersionInfo";
        public const string TerminalLogin = "TerminalLogin";
        public const string GetMessages = "GetMessages";
        public const string UpdateProductWeightByBarcode = "UpdateProductWeightByBarcode";


        /// <summary>
        /// Keys named as responses or change notices.
        /// </summary>
        public const string LoginResponse = "LoginResponse";
        public const string QuantityChanged = "QuantityChanged";
        public const string PosPayCompletedResponse = "PosPayCompletedResponse";


        /// <summary>
        /// Keys named after payload entities. Results is the only constant in the class whose value
        /// does not match its name.
        /// </summary>
        public const string ProductItem = "ProductItem";
        public const string CustomerItem = "CustomerItem";
        public const string SessionReceipt = "SessionReceipt";
        public const string SavedReceipt = "SavedReceipt";
        public const string Results = "RequestResults";
    }
}
