/*
 * Role entity for ASP.NET Core Identity keyed by Guid, adding creation and update timestamps and a
 * free-text description.
 */
using System;
using Microsoft.AspNetCore.Identity;

namespace BrilaLio.SelfCheckout.Entities.Models.Identity
{
    public class AppIdentityRole : IdentityRole<Guid>
    {
        public DateTime CreatedAt { get; set; }
        public DateTime UpdatedAt { get; set; }
        public string Description { get; set; }
    }
}
