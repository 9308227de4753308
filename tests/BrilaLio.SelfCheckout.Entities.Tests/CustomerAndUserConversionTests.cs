/*
 * Checks how customers, users, terminal users and profiles map between models and view models,
 * including which fields each mapping drops or rejects. Each fact builds a source object, converts
 * it and compares tuples of fields, so a field that is renamed or newly mapped shows up as a tuple
 * mismatch.
 */
using System;
using System.Collections.Generic;
using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.Models;
using BrilaLio.SelfCheckout.Entities.Models.Identity;
using BrilaLio.SelfCheckout.Entities.ViewModels;

namespace BrilaLio.SelfCheckout.Entities.Tests
{
    /// <summary>Customers and users between models and view models.</summary>
    public class CustomerAndUserConversionTests
    {
        [Fact]
        public void ConvertsACustomerBothWaysAndClonesIt()
        {
            var customer = new Customer { Id = Guid.NewGuid(), CardNumber = "C-1", FullName = "Ann Lee", DiscountPercent = 5, Bonuses = 10m, Wallet = 2.5m, PhoneNumber = "+100" };

            var model = new CustomerViewModel(customer);
            var back = model.ToCustomer();
            var clone = model.Clone();
            clone.Name = "Bob";

            Assert.Equal(customer.Id, model.Id);
            Assert.Equal("C-1", model.CustomerId);
            Assert.Equal("Ann Lee", model.Name);
            // CardNumber becomes CustomerId and FullName becomes Name, and ToCustomer restores
            // every field except Id, which the next line shows staying Guid.Empty.
            Assert.Equal(("C-1", "Ann Lee", 5.0, 10m, 2.5m, "+100"), (back.CardNumber, back.FullName, back.DiscountPercent, back.Bonuses, back.Wallet, back.PhoneNumber));
            Assert.Equal(Guid.Empty, back.Id);
            // The clone keeps Id and Bonuses, and renaming it leaves the original's Name
            // unchanged, so Clone returns a separate object.
            Assert.Equal(customer.Id, clone.Id);
            Assert.Equal(10m, clone.Bonuses);
            Assert.Equal("Ann Lee", model.Name);
            // The constructor dereferences the customer, so null throws NullReferenceException
            // rather than an argument exception.
            Assert.Throws<NullReferenceException>(() => new CustomerViewModel(null));
        }

        [Fact]
        public void ConvertsAUserBothWaysByRoleName()
        {
            var user = new User { Id = Guid.NewGuid(), Login = "ann", Password = "secret", ConfirmPassword = "secret", FirstName = "Ann", LastName = "Lee", RFID = "123", AllowMobileApp = true, Role = RoleType.SuperUser, Disabled = true };

            var model = new UserViewModel(user);
            // Role becomes the enum member's name, SuperUser, and ConfirmPassword is carried into
            // the view model.
            Assert.Equal("SuperUser", model.Role);
            Assert.Equal("secret", model.ConfirmPassword);

            // ToUser matches the role name without regard to case: lowercase user gives
            // RoleType.User.
            model.Role = "user";
            var back = model.ToUser();
            Assert.Equal(RoleType.User, back.Role);
            Assert.Equal((user.Id, "ann", "secret", "Ann", "Lee", "123", true, true), (back.Id, back.Login, back.Password, back.FirstName, back.LastName, back.RFID, back.AllowMobileApp, back.Disabled));
            // ConfirmPassword is not copied back, so it stays null.
            Assert.Null(back.ConfirmPassword);

            // An undefined value such as 9 gives a null Role, not its number.
            Assert.Null(new UserViewModel(new User { Role = (RoleType)9 }).Role);
            model.Role = "Cashier";
            // A name that matches no RoleType member makes ToUser throw ArgumentException.
            Assert.Throws<ArgumentException>(() => model.ToUser());
        }

        [Fact]
        public void TerminalUserTakesTheFirstRole()
        {
            var auth = new IdentityAuthModel { Id = Guid.NewGuid(), FirstName = "Ann", LastName = "Lee", Roles = new HashSet<string> { "Admin" }, UserPermissions = UserPermissions.CashControl | UserPermissions.ShiftControl };

            var info = new TerminalUserInfoViewModel(auth);

            Assert.Equal(auth.Id, info.Id);
            Assert.Equal("Ann", info.FirstName);
            // With a single entry in Roles, Role is that entry, and the permission flags combined
            // with | come through unchanged.
            Assert.Equal("Admin", info.Role);
            Assert.Equal(UserPermissions.CashControl | UserPermissions.ShiftControl, info.UserPermissions);
            auth.Roles.Clear();
            // An empty set gives a null Role, while a null set throws ArgumentNullException.
            Assert.Null(new TerminalUserInfoViewModel(auth).Role);
            auth.Roles = null;
            Assert.Throws<ArgumentNullException>(() => new TerminalUserInfoViewModel(auth));
        }

        [Fact]
        public void ProfileCopiesTheBaseProfile()
        {
            var source = new UserProfileBase { UserId = Guid.NewGuid(), FirstName = "Ann", LastName = "Lee", Phone = "+1 234 567 8901", CreatedBy = Guid.NewGuid(), CreatedDateTime = new DateTime(2026, 1, 1), ModifiedBy = Guid.NewGuid(), ModifiedDateTime = new DateTime(2026, 2, 1) };

            var profile = new UserProfile(source);

            Assert.Equal((source.UserId, "Ann", "Lee", source.Phone), (profile.UserId, profile.FirstName, profile.LastName, profile.Phone));
            Assert.Equal((source.CreatedBy, source.CreatedDateTime, source.ModifiedBy, source.ModifiedDateTime), (profile.CreatedBy, profile.CreatedDateTime, profile.ModifiedBy, profile.ModifiedDateTime));
            // Login is not filled from the base profile, so it stays null.
            Assert.Null(profile.Login);
            // Unlike CustomerViewModel, a null source gives an empty profile instead of throwing.
            Assert.Null(new UserProfile(null).FirstName);
        }
    }
}
