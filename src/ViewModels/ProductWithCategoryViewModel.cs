/*
 * Extends ProductViewModel with category data. The category fields are copied from and back to
 * Product on top of what the base class maps.
 */
using BrilaLio.SelfCheckout.Entities.Models;
using System;

namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class ProductWithCategoryViewModel : ProductViewModel
    {
        public Guid? ParentId { get; set; }
        public string CategoryName { get; set; }
        public string CategoryDescription { get; set; }
        public string ImageData { get; set; }

        public ProductWithCategoryViewModel()
        {
        }

        /// <summary>
        /// Runs the base mapping first, then sets the three category fields; ParentId and ImageData
        /// are never filled here.
        /// </summary>
        public ProductWithCategoryViewModel(Product product) : base(product)
        {
            CategoryId = product.CategoryId;
            CategoryName = product.CategoryName;
            CategoryDescription = product.CategoryDescription;
        }

        /// <summary>
        /// Adds the category fields to the Product that the base builds; ParentId and ImageData are
        /// not written back.
        /// </summary>
        public override Product ToProduct()
        {
            var model = base.ToProduct();

            model.CategoryId = CategoryId;
            model.CategoryName = CategoryName;
            model.CategoryDescription = CategoryDescription;

            return model;
        }
    }
}
