/*
 * Extends the base profile with email, photo, role, an active flag, a login and a mobile app flag.
 * The copy constructor takes the base fields from another profile and leaves the extended fields
 * at their defaults.
 */
using System.ComponentModel.DataAnnotations;

namespace BrilaLio.SelfCheckout.Entities.Models.Identity
{
    public class UserProfile : UserProfileBase
    {
        public UserProfile() { }        

        /// <summary>
        /// A null argument gives a profile with all default values instead of throwing.
        /// </summary>
        public UserProfile(UserProfileBase obj) : this()
        {
            if (obj != null)
            {
                UserId = obj.UserId;
                FirstName = obj.FirstName;
                LastName = obj.LastName;
                Phone = obj.Phone;
                CreatedBy = obj.CreatedBy;
                CreatedDateTime = obj.CreatedDateTime;
                ModifiedBy = obj.ModifiedBy;
                ModifiedDateTime = obj.ModifiedDateTime;
            }
        }

        /// <summary>
        /// Accepts letters, digits, dots, underscores and hyphens around the @ and needs at least
        /// one dot in the domain. RegularExpression treats null or empty as valid, so Email is
        /// optional.
        /// </summary>
        [RegularExpression(@"^[\d\w\._\-]+@([\d\w\._\-]+\.)+[\w]+$", ErrorMessage = "Email is invalid")]
        public string Email { get; set; }
        public byte[] Photo { get; set; }
        public string Role { get; set; }
        public bool? IsActive { get; set; }
        public string Login { get; set; }
        public bool AllowMobileApp { get; set; }
    }
}
