/*
 * Checks view models and entities through the DataAnnotations Validator by comparing the names of
 * the members that fail. Invalid runs every attribute and returns the failing names sorted, so the
 * expected arrays can be written alphabetically whatever order the attributes run in. Each test
 * first shows that a well-filled object gives no names. It then breaks chosen fields and lists
 * exactly the members expected to fail.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using BrilaLio.SelfCheckout.Entities.Models.Identity;
using BrilaLio.SelfCheckout.Entities.Models.Terminal;
using BrilaLio.SelfCheckout.Entities.ViewModels;

namespace BrilaLio.SelfCheckout.Entities.Tests
{
    /// <summary>Entered data checked through the data annotations.</summary>
    public class ValidationTests
    {
        private static string[] Invalid(object model)
        {
            var results = new List<ValidationResult>();
            // Passing true checks all attributes, not only Required; without it, the format rules
            // would go unreported. The bool result is ignored because the results list carries the
            // answer.
            Validator.TryValidateObject(model, new ValidationContext(model), results, true);
            // One result may name several members, so the names are flattened before sorting; a
            // member failing twice would appear twice.
            return results.SelectMany(r => r.MemberNames).OrderBy(n => n).ToArray();
        }

        /// <summary>
        /// Every field holds a value in its accepted form; this serves as the base for both the
        /// passing and the broken profile.
        /// </summary>
        private static UserProfileViewModel Profile() => new UserProfileViewModel { FirstName = "Ann", LastName = "Lee", Phone = "+38 (050) 123-45-67", Email = "ann.lee@shop.example.com", RFID = "0012-34", Password = "p1", Confirm = "p1" };

        [Fact]
        public void AProfileWithGoodValuesPassesAndEachBadValueIsNamed()
        {
            Assert.Empty(Invalid(Profile()));
            // A UserProfile with only two-letter names passes, so its other fields are optional.
            Assert.Empty(Invalid(new UserProfile { FirstName = "Al", LastName = "Li" }));

            var bad = Profile();
            // Each of these assignments breaks exactly one member, so the expected list has one
            // name per assignment; Confirm fails because it no longer matches Password.
            bad.FirstName = "A";
            bad.LastName = "  ";
            bad.Phone = "12345";
            bad.Email = "ann@shop";
            bad.RFID = "12ab";
            bad.Confirm = "p2";
            Assert.Equal(new[] { "Confirm", "Email", "FirstName", "LastName", "Phone", "RFID" }, Invalid(bad));

            // Password is reported as missing and Confirm as not matching it; the unset Phone,
            // Email and RFID are not named, so they are optional.
            Assert.Equal(new[] { "Confirm", "Password" }, Invalid(new UserProfileViewModel { FirstName = "Ann", LastName = "Lee", Confirm = "x" }));
        }

        [Fact]
        public void UserNeedsEveryRequiredFieldAndMatchingPasswords()
        {
            var user = new UserViewModel { Login = "ann", Password = "secret", ConfirmPassword = "secret", FirstName = "Ann", LastName = "Lee", Role = "User" };
            Assert.Empty(Invalid(user));

            user.ConfirmPassword = "other";
            user.Role = null;
            // A null Role fails Required, and the changed confirmation no longer matches.
            Assert.Equal(new[] { "ConfirmPassword", "Role" }, Invalid(user));
            // An otherwise empty model names every required field plus the mismatched
            // confirmation.
            Assert.Equal(new[] { "ConfirmPassword", "FirstName", "LastName", "Login", "Password", "Role" }, Invalid(new UserViewModel { ConfirmPassword = "x" }));
        }

        [Fact]
        public void StoreSettingsCheckEmailPhoneAndTin()
        {
            var settings = new StoreSettingsViewModel { TradeMark = "TM", Name = "Shop", Address = "Main st. 1", Email = "shop@mail.example", Phone = "0501234567", TIN = "1234567890", Logo = "logo.png", Currency = "EUR", DefaultLanguage = Guid.NewGuid() };
            Assert.Empty(Invalid(settings));

            settings.Email = "shop at mail";
            settings.Phone = "050-123";
            settings.TIN = "12AB";
            Assert.Equal(new[] { "Email", "Phone", "TIN" }, Invalid(settings));
        }

        [Fact]
        public void LoginTerminalAndPasswordResetRules()
        {
            Assert.Empty(Invalid(new LoginViewModel { Username = "ann", Password = "p" }));
            // A whitespace-only Username counts as missing, just like the unset Password.
            Assert.Equal(new[] { "Password", "Username" }, Invalid(new LoginViewModel { Username = " " }));

            Assert.Empty(Invalid(new Terminal { SerialNumber = "S1", DisplayName = "T1", Model = "M" }));
            // A Terminal needs only its serial number, display name and model.
            Assert.Equal(new[] { "DisplayName", "Model", "SerialNumber" }, Invalid(new Terminal()));

            Assert.Empty(Invalid(new ResetPasswordViewModel { ResetNewPassword = "a", ConfirmPassword = "a" }));
            // When the passwords differ, only the confirmation is named, not the new password.
            Assert.Equal(new[] { "ConfirmPassword" }, Invalid(new ResetPasswordViewModel { ResetNewPassword = "a", ConfirmPassword = "b" }));
        }
    }
}
