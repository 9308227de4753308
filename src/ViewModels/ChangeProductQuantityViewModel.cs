/*
 * Carries a product Id and the new quantity for that product.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class ChangeProductQuantityViewModel
    {
        public Guid ProductId { get; set; }
        public decimal NewQuantity { get; set; }
    }
}
