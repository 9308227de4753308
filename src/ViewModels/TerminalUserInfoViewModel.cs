/*
 * User details for a terminal, built from an IdentityAuthModel; the constructor does not fill
 * TerminalVersion.
 */
using BrilaLio.SelfCheckout.Entities.Enums;
using System;
using System.Linq;

namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class TerminalUserInfoViewModel
    {
        public Guid Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Role { get; set; }
        public UserPermissions UserPermissions { get; set; }
        public string TerminalVersion { get; set; }

        public TerminalUserInfoViewModel()
        { }

        public TerminalUserInfoViewModel(IdentityAuthModel baseModel)
        {
            Id = baseModel.Id;
            FirstName = baseModel.FirstName;
            LastName = baseModel.LastName;
            // Only the first role is kept; an empty Roles gives null, and a null Roles makes
            // FirstOrDefault throw ArgumentNullException.
            Role = baseModel.Roles.FirstOrDefault();
            UserPermissions = baseModel.UserPermissions;
        }
    }
}
