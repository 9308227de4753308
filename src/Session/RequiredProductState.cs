/*
 * Holds a product with its current and required quantities and reports whether the requirement is
 * met.
 */
using BrilaLio.SelfCheckout.Entities.ViewModels;

namespace BrilaLio.SelfCheckout.Entities.Session
{
    public class RequiredProductState
    {
        public ProductViewModel Product { get; set; }

        public int CurrentQuantity { get; set; }

        public int RequiredQuantity { get; set; }

        /// <summary>
        /// True once the count reaches the requirement, e.g. 3 of 3 or 4 of 3; a required quantity
        /// of 0 counts as complete at once.
        /// </summary>
        public bool IsCompleted => CurrentQuantity >= RequiredQuantity;
    }
}
