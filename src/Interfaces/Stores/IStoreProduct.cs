/*
 * Product and terminal session store. It looks products up by id, barcode, code, name, category or
 * weight type, and it keeps each terminal's session of products. It also manages categories, tags,
 * top products and product weights. Session state is held per terminal id. Results come back as
 * view models, while changes to a terminal's products or customer are raised through callbacks
 * that carry that terminal's id. Most lookups are keyed by terminal id, so the same product query
 * can give different results for different terminals.
 */
using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.Models;
using BrilaLio.SelfCheckout.Entities.Models.Terminal;
using BrilaLio.SelfCheckout.Entities.Session;
using BrilaLio.SelfCheckout.Entities.ViewModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrilaLio.SelfCheckout.Entities.Interfaces.Stores
{
    public interface IStoreProduct
    {
        #region Terminal Session
        /// <summary>
        /// Store state of terminal session. Requires for detecting state changes
        /// </summary>
        Dictionary<Guid, SessionState> TerminalSessionStates { get; }
        /// <summary>
        /// GetFreeTerminals takes an optional busy terminal id and GetBusyTerminals an optional
        /// free one, and both accept null.
        /// </summary>
        Task<IEnumerable<TerminalShortInfo>> GetFreeTerminals(Guid? basedOnBusyTerminalId);
        Task<IEnumerable<TerminalShortInfo>> GetBusyTerminals(Guid? basedOnFreeTerminalId);
        /// <summary>
        /// Inserts product to the terminal session
        /// </summary>
        /// <param name="productId"></param>
        /// <param name="quantity"></param>
        /// <returns></returns>
        Task<ProductViewModel> GetProductById(Guid productId, decimal quantity, Guid terminalId);
        /// <summary>
        /// Inserts product to the terminal session
        /// </summary>
        /// <param name="barcode"></param>
        /// <param name="quantity"></param>
        /// <returns></returns>
        Task<ProductViewModel> GetProductByBarcode(string barcode, decimal quantity, Guid terminalId);
        /// <summary>
        /// Load product view model, but doesn't insert it into the session
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        Task<ProductViewModel> GetProductByCode(int? code);
        Task<IEnumerable<ProductViewModel>> GetAll();
        Task<IEnumerable<ProductViewModel>> GetBags();
        Task<IEnumerable<ProductViewModel>> GetProductsByName(string productName);
        /// <summary>
        /// The weight type picks ByWeight (1) or ByBarcode (2). It has no zero member, so a default
        /// value matches neither.
        /// </summary>
        Task<IEnumerable<ProductViewModel>> GetProductsByWeightType(Enums.ProductWeightType productWeightType);
        /// <summary>
        /// language defaults to "en" and excludeWeightProduct to false, and categoryId can be null.
        /// C# compiles optional defaults into each call site, so changing a default here needs
        /// callers rebuilt to see it.
        /// </summary>
        Task<IEnumerable<ProductViewModel>> GetProductsByCategoryId(Guid terminalId, Guid? categoryId, string language = "en", bool excludeWeightProduct = false);
        Task<IEnumerable<ProductViewModel>> GetProductsByNameOrBarCode(string word, int productCount, int pageNumber, bool excludeWeightProduct, Guid? categoryId);
        /// <summary>
        /// InsertProduct reports a refusal as a ProductCreationResult value such as BarcodeExists
        /// or CategoryNotExists, not as a bool, so callers can tell the reasons apart.
        /// </summary>
        Task<ProductCreationResult> InsertProduct(ProductCreateModel product);
        Task<bool> UpdateSearchCountById(Guid id);
        /// <summary>
        /// GetTopNSearchProducts takes a count, and GetTopSearchProducts takes only the weight
        /// product filter.
        /// </summary>
        Task<IEnumerable<ProductViewModel>> GetTopNSearchProducts(int topN);
        Task<IEnumerable<ProductViewModel>> GetTopSearchProducts(bool excludeWeightProduct);
        /// <summary>
        /// Manual top products are read and written as TopSearchedProduct, while the other top
        /// lists come back as ProductViewModel.
        /// </summary>
        Task<IEnumerable<TopSearchedProduct>> GetManualTopProducts();
        Task<TopSearchedProduct> GetManualTopProductByProductId(Guid productId);
        Task<bool> InsertTopProducts(List<TopSearchedProduct> topSearchedProducts);
        /// <summary>
        /// Change terminal session id and move all session data from first terminal
        /// </summary>
        /// <param name="firstTerminalId"></param>
        /// <param name="secondTerminalId"></param>
        /// <returns></returns>
        Task<bool> MoveSessionToAnotherTerminal(Guid firstTerminalId, Guid secondTerminalId);
        /// <summary>
        /// Updates state of terminal session
        /// </summary>
        /// <param name="terminalId"></param>
        /// <param name="sessionState"></param>
        /// <returns></returns>
        Task<bool> UpdateSessionStateForTerminal(Guid terminalId, SessionState sessionState);
        /// <summary>
        /// allNodes is a nullable bool that defaults to true, and a null parentId is allowed.
        /// </summary>
        Task<IEnumerable<ProductCategory>> GetCategoryByParentId(Guid? parentId, bool? allNodes = true, string language = "en");
        Task<IEnumerable<ProductCategory>> GetProductCategories(Guid terminalId, string language = "en");
        /// <summary>
        /// language defaults to null here, unlike the other category calls, which default to "en".
        /// </summary>
        Task<ProductCategory> GetCategoryById(Guid id, string language = null);
        Task<bool> InsertCategory(ProductCategoryCreateModel category);
        Task<bool> UpdateCategory(ProductCategoryCreateModel category);
        Task<bool> DeleteCategory(Guid categoryId);
        /// <summary>
        /// CanDeleteCategory returns a plain object rather than a bool, so the shape of its result
        /// is not fixed by this contract.
        /// </summary>
        Task<object> CanDeleteCategory(Guid categoryId);
        Task<IEnumerable<Tag>> GetAllTags();
        Task<ProductCategoryTagsModel> GetTagsByCategoryId(Guid id);
        /// <summary>
        /// Both weight calls take the same WeightUpdateModel: UpdateProductWeightByBarcode works by
        /// barcode and AddProductWeightById by id.
        /// </summary>
        Task<bool> UpdateProductWeightByBarcode(WeightUpdateModel model);
        Task<bool> AddProductWeightById(WeightUpdateModel model);
        /// <summary>
        /// Removal and quantity changes both take the terminal id first, so they act on that
        /// terminal's receipt. newQuantity is a decimal, like the quantity passed when a product is
        /// looked up.
        /// </summary>
        Task<bool> DeleteProductFromReceipt(Guid terminalId, Guid productId);
        Task<bool> ChangeProductQuantity(Guid terminalId, Guid productId, decimal newQuantity);
        /// <summary>
        /// For actualizing products 
        /// </summary>
        Action<IEnumerable<ProductViewModel>, Guid> OnProductsChanged { get; set; }
        /// <summary>
        /// For restore products after crush of service
        /// </summary>
        /// <param name="terminalId"></param>
        /// <returns></returns>
        Task<IEnumerable<ProductViewModel>> RestoreTerminalSessionProducts(Guid terminalId);
        /// <summary>
        /// For actualizing customer card
        /// </summary>
        Action<CustomerViewModel, Guid> OnCustomerChanged { get; set; }
        #endregion
    }
}
