/*
 * Input for resetting a user's password; the Compare attribute fails validation when the
 * confirmation differs from the new password.
 */
using System.ComponentModel.DataAnnotations;

namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class ResetPasswordViewModel
    {
        public string Id { get; set; }

        public string ResetNewPassword { get; set; }

        [Compare("ResetNewPassword")]
        public string ConfirmPassword { get; set; }
    }
}
