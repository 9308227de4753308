/*
 * Checks the totals that SessionProducts computes over a basket: amount, quantity, discount and
 * weight, plus flags for processing, weight mismatch, the replaced item and price-only redraw.
 * Basket fills an IndexedProductList in argument order. The boolean constructor arguments switch
 * between scale and non-scale weighing and decide what ReplacedItem and RedrawOnlyPrices report.
 */
using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.Session;
using BrilaLio.SelfCheckout.Entities.ViewModels;

namespace BrilaLio.SelfCheckout.Entities.Tests
{
    /// <summary>Totals of a basket.</summary>
    public class SessionProductsTests
    {
        private static IndexedProductList Basket(params ProductViewModel[] products)
        {
            var list = new IndexedProductList();
            foreach (var product in products)
            {
                list.Add(product);
            }
            return list;
        }

        [Fact]
        public void TotalsABasketWithoutScales()
        {
            // Each product's price becomes 1.01 and each discount 0.13 at two decimals before
            // summing, giving 2.02 and 0.26. Rounding the sums instead would give 2.01 and 0.25.
            // FullPrice is added as is, not multiplied by Quantity.
            var first = new ProductViewModel { Id = System.Guid.NewGuid(), FullPrice = 1.005m, Quantity = 3, DiscountValue = 0.125m, Weight = 250 };
            var second = new ProductViewModel { Id = System.Guid.NewGuid(), FullPrice = 1.005m, Quantity = 1, DiscountValue = 0.125m, Weight = 750, IsProductOnProcessing = true };

            // Without scales, weight is each product's Weight times its Quantity, divided by 1000:
            // 250×3 + 750×1 = 1500, which gives 1.5.
            var totals = new SessionProducts(Basket(first, second), false, true, true);

            Assert.Equal(2.02m, totals.TotalAmount);
            Assert.Equal(4m, totals.TotalQuantity);
            Assert.Equal(0.26m, totals.TotalDiscount);
            Assert.Equal(1.5, totals.TotalWeight, 6);
            // With these arguments, the first product in the basket is reported as ReplacedItem.
            Assert.Same(first, totals.ReplacedItem);
            Assert.True(totals.IsAnyProcessed);
            Assert.False(totals.HasWeightMissmatch);
            Assert.True(totals.RedrawOnlyPrices);
        }

        [Fact]
        public void WithScalesOnlyPositiveCalculatedWeightCountsAndFlagsStick()
        {
            // With scales, CalculatedWeight is used instead: 1200 counts as 1.2, and the negative
            // -300 is skipped rather than subtracted. One product with WeightMismatch is enough to
            // set the flag, even though the other has a different warning.
            var mismatch = new ProductViewModel { Id = System.Guid.NewGuid(), Quantity = 5, Weight = 100, CalculatedWeight = 1200, WarningType = WarningType.WeightMismatch, IsProductOnProcessing = true };
            var negative = new ProductViewModel { Id = System.Guid.NewGuid(), Quantity = 1, CalculatedWeight = -300, WarningType = WarningType.AgeRestricted };

            // In the three-argument form, ReplacedItem stays null and RedrawOnlyPrices stays
            // false.
            var totals = new SessionProducts(Basket(mismatch, negative), true, false);

            Assert.Equal(1.2, totals.TotalWeight, 6);
            Assert.True(totals.HasWeightMissmatch);
            Assert.True(totals.IsAnyProcessed);
            Assert.Null(totals.ReplacedItem);
            Assert.False(totals.RedrawOnlyPrices);
        }

        [Fact]
        public void SingleProductConstructorsTotalThatProduct()
        {
            var product = new ProductViewModel { Id = System.Guid.NewGuid(), FullPrice = 2.5m, Quantity = 2, Weight = 500 };

            // The single-product constructor wraps the product in a one-item list and computes the
            // same totals: amount 2.5, and weight 500×2/1000 = 1.0.
            var totals = new SessionProducts(product, false, true, true);

            Assert.Single(totals.Products);
            Assert.Equal(2.5m, totals.TotalAmount);
            Assert.Equal(1.0, totals.TotalWeight, 6);
            Assert.Same(product, totals.ReplacedItem);
            Assert.True(totals.RedrawOnlyPrices);
        }
    }
}
