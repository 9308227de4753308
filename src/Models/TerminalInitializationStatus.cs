/*
 * Pairs a terminal id with a list of its devices.
 */
using System;
using System.Collections.Generic;
using BrilaLio.SelfCheckout.Entities.Models.Devices;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class TerminalInitializationStatus
    {
        public Guid TerminalId { get; set; }
        public List<BaseDevice> Devices { get; set; }
    }
}
