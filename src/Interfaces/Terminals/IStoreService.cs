/*
 * Declares the store-side operations a self-checkout terminal relies on: product lookup and
 * search, categories, bags, receipts and refunds, customers and users, store settings, terminals
 * and several master checkout commands. Two call styles coexist. Some members hand back their
 * result through the awaited Task<T>, such as GetProductByBarcode or UpdateReceipt. Most others
 * come as a trio: a start method returning a plain Task, an End method whose parameter carries the
 * result, and an On delegate property whose argument type matches that parameter. For the trios,
 * the start method's Task carries no value, so the result type appears only in the End parameter
 * and the On delegate.
 */
using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.Models;
using BrilaLio.SelfCheckout.Entities.Models.Terminal;
using BrilaLio.SelfCheckout.Entities.ViewModels;
using System;
using System.Collections.Generic;
using System.Transactions;
using System.Threading.Tasks;
using ReceiptViewModel = BrilaLio.SelfCheckout.Entities.ViewModels.ReceiptViewModel;

namespace BrilaLio.SelfCheckout.Entities.Interfaces.Terminals
{
    public interface IStoreService
    {
        /// <summary>
        /// The quantity travels with the product request, but the ProductViewModel result appears
        /// only in EndGetProductById and OnGetProductById.
        /// </summary>
        Task GetProductById(Guid productId, decimal quantity);

        Task EndGetProductById(ProductViewModel product);

        Func<ProductViewModel, Task> OnGetProductById { get; set; }

        /// <summary>
        /// Unlike GetProductById, the barcode and code lookups return the product through the
        /// awaited Task and have no End or On counterpart.
        /// </summary>
        Task<ProductViewModel> GetProductByBarcode(string barcode, decimal quantity);

        Task<ProductViewModel> GetProductByCode(string code, decimal quantity);

        /// <summary>
        /// This is a paged search: productCount and pageNumber choose the page.
        /// excludeWeightProduct defaults to false and categoryId to null, so callers may omit both
        /// filters.
        /// </summary>
        Task FindProduct(string word, int productCount, int pageNumber, bool excludeWeightProduct = false, Guid? categoryId = null);

        Task EndFindProduct(List<ProductViewModel> productViewModels);

        Func<List<ProductViewModel>, Task> OnFindProduct { get; set; }

        /// <summary>
        /// Here excludeWeightProduct must be passed explicitly, while it is optional in
        /// FindProduct. categoryId may be null.
        /// </summary>
        Task GetProductsByCategoryId(Guid? categoryId, bool excludeWeightProduct);

        Task EndGetProductsByCategoryId(List<ProductViewModel> products);

        Func<List<ProductViewModel>, Task> OnGetProductsByCategoryId { get; set; }

        Task GetBags();

        Task EndGetBags(List<ProductViewModel> bags);

        Func<List<ProductViewModel>, Task> OnGetBags { get; set; }

        /// <summary>
        /// The lookup is keyed by both a date and a terminal id, and the results arrive as an
        /// IEnumerable&lt;ReceiptShortInfo&gt;.
        /// </summary>
        Task GetReceiptShortInfoByDate(DateTime date, Guid terminalId);

        Task EndGetReceiptShortInfoByDate(IEnumerable<ReceiptShortInfo> receiptShortInfos);

        Func<IEnumerable<ReceiptShortInfo>, Task> OnGetReceiptShortInfoByDate { get; set; }

        Task<CustomerViewModel> GetCustomerInfoById(string code);

        /// <summary>
        /// Both category queries default language to "en". parentId is nullable here.
        /// </summary>
        Task GetCategoriesByParentId(Guid? parentId, string language = "en");

        Task EndGetCategoriesByParentId(List<ProductCategory> categories);

        Func<List<ProductCategory>, Task> OnGetCategoriesByParentId { get; set; }

        Task GetCategories(string language = "en");

        Task EndGetCategories(List<ProductCategory> categories);

        Func<List<ProductCategory>, Task> OnGetCategories { get; set; }

        Task<UserViewModel> GetUserByLogin(string login, string password);

        Task<UserViewModel> GetManagerByRFID(string rfid);

        Task<CustomerViewModel> GetCustomerByPhoneNumber(string phoneNumber);

        /// <summary>
        /// These receipt edits return their results directly. GetReceipt and ApplyDiscountToReceipt
        /// hand back a ReceiptViewModel, while UpdateReceipt and DeleteReceipt report a bool.
        /// </summary>
        Task<ReceiptViewModel> GetReceipt(ReceiptViewModel receipt);
        Task<bool> UpdateReceipt(ReceiptViewModel receipt);
        Task<ReceiptViewModel> ApplyDiscountToReceipt(ReceiptViewModel model);
        Task<bool> DeleteReceipt(Guid receiptId);

