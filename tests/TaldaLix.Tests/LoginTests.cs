/*
 * Checks CanteenContext.Login against the prepared sample account. Also checks that
 * FormCreateEmpCopy enables each entitlement box from the AccountPermission it is given.
 */
using TaldaLix.CanteenForms.Information;
using TaldaLix.Classes;
using TaldaLix.Context;
using Xunit;

namespace TaldaLix.Tests
{
    public class LoginTests
    {
        public LoginTests()
        {
            Db.Init();
        }

        [Fact]
        public void TheSampleAccountLogsInWithEveryPermission()
        {
            // A successful login returns the account's permissions, and a refused one returns
            // null.
            AccountPermission p = new CanteenContext().Login("admin", "admin");

            Assert.NotNull(p);
            Assert.True(p.HASFREEMEAL && p.ALLOWOT && p.ISPRESENT && p.MEALEVERYDAY && p.REGISTER && p.ACTIVE);
        }

        [Fact]
        public void AWrongPasswordOrUnknownUserIsRefused()
        {
            // A bad password and an unknown user are each tried, so a check that covers only one
            // of them fails.
            Assert.Null(new CanteenContext().Login("admin", "wrong"));
            Assert.Null(new CanteenContext().Login("nobody", "admin"));
        }

        [Fact]
        public void TheEntitlementBoxesFollowTheAccountsPermissions()
        {
            var permissions = new AccountPermission { HASFREEMEAL = true, ALLOWOT = false, ISPRESENT = true, MEALEVERYDAY = false, REGISTER = true, ACTIVE = false };

            using (var form = new FormCreateEmpCopy(permissions))
            {
                Assert.True(form.CheckBox_hasfreemeal.Enabled);
                Assert.False(form.CheckBox_allowot.Enabled);
                // The overtime-meal box is expected to be disabled together with the overtime box
                // when ALLOWOT is false.
                Assert.False(form.CheckBox_hasotmeal.Enabled);
                Assert.True(form.CheckBox_ispresent.Enabled);
                Assert.False(form.CheckBox_mealeveryday.Enabled);
                Assert.True(form.CheckBox_register.Enabled);
                // The status box follows ACTIVE.
                Assert.False(form.CheckBox_status.Enabled);
            }
        }
    }
}
