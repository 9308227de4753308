/*
 * Describes a mobile device by id, serial number, IMEI, model, name and description.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class MobileDevice
    {
        public Guid Id { get; set; }
        public string SerialNumber { get; set; }
        public string IMEI { get; set; }
        public string Model { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Starts every string as empty and Id as Guid.Empty, so a new instance has no null text
        /// fields.
        /// </summary>
        public MobileDevice()
        { 
            Id = Guid.Empty;
            SerialNumber = string.Empty;
            IMEI = string.Empty;
            Model = string.Empty;
            Name = string.Empty;
            Description = string.Empty;
        }
    }
}
