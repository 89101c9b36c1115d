/*
 * Tests AccountForm's role presets and hand-set boxes, the canteen ID a CSCANTEEN account gets,
 * and a store-then-login round trip through CanteenContext.
 */
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using TaldaLix.CanteenForms.Accounts;
using TaldaLix.Classes;
using TaldaLix.Classes.enums;
using TaldaLix.Components;
using TaldaLix.Context;
using Xunit;

namespace TaldaLix.Tests
{
    public class AccountTests
    {
        public AccountTests()
        {
            Db.Init();
        }

        /// <summary>
        /// Reads the nineteen permission properties as a string of 1s and 0s, first CanEditProfile,
        /// last CanManageFactories, so each preset can be compared in one assertion.
        /// </summary>
        private static string Boxes(AccountForm f)
        {
            return string.Join("", new[] { f.CanEditProfile, f.CanUpdateEmployeeInformation, f.CanDeleteEmployee, f.CanUpdateIsPresent,
                f.CanUpdateMealEveryday, f.CanUpdateEntitledRegularMeal, f.CanUpdateHasOvertimeMeal, f.CanUpdateAllowOvertime,
                f.CanUpdateHasFreeMeal, f.CanAddFingerprint, f.CanDeleteFingerprint, f.CanUpdateEmployeeStatus, f.CanUploadIncentivesMeal,
                f.CanUploadEmployee, f.CanUploadOvertimeMeal, f.CanDownloadAttendance, f.CanManageAccount, f.CanManageCanteen,
                f.CanManageFactories }.Select(b => b ? "1" : "0"));
        }

        [Fact]
        public void EachRoleSetsItsPreset()
        {
            using (var f = new AccountForm())
            {
                f.AccountType = AccountType.ITDADMIN;
                Assert.Equal("1111111111111111111", Boxes(f));
                f.AccountType = AccountType.HRDUSER;
                // HRDUSER differs from HRDADMIN only in the third digit, CanDeleteEmployee; both
                // clear CanUploadEmployee (digit 14) and the three manage boxes.
                Assert.Equal("1101111111111011000", Boxes(f));
                f.AccountType = AccountType.ITDADMIN;
                Assert.Equal("1111111111111111111", Boxes(f));
                f.AccountType = AccountType.HRDADMIN;
                Assert.Equal("1111111111111011000", Boxes(f));
                f.AccountType = AccountType.ACCOUNTING;
                Assert.Equal("0000000000000000000", Boxes(f));
            }
        }

        [Fact]
        public void WithChangeCheckedARoleChangeKeepsTheManualValues()
        {
            using (var f = new AccountForm())
            {
                // With ChangePermission on, the role change is expected to leave the boxes as set
                // by hand, so only the last digit, CanManageFactories, is 1.
                f.ChangePermission = true;
                f.CanManageFactories = true;
                f.AccountType = AccountType.HRDUSER;
                Assert.Equal("0000000000000000001", Boxes(f));
            }
        }

        [Fact]
        public void CscanteenGetsTheCanteenListFromTheDatabase()
        {
            using (var dialog = new FormCreateAccount())
            {
                dialog.Show();
                dialog.accountForm.AccountType = AccountType.CSCANTEEN;
                // The canteen ID is filled in later, so the loop pumps window messages until
                // CanteenID is set or 20 seconds pass.
                var wait = Stopwatch.StartNew();
                while (dialog.accountForm.CanteenID == null && wait.ElapsedMilliseconds < 20000) Application.DoEvents();
                Assert.Equal(Db.Query("SELECT ID FROM canteens WHERE CANTEEN = 'Main Canteen'").Rows[0][0], dialog.accountForm.CanteenID);
            }
        }

        [Fact]
        public void AStoredAccountLogsInWithItsPermissionsAndItsNameIsNotTakenTwice()
        {
            // Only some flags are set; the rest default to false, which the CANEDITPROFILE check
            // below relies on.
            var account = new Account
            {
                Username = Db.UniqueId("cook"), Password = "pw1", AccountType = AccountType.CSCANTEEN, CanteenID = 2,
                CanUpdateHasFreeMeal = true, CanUpdateAllowOvertime = false, CanUpdateIsPresent = true,
                CanUpdateMealEveryday = false, CanUpdateEntitledRegularMeal = true, CanUpdateEmployeeStatus = false, CanManageFactories = true
            };
            var context = new CanteenContext();

            Assert.True(context.CreateAccount(account).IsSuccess);

            AccountPermission p = context.Login(account.Username, "pw1");
            // The six AccountPermission values in order follow the flags set above, showing Login
            // maps each column to the right property.
            Assert.Equal("True False True False True False", string.Join(" ", p.HASFREEMEAL, p.ALLOWOT, p.ISPRESENT, p.MEALEVERYDAY, p.REGISTER, p.ACTIVE));
            // + 0 turns the stored flags into numbers, so the row reads CSCANTEEN 2 1 0: the enum
            // name, the canteen ID, CanManageFactories set and CanEditProfile left false.
            Assert.Equal("CSCANTEEN 2 1 0", string.Join(" ", Db.Query("SELECT ACCOUNTTYPE, CANTEENID, CANMANAGEFACTORIES + 0, CANEDITPROFILE + 0 FROM accounts WHERE USERNAME = @p0",
                account.Username).Rows[0].ItemArray));
            Assert.False(context.CreateAccount(account).IsSuccess);
        }
    }
}
