/*
 * Read-only user details tied to a token: id, names, user name, issuer, refresh token, expiry and
 * roles. Every value is set once, through the constructor.
 */
using System;
using System.Collections.Generic;
using System.Security.Claims;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class TokenUser
    {
        public Guid? Id { get; }
        public string FirstName { get; }
        public string LastName { get; }
        public string MiddleName { get; }
        public string UserName { get; }
        public DateTime ExpiredAt { get; }
        public string TokenIssuer { get; }
        public string RefreshToken { get; }
        public HashSet<string> Roles { get; }

        /// <summary>
        /// The argument order differs from the property order: tokenIssuer and refreshToken come
        /// before expiredAt. The roles set is kept by reference, so later changes to the caller's
        /// set show through Roles.
        /// </summary>
        public TokenUser(Guid? id, string firstName, string lastName, string middleName, string userName, string tokenIssuer, string refreshToken, DateTime expiredAt, HashSet<string> roles)
        {
            this.Id = id;
            this.FirstName = firstName;
            this.LastName = lastName;
            this.MiddleName = middleName;
            TokenIssuer = tokenIssuer;
            ExpiredAt = expiredAt;
            RefreshToken = refreshToken;
            Roles = roles;
            UserName = userName;
        }
    }
}
