/*
 * Mutable user record of auto-properties with no validation; the tests show UserViewModel mapping
 * Role to and from its enum name, and ToUser copying back every field except ConfirmPassword.
 */
using BrilaLio.SelfCheckout.Entities.Enums;
using System;

namespace BrilaLio.SelfCheckout.Entities.Models.Identity
{
    public class User
    {
        public Guid Id { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public string ConfirmPassword { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string RFID { get; set; }
        public bool AllowMobileApp { get; set; }
        public RoleType Role { get; set; }
        public bool Disabled { get; set; }
    }
}
