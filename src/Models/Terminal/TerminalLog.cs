/*
 * Log entry optionally tied to a terminal, a user and a device type, and classified by a category.
 */
using System;
using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.Enums.Device;

namespace BrilaLio.SelfCheckout.Entities.Models.Terminal
{
    public class TerminalLog
    {
        public Guid Id { get; set; }
        public Guid? TerminalId { get; set; }
        public Guid? UserId { get; set; }
        public string UserName { get; set; }  
        public string Message { get; set; }
        public DeviceType? DeviceType { get; set; }
        public TerminalLogCategory Category { get; set; }
        /// <summary>
        /// Joins the device type name and the category name with no separator: device type X with
        /// category Y gives XY. With no device type, only the category name remains.
        /// </summary>
        public string CategoryDescription => (DeviceType?.ToString()) + Category.ToString();
        public DateTime CreatedAt { get; set; }
    }
}
