/*
 * Groups terminal log entries into two sequences: critical errors and warnings.
 */
using System.Collections.Generic;

namespace BrilaLio.SelfCheckout.Entities.Models.Terminal
{
    public class TerminalNotification
    {
        public IEnumerable<TerminalLog> CtriticalErrors { get; set; }
        public IEnumerable<TerminalLog> Warnings { get; set; }
    }
}
