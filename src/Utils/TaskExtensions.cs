using System;
using System.Threading;
using System.Threading.Tasks;

namespace BrilaLio.SelfCheckout.Utils
{
    public static class TaskExtensions
    {
        /// <summary>
        /// Waits for the delay on the source's token and returns quietly when it is cancelled.
        /// </summary>
        public static async Task TaskDelayWithoutException(this object caller, int milliseconds, CancellationTokenSource cancellationTokenSource)
        {
            try
            {
                await Task.Delay(milliseconds, cancellationTokenSource.Token);
            }
            catch (OperationCanceledException)
            {
            }
        }
    }
}
