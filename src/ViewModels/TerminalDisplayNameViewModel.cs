/*
 * Pairs a terminal's Guid with its display name.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class TerminalDisplayNameViewModel
    {
        public Guid Id { get; set; }
        public string DisplayName { get; set; }
    }
}
