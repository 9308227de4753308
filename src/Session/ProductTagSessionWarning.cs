/*
 * Session warning that pairs a product with a list of tag names; it implements ISessionWarning and
 * holds no logic.
 */
using System.Collections.Generic;
using BrilaLio.SelfCheckout.Entities.ViewModels;

namespace BrilaLio.SelfCheckout.Entities.Session
{
    public class ProductTagSessionWarning: ISessionWarning
    {
        public ProductViewModel Product { get; set; }

        public List<string> TagNames { get; set; }
    }
}
