/*
 * Product record of auto-properties; ProductViewModel copies only Id, Weight and CategoryId
 * between the two types, in both directions.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class Product
    {
        public Guid Id { get; set; }
        public int Weight { get; set; }
        public Guid? CategoryId { get; set; }
        public string CategoryName { get; set; }
        public string CategoryDescription { get; set; }
    }
}
