/*
 * Carries a new account's login, role and permission flags into CanteenContext.CreateAccount,
 * which writes each property to its own column of accounts; Login later reads six of the flags
 * back as an AccountPermission.
 */
using TaldaLix.Classes.enums;

namespace TaldaLix.Classes
{
    /// <summary>
    /// A login account as Components/AccountForm holds it, for CanteenContext.CreateAccount.
    /// </summary>
    public class Account
    {
        public string Username { get; set; }
        /// <summary>
        /// Held as typed; CreateAccount stores SHA2(Password, 256) and Login hashes its input the
        /// same way to compare.
        /// </summary>
        public string Password { get; set; }
        public AccountType AccountType { get; set; }
        /// <summary>
        /// Passed to the database as is, e.g. 2; null becomes SQL NULL.
        /// </summary>
        public object CanteenID { get; set; }
        public bool CanUpdateHasFreeMeal { get; set; }
        public bool CanUpdateHasOvertimeMeal { get; set; }
        public bool CanUpdateIsPresent { get; set; }
        public bool CanUpdateAllowOvertime { get; set; }
        public bool CanUpdateEntitledRegularMeal { get; set; }
        public bool CanUpdateEmployeeStatus { get; set; }
        public bool CanUpdateEmployeeInformation { get; set; }
        public bool CanDeleteEmployee { get; set; }
        public bool CanDownloadAttendance { get; set; }
        public bool CanUpdateMealEveryday { get; set; }
        public bool CanUploadEmployee { get; set; }
        public bool CanUploadOvertimeMeal { get; set; }
        public bool CanUploadIncentivesMeal { get; set; }
        public bool CanAddFingerprint { get; set; }
        public bool CanDeleteFingerprint { get; set; }
        public bool CanEditProfile { get; set; }
        public bool CanManageAccount { get; set; }
        public bool CanManageCanteen { get; set; }
        public bool CanManageFactories { get; set; }
    }
}
