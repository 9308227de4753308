/*
 * Plain record of one product event in a session: the device, product and user it concerns, its
 * event type, when it was created and, if resolved, when, plus payment, fiscal, invoice and
 * product weight details. It has no logic, and the device, product and user identifiers are
 * nullable.
 */
using BrilaLio.SelfCheckout.Entities.Enums;
using System;

namespace BrilaLio.SelfCheckout.Entities.Session
{
    public class SessionProductEvent
    {
        public Guid? MobileDeviceId { get; set; }
        public Guid? ProductId { get; set; }
        public ReceiptEventType EventType { get; set; }
        public Guid? UserId { get; set; }
        public string UserFullName { get; set; }
        public DateTime CreatedAt { get; set; }
        /// <summary>
        /// Null while the event is unresolved; SessionProductEventViewModel derives IsResolved from
        /// this.
        /// </summary>
        public DateTime? ResolvedAt { get; set; }
        public string FiscalNumber { get; set; }
        public PaymentType PaymentType { get; set; }
        public long InvoiceNumber { get; set; }
        public int ProductWeight { get; set; }
    }
}
