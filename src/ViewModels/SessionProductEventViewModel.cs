/*
 * Extends a session product event with display fields such as product name, barcode, quantity,
 * weights and payment amounts, and derives IsResolved from ResolvedAt. The copy constructor takes
 * the base event's fields one by one.
 */
using BrilaLio.SelfCheckout.Entities.Session;

namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class SessionProductEventViewModel : SessionProductEvent
    {
        public string ProductName { get; set; }
        public string Barcode { get; set; }
        public decimal Quantity { get; set; }
        public double? CalculatedWeight { get; set; }
        public double? ExpectedWeight { get; set; }
        /// <summary>
        /// True exactly when ResolvedAt has a value.
        /// </summary>
        public bool IsResolved => ResolvedAt.HasValue;
        public decimal? PaidAmount { get; set; }
        public decimal? PayoutAmount { get; set; }

        public SessionProductEventViewModel()
        {

        }

        /// <summary>
        /// MobileDeviceId is not copied from the source event, so it stays null, and the
        /// display-only fields are left for the caller to fill.
        /// </summary>
        public SessionProductEventViewModel(SessionProductEvent sessionEvent)
        {
            ProductId = sessionEvent.ProductId;
            CreatedAt = sessionEvent.CreatedAt;
            EventType = sessionEvent.EventType;
            UserId = sessionEvent.UserId;
            ResolvedAt = sessionEvent.ResolvedAt;
            FiscalNumber = sessionEvent.FiscalNumber;
            UserFullName = sessionEvent.UserFullName;
            InvoiceNumber = sessionEvent.InvoiceNumber;
            PaymentType = sessionEvent.PaymentType;
            ProductWeight = sessionEvent.ProductWeight;
        }
    }
}
