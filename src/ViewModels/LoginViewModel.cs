/*
 * Both fields fail data annotation validation when null, empty or whitespace. DataType.Password
 * only marks the field for display and does not validate it.
 */
using System.ComponentModel.DataAnnotations;

namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class LoginViewModel
    {
        [Required]
        public string Username { get; set; }

        [Required]
        [DataType(DataType.Password)]
        public string Password { get; set; }
    }
}
