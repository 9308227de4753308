/*
 * Recycler response reporting whether a command ran, with optional details and any caught
 * exception. HasException is true whenever Exception is set.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities.CashRecycler
{
    public class CommandStatusResponse : ICashRecyclerResponse
    {
       public bool IsOperationExecuted { get; set; }
       public object CommandInfo { get; set; }
       public Exception Exception { get; set; }
       public bool HasException => Exception != null;
    }
}
