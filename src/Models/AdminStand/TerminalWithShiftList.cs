/*
 * Wrapper around a list of terminal-with-shift entries, which starts as an empty list.
 */
using BrilaLio.SelfCheckout.Entities.Models.Terminal;
using System.Collections.Generic;

namespace BrilaLio.SelfCheckout.Entities.Models.AdminStand
{
    public class TerminalWithShiftList
    {
        public List<TerminalWithShift> TerminalList { get; set; }

        public TerminalWithShiftList()
        {
            TerminalList = new List<TerminalWithShift>();
        }
    }
}
