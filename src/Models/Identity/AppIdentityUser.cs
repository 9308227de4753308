/*
 * Identity user keyed by Guid that extends the ASP.NET Core Identity user with names, an RFID
 * string, audit fields, activity flags, and in-memory sets of role names and claims.
 */
using System;
using System.Collections.Generic;
using System.Security.Claims;
using Microsoft.AspNetCore.Identity;
using Newtonsoft.Json;
using BrilaLio.SelfCheckout.Entities.Enums;

namespace BrilaLio.SelfCheckout.Entities.Models.Identity
{
    public class AppIdentityUser : IdentityUser<Guid>
    {

        /// <summary>
        /// Both constructors create empty Roles and Claims sets, so callers can add to them without
        /// a null check; the string set drops a role name added twice.
        /// </summary>
        public AppIdentityUser()
        {
            this.Roles = new HashSet<string>();
            this.Claims = new HashSet<Claim>();
        }

        /// <summary>
        /// Passes the user name to the Identity base constructor, then sets up Roles and Claims the
        /// same way as the parameterless constructor.
        /// </summary>
        public AppIdentityUser(string userName) : base(userName)
        {
            this.Roles = new HashSet<string>();
            this.Claims = new HashSet<Claim>();
        }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string RFID { get; set; }
        public DateTime CreatedAt { get; set; }
        public Guid CreatedBy { get; set; }
        public DateTime UpdatedAt { get; set; }
        public Guid UpdatedBy { get; set; }
        public HashSet<string> Roles { get; set; }
        public HashSet<Claim> Claims { get; set; }
        public bool HasChangedPassword { get; set; }
        public bool IsActive { get; set; }
        public bool AllowMobileApp { get; set; }
    }
}
