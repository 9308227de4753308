/*
 * Groups a user's identity fields, roles, permissions and Jwt token. Roles is a HashSet, so each
 * role appears at most once and a membership check needs no scan.
 */
using BrilaLio.SelfCheckout.Entities.Enums;
using System;
using System.Collections.Generic;

namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class IdentityAuthModel
    {
        public Guid Id { get; set; }
        public string UserName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string SecurityStamp { get; set; }
        public HashSet<string> Roles { get; set; }
        public UserPermissions UserPermissions { get; set; }
        public string Jwt { get; set; }
    }
}
