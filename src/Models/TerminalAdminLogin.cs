/*
 * Login attempt for terminal administration, carrying the terminal id, credentials and an open
 * flag.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class TerminalAdminLogin
    {
        public Guid TerminalId { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public bool IsOpen { get; set; }
    }
}
