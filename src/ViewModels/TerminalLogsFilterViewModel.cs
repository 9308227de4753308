/*
 * Filter criteria for terminal logs: a terminal, a date range, and a nullable device type and
 * category.
 */
using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.Enums.Device;
using System;

namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class TerminalLogsFilterViewModel
    {
        public Guid TerminalId { get; set; }
        public DeviceType? DeviceType { get; set; }
        public TerminalLogCategory? Category { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }
}
