/*
 * Defines the full terminal record and two lighter shapes: an id-and-name pair, and a login
 * payload with a timestamp. The full Terminal is marked Serializable. It carries data-annotation
 * Required rules on serial number, display name, model and status.
 */
using System;
using System.ComponentModel.DataAnnotations;
using BrilaLio.SelfCheckout.Entities.Enums;

namespace BrilaLio.SelfCheckout.Entities.Models.Terminal
{
    [Serializable]
    public class Terminal
    {
        public Guid Id { get; set; }

        /// <summary>
        /// With default settings, Required fails validation for null, empty or whitespace-only
        /// strings and reports the given message.
        /// </summary>
        [Required(ErrorMessage = "Serial Number is required")]
        public string SerialNumber { get; set; }

        [Required(ErrorMessage = "DisplayName is required")]
        public string DisplayName { get; set; }

        [Required(ErrorMessage = "Model is required")]
        public string Model { get; set; }
        public string CustomId { get; set; }
        public string Version { get; set; }

        [Required(ErrorMessage = "Status is required")]
        public TerminalSatusType Status { get; set; }
        public bool IsUsedControlScales { get; set; }
        public bool IsPOSPrintReceipt { get; set; }
        public bool IsTerminalLocked { get; set; }
        public bool IsAlcoholAllowed { get; set; }
        public bool Active { get; set; }
    }

    public class TerminalShortInfo
    {
        public Guid Id { get; set; }
        public string DisplayName { get; set; }
    }

    /// <summary>
    /// Holds login and password as plain strings together with a login time.
    /// </summary>
    public class TerminalAuthModel
    {
        public string Login { get; set; }
        public DateTime LoginDateTime { get; set; }
        public string Password { get; set; }
    }
}
