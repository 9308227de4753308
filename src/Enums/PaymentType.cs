/*
 * Payment methods as bit flags that combine, e.g. Card | Cash = 3.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities.Enums
{
    [Flags]
    public enum PaymentType : int
    {
        Card = 1,
        Cash = 2,
        None = 4,
        Face = 8
    }
}
