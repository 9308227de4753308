/*
 * Mutable customer record of auto-properties; the tests show CustomerViewModel mapping it, while
 * ToCustomer restores every field except Id, which stays Guid.Empty.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class Customer
    {
        public Guid Id { get; set; }
        public string CardNumber { get; set; }
        public string FullName { get; set; }
        public double DiscountPercent { get; set; }
        public decimal Bonuses { get; set; }
        public decimal Wallet { get; set; }
        public string PhoneNumber { get; set; }
    }
}
