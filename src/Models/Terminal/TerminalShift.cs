/*
 * One shift on a terminal, with its opener and open time; the close time and closer are nullable
 * and stay null until set.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities.Models.Terminal
{
    public class TerminalShift
    {
        public Guid Id { get; set; }
        public Guid TerminalId { get; set; }
        public DateTime OpenedAt { get; set; }
        public DateTime? ClosedAt { get; set; }
        public Guid OpenedBy { get; set; }
        public Guid? ClosedBy { get; set; }
    }
}
