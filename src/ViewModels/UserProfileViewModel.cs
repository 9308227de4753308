/*
 * Profile form model that adds RFID, password and confirmation fields with validation on top of
 * UserProfile.
 */
using System.ComponentModel.DataAnnotations;
using BrilaLio.SelfCheckout.Entities.Models.Identity;

namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class UserProfileViewModel : UserProfile
    {
        /// <summary>
        /// Any string without ASCII Latin letters passes, e.g. digits and punctuation; the
        /// attribute treats null or empty values as valid.
        /// </summary>
        [RegularExpression("^[^a-zA-Z]+$", ErrorMessage = "Do not use letters in the RFID name.")]
        public string RFID { get; set; }

        [Required(ErrorMessage = "Password is required")]
        public string Password { get; set; }

        [Required(ErrorMessage = "Confirm Password is required")]
        [Compare("Password", ErrorMessage = "'Password' and 'Confirm Password' do not match.")]
        public string Confirm { get; set; }
    }
}
