/*
 * Summarises a list of products for a session. The main constructor walks the list once, totalling
 * rounded price, quantity, rounded discount and weight, and noting whether any product is on
 * processing or has a weight mismatch. The single-product constructors wrap the product in a new
 * IndexedProductList, and every other constructor chains to the main one, so totals are always
 * computed the same way. The redraw overloads only add the RedrawOnlyPrices flag afterwards, and
 * the parameterless constructor leaves totals at zero and Products null.
 */
using System;
using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.ViewModels;

namespace BrilaLio.SelfCheckout.Entities.Session
{
    public class SessionProducts
    {
        public IndexedProductList Products { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal TotalQuantity { get; set; }
        public decimal TotalDiscount { get; set; }
        public double TotalWeight { get; set; }
        public bool ReplaceItem { get; set; }
        public ProductViewModel ReplacedItem { get; set; }
        public bool IsScalesEnabled { get; set; }
        public bool RedrawOnlyPrices { get; set; }
        public bool IsAnyProcessed { get; set; }
        public bool HasWeightMissmatch { get; set; }

        public SessionProducts()
        { }

        public SessionProducts(IndexedProductList products, bool isScalesEnabled, bool replaceItem)
        {
            IsScalesEnabled = isScalesEnabled;
            Products = products;
            ReplaceItem = replaceItem;

            foreach (var product in products)
            {
                // Only the first product in iteration order becomes ReplacedItem, and only when
                // replaceItem is set.
                if (replaceItem && ReplacedItem == null)
                {
                    ReplacedItem = product;
                }

                // Once any product is on processing the flag stays true; later products cannot
                // reset it.
                if (!IsAnyProcessed)
                {
                    IsAnyProcessed = product.IsProductOnProcessing;
                }

                // Same latch as above: one weight-mismatch warning anywhere in the list keeps the
                // flag true.
                if (!HasWeightMissmatch)
                {
                    HasWeightMissmatch = product.WarningType == WarningType.WeightMismatch;
                }

                // Each line is rounded to two places before summing, midpoints away from zero, so
                // two lines of 1.005 give 1.01 + 1.01 = 2.02, not the 2.01 that rounding the total
                // would give.
                TotalAmount += Math.Round(product.FullPrice, 2, MidpointRounding.AwayFromZero);
                TotalQuantity += product.Quantity;
                TotalDiscount += Math.Round(product.DiscountValue, 2, MidpointRounding.AwayFromZero);

                // Without scales, weight is the per-unit weight times quantity, e.g. 250 × 2 =
                // 500; with scales only a positive CalculatedWeight counts, so zero or negative
                // readings add nothing.
                if (!isScalesEnabled)
                {
                    TotalWeight += product.Weight * (double)product.Quantity;
                }
                else
                {
                    if (product.CalculatedWeight > 0)
                    {
                        TotalWeight += product.CalculatedWeight;
                    }
                }
            }

            // The summed weight is divided by 1000 once, after the loop, e.g. 1500 becomes 1.5; an
            // empty list leaves it at 0.
            TotalWeight /= 1000;
        }

        public SessionProducts(ProductViewModel product, bool isScalesEnabled, bool replaceItem)
            : this(new IndexedProductList { product }, isScalesEnabled, replaceItem)
        {
        }

        public SessionProducts(IndexedProductList products, bool isScalesEnabled, bool replaceItem, bool redrawPrice)
            : this(products, isScalesEnabled, replaceItem)
        {
            // Set after the chained constructor has computed the totals, so it has no effect on
            // them.
            RedrawOnlyPrices = redrawPrice;
        }

        public SessionProducts(ProductViewModel product, bool isScalesEnabled, bool replaceItem, bool redrawPrice)
            : this(new IndexedProductList { product }, isScalesEnabled, replaceItem)
        {
            RedrawOnlyPrices = redrawPrice;
        }
    }
}
