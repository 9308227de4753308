/*
 * One name of a category in one language, linked by ProductCategoryId and LanguageId.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class ProductCategoryLocalizedName
    {
        public string CategoryName { get; set; }
        public Guid ProductCategoryId { get; set; }
        public Guid LanguageId { get; set; }
    }
}
