/*
 * Base user profile with id, names, phone and audit fields recording who created and modified it
 * and when. Data annotation rules constrain the names and the phone number.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BrilaLio.SelfCheckout.Entities.Models.Identity
{
    public class UserProfileBase
    {
        public Guid UserId { get; set; }

        /// <summary>
        /// Required together with MinimumLength 2 rejects null, empty, whitespace-only and
        /// one-character names.
        /// </summary>
        [Required(ErrorMessage = "FirstName is required")]
        [StringLength(int.MaxValue, ErrorMessage = "First Name must have at least 2 symbols", MinimumLength = 2)]
        public string FirstName { get; set; }

        [Required(ErrorMessage = "LastName is required")]
        [StringLength(int.MaxValue, ErrorMessage = "Last Name must have at least 2 symbols", MinimumLength = 2)]
        public string LastName { get; set; }
        /// <summary>
        /// Allows 10 to 14 digits, each optionally flanked by one separator from the set of space,
        /// dash, underscore, parentheses, colon, equals or plus. It also allows an optional leading
        /// plus and surrounding spaces. Null passes because Phone is not Required.
        /// </summary>
        [RegularExpression(@"^(\s*)?(\+)?([- _():=+]?\d[- _():=+]?){10,14}(\s*)?$", ErrorMessage = "Use correct phone format")]
        public string Phone { get; set; }


        public Guid CreatedBy { get; set; }
        public DateTime CreatedDateTime { get; set; }
        public Guid ModifiedBy { get; set; }
        public DateTime ModifiedDateTime { get; set; }
    }
}