        Task UpdateSearchCountById(Guid id);

        Task GetTopProducts(bool excludeWeightProduct);

        Task EndGetTopProducts(List<ProductViewModel> products);

        Func<List<ProductViewModel>, Task> OnGetTopProducts { get; set; }

        /// <summary>
        /// Both weight methods take a WeightUpdateModel. The only End method and On delegate in
        /// this group are named after UpdateProductWeightByBarcode and carry a bool.
        /// </summary>
        Task UpdateProductWeightByBarcode(WeightUpdateModel model);

        Task AddProductWeightById(WeightUpdateModel model);

        Task EndUpdateProductWeightByBarcode(bool result);

        Func<bool, Task> OnUpdateProductWeightByBarcode { get; set; }

        Task GetStoreSettings();

        Task EndGetStoreSettings(StoreSettings storeSettings);

        Func<StoreSettings, Task> OnGetStoreSettings { get; set; }

        Task UpdateVersionInfo(SystemVersionInfo versionInfo);

        Task EndUpdateVersionInfo(SystemVersionInfo versionInfo);

        Func<SystemVersionInfo, Task> OnUpdateVersionInfo { get; set; }

        Task GetAllTerminals();

        Task EndGetAllTerminals(IEnumerable<Terminal> terminals);

        Func<IEnumerable<Terminal>, Task> OnGetAllTerminals { get; set; }

        Task GetMasterApiTime();
        Task EndGetMasterApiTime(string dateTime);

        Func<string, Task> OnGetMasterApiTime { get; set; }

        Task GetReceiptById(Guid receiptId);
        Task EndGetReceiptById(ReceiptViewModel receiptViewModel);

        Func<ReceiptViewModel, Task> OnGetReceiptById { get; set; }

        Task GetReceiptByNumber(string number, Guid terminalId);
        Task EndGetReceiptByNumber(ReceiptViewModel receiptViewModel);

        Func<ReceiptViewModel, Task> OnGetReceiptByNumber { get; set; }

        /// <summary>
        /// Refund lookups exist by number with a terminal id and by receipt id. The id variant's
        /// callback is named OnEndGetReceiptForRefundById.
        /// </summary>
        Task GetReceiptForRefundByNumber(string number, Guid terminalId);

        Task EndGetReceiptForRefundByNumber(ReceiptViewModel receiptViewModel);

        Func<ReceiptViewModel, Task> OnGetReceiptForRefundByNumber { get; set; }

        Task GetReceiptForRefundById(Guid receiptId);

        Task EndGetReceiptForRefundById(ReceiptViewModel receiptViewModel);

        Func<ReceiptViewModel, Task> OnEndGetReceiptForRefundById { get; set; }

        /// <summary>
        /// CreateRefundReceipt has no End method of its own. UpdateRefundReceipt is paired with
        /// EndUpdateRefundReceipt and its bool result.
        /// </summary>
        Task CreateRefundReceipt(RefundReceiptViewModel model);

        Task UpdateRefundReceipt(RefundReceiptViewModel model);

        Task EndUpdateRefundReceipt(bool isSucess);

        Func<bool, Task> OnEndUpdateRefundReceipt { get; set; }

        Task UpdateRefundReceiptStatus(Guid id, ReceiptStatusType status);

        Task<bool> DeleteProductFromReceipt(Guid productId);

        Task<bool> ChangeProductQuantity(ChangeProductQuantityViewModel model);
        /// <summary>
        /// canSearchProduct defaults to true. No End or On member is declared for this check.
        /// </summary>
        Task CheckBarcode(string barcode, bool canSearchProduct = true);
        Task GetShortReceiptsByNumberAndTerminalId(string number, Guid terminalId);
        Task EndGetShortReceiptsByNumberAndTerminalId(IEnumerable<ReceiptShortInfo> receiptShortModels);

        Func<IEnumerable<ReceiptShortInfo>, Task> OnGetShortReceiptsByNumberAndTerminalId { get; set; }
        /// <summary>
        /// These remaining members return plain Tasks with no declared result. Several address the
        /// master checkout, and SyncronizeMasterReceipts takes an IdDateTime.
        /// </summary>
        Task RestoreSessionProducts();
        Task ConfirmRecognition(ProductViewModel produt);
        Task UnclockMasterCheckout();
        Task RestartMasterCheckout();
        Task RequestUpdateMasterDb();
        Task SyncronizeMasterReceipts(IdDateTime idDateTime);
        Task PreparedForDeleteProduct(Guid productId);
    }
}
