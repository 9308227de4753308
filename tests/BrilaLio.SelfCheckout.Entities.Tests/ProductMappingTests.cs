/*
 * Checks that ProductWithCategoryViewModel copies a Product's id, weight and category fields, and
 * that ToProduct gives them back, including when it is called through a ProductViewModel
 * reference.
 */
using System;
using BrilaLio.SelfCheckout.Entities.Models;
using BrilaLio.SelfCheckout.Entities.ViewModels;

namespace BrilaLio.SelfCheckout.Entities.Tests
{
    /// <summary>Products with their category.</summary>
    public class ProductMappingTests
    {
        [Fact]
        public void MapsAProductWithItsCategoryBothWays()
        {
            var product = new Product { Id = Guid.NewGuid(), Weight = 250, CategoryId = Guid.NewGuid(), CategoryName = "Dairy", CategoryDescription = "Milk and cheese" };

            // ParentId and ImageData are set only on the view model, and the round trip is not
            // checked for them.
            var model = new ProductWithCategoryViewModel(product) { ParentId = Guid.NewGuid(), ImageData = "img" };
            var back = model.ToProduct();

            Assert.Equal((product.Id, 250, product.CategoryId), (model.Id, model.Weight, model.CategoryId));
            Assert.Equal(("Dairy", "Milk and cheese"), (model.CategoryName, model.CategoryDescription));
            Assert.Equal((product.Id, 250, product.CategoryId, "Dairy", "Milk and cheese"), (back.Id, back.Weight, back.CategoryId, back.CategoryName, back.CategoryDescription));

            ProductViewModel asBase = model;
            // Through a base reference the category name still comes back, so the derived
            // ToProduct runs even when the static type is ProductViewModel.
            Assert.Equal("Dairy", asBase.ToProduct().CategoryName);
        }
    }
}
