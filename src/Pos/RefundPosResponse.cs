/*
 * Refund reply from the POS terminal; Errors starts as an empty list and Response may be null.
 */
using System.Collections.Generic;

namespace BrilaLio.SelfCheckout.Entities.Pos
{
    public class RefundPosResponse : IPosResponse
    {
        public PaymentResultModel Response { get; set; }
        public List<string> Errors { get; set; } = new List<string>();
    }
}
