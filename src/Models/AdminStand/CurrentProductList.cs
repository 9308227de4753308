/*
 * Serializable holder that maps a Guid to a list of product view models. The dictionary is created
 * empty in the constructor, so callers can add entries straight away.
 */
using BrilaLio.SelfCheckout.Entities.ViewModels;
using System;
using System.Collections.Generic;

namespace BrilaLio.SelfCheckout.Entities.Models.AdminStand
{
    [Serializable]
    public class CurrentProductList
    {
        public CurrentProductList()
        {
            AllProducts = new Dictionary<Guid, List<ProductViewModel>>();
        }
        /// <summary>
        /// products list with orderId
        /// </summary>
        public Dictionary<Guid, List<ProductViewModel>> AllProducts { get; set; }
    }
}
