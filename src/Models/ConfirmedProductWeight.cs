/*
 * Record tying a product id to an integer confirmed weight, with a flag showing whether that
 * weight was updated.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class ConfirmedProductWeight
    {
        public Guid Id { get; set; }
        public Guid ProductId { get; set; }
        public int ConfirmedWeight { get; set; }
        public bool IsWeightUpdated { get; set; }
    }
}
