/*
 * Converts between the Customer model and a flat view model, and copies view models. CardNumber is
 * carried as CustomerId and FullName as Name in both directions.
 */
using BrilaLio.SelfCheckout.Entities.Models;
using System;

namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class CustomerViewModel
    {
        public Guid Id { get; set; }
        public string CustomerId { get; set; }
        public string Name { get; set; }
        public double DiscountPercent { get; set; }
        public decimal Bonuses { get; set; }
        public decimal Wallet { get; set; }
        public string PhoneNumber { get; set; }

        /// <summary>
        /// A null customer throws NullReferenceException on the first property read.
        /// </summary>
        public CustomerViewModel(Customer customer)
        {
            Id = customer.Id;
            CustomerId = customer.CardNumber;
            Name = customer.FullName;
            DiscountPercent = customer.DiscountPercent;
            Bonuses = customer.Bonuses;
            Wallet = customer.Wallet;
            PhoneNumber = customer.PhoneNumber;
        }

        public CustomerViewModel()
        { }

        /// <summary>
        /// Id is left out, so the result does not carry this view model's Id.
        /// </summary>
        public Customer ToCustomer()
        {
            return new Customer
            {
                CardNumber = CustomerId,
                FullName = Name,
                DiscountPercent = DiscountPercent,
                Bonuses = Bonuses,
                Wallet = Wallet,
                PhoneNumber = PhoneNumber
            };
        }

        /// <summary>
        /// Copies all seven properties. Each is a value type or a string, so the clone shares no
        /// mutable state with the original.
        /// </summary>
        public CustomerViewModel Clone()
        {
            return new CustomerViewModel
            {
                Id = Id,
                CustomerId = CustomerId,
                DiscountPercent = DiscountPercent,
                Bonuses = Bonuses,
                Wallet = Wallet,
                Name = Name,
                PhoneNumber = PhoneNumber
            };
        }
    }
}
