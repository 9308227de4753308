/*
 * Form model for creating or editing a user, checked by data annotations, that converts to and
 * from the User entity. Role travels as the enum member's name: the constructor turns the RoleType
 * into its name, and ToUser parses it back, ignoring case.
 */
using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.Models.Identity;
using System;
using System.ComponentModel.DataAnnotations;

namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class UserViewModel
    {
        public Guid Id { get; set; }

        [Required(ErrorMessage = "Login is required")]
        public string Login { get; set; }

        /// <summary>
        /// DataType only marks the field as a password for display; Required is the check enforced
        /// here.
        /// </summary>
        [Required(ErrorMessage = "Password must be at least 6 characters")]
        [DataType(DataType.Password)]
        public string Password { get; set; }

        [Required(ErrorMessage = "Confirm Password is required")]
        [DataType(DataType.Password)]
        [Compare("Password", ErrorMessage = "'Password' and 'Confirm Password' do not match.")]
        public string ConfirmPassword { get; set; }

        [Required(ErrorMessage = "First name is required")]
        public string FirstName { get; set; }

        [Required(ErrorMessage = "Last name is required")]
        public string LastName { get; set; }

        public string RFID { get; set; }

        public bool AllowMobileApp { get; set; }

        [Required(ErrorMessage = "Role is required")]
        public string Role { get; set; }

        public bool Disabled { get; set; }

        public UserViewModel()
        { }

        /// <summary>
        /// Copies ConfirmPassword from the user, though ToUser does not set it back on the entity.
        /// </summary>
        public UserViewModel(User user)
        {
            Id = user.Id;
            Login = user.Login;
            Password = user.Password;
            ConfirmPassword = user.ConfirmPassword;
            FirstName = user.FirstName;
            LastName = user.LastName;
            RFID = user.RFID;
            AllowMobileApp = user.AllowMobileApp;
            // Enum.GetName returns null when user.Role matches no defined RoleType value, which
            // leaves Role null.
            Role = Enum.GetName(typeof(RoleType), user.Role);
            Disabled = user.Disabled;
        }

        /// <summary>
        /// Enum.Parse ignores case here, so names differing only in case give the same member, and
        /// a numeric string also parses, even to an undefined value; a null Role throws
        /// ArgumentNullException and an unknown name throws ArgumentException.
        /// </summary>
        public User ToUser()
        {
            return new User
            {
                Id = Id,
                Login = Login,
                Password = Password,
                FirstName = FirstName,
                LastName = LastName,
                RFID = RFID,
                AllowMobileApp = AllowMobileApp,
                Role = (RoleType)Enum.Parse(typeof(RoleType), Role, true),
                Disabled = Disabled,
            };
        }
    }
}
