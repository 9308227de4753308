/*
 * Pairs a connection id string with the Guid of its terminal.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities.Models.Terminal
{
    public class HubClient
    {
        public string ConnectionId { get; set; }
        public Guid TerminalId { get; set; }
    }
}
