/*
 * Names the source and destination terminals for moving a receipt between them.
 */
using System;
using BrilaLio.SelfCheckout.Entities.Enums;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class TransferReceipt
    {
        public Guid FromTerminaId { get; set; }
        public Guid ToTerminalId { get; set; }
    }
}
