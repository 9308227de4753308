/*
 * Outcome codes for inserting a product. Ok is 0, and each reason the insert can be refused counts
 * up from 1.
 */
namespace BrilaLio.SelfCheckout.Entities.Enums
{
    /// <summary>
    /// Represents result of product insertion
    /// </summary>
    public enum ProductCreationResult
    {
        /// <summary>
        /// Product was inserted successfuly
        /// </summary>
        Ok,
        BarcodeExists,
        CategoryNotExists,
        CategoryHasSubCategory,
        WeightCategoryNotExists
    }
}
