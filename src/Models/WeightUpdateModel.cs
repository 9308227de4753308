/*
 * Request to change a product's weight, naming the product by barcode and by id, with a flag for
 * accepting the new weight.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class WeightUpdateModel
    {
        public string Barcode { get; set; }
        public int Weight { get; set; }

        public Guid ProductId { get; set; }

        public bool ShouldAcceptNewWeight { get; set; }
    }
}
