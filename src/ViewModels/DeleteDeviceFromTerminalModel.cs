/*
 * Names a device by its integer Id, together with a terminal's Guid.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class DeleteDeviceFromTerminalModel
    {
        public int Id { get; set; }
        public Guid TerminalId { get; set; }
    }
}
