/*
 * One basket line holding price, quantity, discount and weights, with conversions to and from
 * Product and a copy constructor. Building it from a Product sets only Id, Weight and CategoryId,
 * so FullPrice and Quantity stay zero until a caller sets them, and ToProduct maps the same three
 * fields back. The copy constructor assigns every property but shares the Tags list with its
 * source, so adding a tag through one copy shows in the other.
 */
using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.Models;
using System;
using System.Collections.Generic;

namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    /// <summary>
    /// One product line of a basket. Weight is the unit weight in grams.
    /// </summary>
    public class ProductViewModel
    {
        public Guid Id { get; set; }
        public bool HasSecurityMark { get; set; }
        public bool IsProductOnProcessing { get; set; }
        public WarningType? WarningType { get; set; }
        public decimal FullPrice { get; set; }
        public decimal Quantity { get; set; }
        public decimal DiscountValue { get; set; }
        public int Weight { get; set; }
        public double CalculatedWeight { get; set; }
        public List<Tag> Tags { get; set; }
        public Guid? CategoryId { get; set; }

        public ProductViewModel()
        { }

        /// <summary>
        /// The product is dereferenced at once, so a null argument throws NullReferenceException.
        /// </summary>
        public ProductViewModel(Product product)
        {
            Id = product.Id;
            Weight = product.Weight;
            CategoryId = product.CategoryId;
        }

        /// <summary>
        /// Copies all eleven properties; a property added to the class must also be added here, or
        /// copies will drop it.
        /// </summary>
        public ProductViewModel(ProductViewModel model)
        {
            Id = model.Id;
            HasSecurityMark = model.HasSecurityMark;
            IsProductOnProcessing = model.IsProductOnProcessing;
            WarningType = model.WarningType;
            FullPrice = model.FullPrice;
            Quantity = model.Quantity;
            DiscountValue = model.DiscountValue;
            Weight = model.Weight;
            CalculatedWeight = model.CalculatedWeight;
            Tags = model.Tags;
            CategoryId = model.CategoryId;
        }

        /// <summary>
        /// Virtual, so a subclass may override it and fill more of the Product.
        /// </summary>
        public virtual Product ToProduct()
        {
            return new Product
            {
                Id = Id,
                Weight = Weight,
                CategoryId = CategoryId
            };
        }
    }
}
