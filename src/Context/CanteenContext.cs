/*
 * Every public method builds a fresh QueryHandler from the current settings, so each call opens
 * its own connection and no state is kept between calls. Reads go through Select, which turns a
 * failed query into an exception, while writes go through Execute, which only logs and leaves the
 * caller to check IsSuccess. Passwords are never compared in C#: CreateAccount stores SHA2(...,
 * 256) of the text and Login matches against the same expression. SaveAttendance sends every log
 * as a parameter set of one statement, so QueryHandler runs them in a single transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using LORVARASeldadorLibrary.API.Handlers;
using TaldaLix.Classes;

namespace TaldaLix.Context
{
    /// <summary>
    /// The program's reads and writes on its MariaDB database. A list that cannot be read throws
    /// after its message is logged; a write answers with the QueryHandler.
    /// </summary>
    public class CanteenContext
    {
        /// <summary>
        /// Read when the context connects, so it follows the settings that Program.CheckRegistry
        /// copies from the registry.
        /// </summary>
        private QueryHandler Connect()
        {
            // Settings.Default is read on every call rather than cached, so a change to SERVER,
            // DB, USER or PASSWORD applies to the next query.
            Properties.Settings settings = Properties.Settings.Default;
            // The handler only stores this string; each Select or Execute opens and closes its own
            // MySqlConnection with it.
            return new QueryHandler(string.Format("Server={0};Database={1};User ID={2};Password={3}",
                settings.SERVER, settings.DB, settings.USER, settings.PASSWORD));
        }

        /// <summary>
        /// A null parameter dictionary is allowed; the command then runs with no parameters.
        /// </summary>
        private DataTable Select(string sql, Dictionary<string, object> parameters = null)
        {
            QueryHandler q = Connect();
            DataTable table = q.Select(sql, parameters);
            // QueryHandler.Select returns null on failure, so checking IsSuccess here keeps
            // callers such as Login and ListMachines from reading Rows on a null table.
            if (!q.IsSuccess)
            {
                Log.WriteLog(q.ErrorMessage);
                throw new Exception(q.ErrorMessage);
            }
            return table;
        }

        /// <summary>
        /// params lets one dictionary pass as a one-element array; each set runs the same SQL once
        /// inside one transaction, and an empty array runs nothing yet still succeeds.
        /// </summary>
        private QueryHandler Execute(string sql, params Dictionary<string, object>[] parameterSets)
        {
            QueryHandler q = Connect().Execute(sql, parameterSets);
            // A failed write does not throw; the message is logged and also stays in ErrorMessage
            // for the caller.
            if (!q.IsSuccess) Log.WriteLog(q.ErrorMessage);
            return q;
        }

        public DataTable ListFactories()
        {
            return Select("SELECT NAME FROM factories ORDER BY NAME");
        }

        /// <summary>
        /// ID and CANTEEN per row, sorted by canteen name; ID is the key the account tests compare
        /// against CanteenID.
        /// </summary>
        public DataTable ListCanteens()
        {
            return Select("SELECT ID, CANTEEN FROM canteens ORDER BY CANTEEN");
        }

        /// <summary>
        /// A second employee with the same EMPLOYEEID is refused with the server's message.
        /// </summary>
        public QueryHandler CreateEmployee(Employee employee)
        {
            // SHIFT is written as the enum name, e.g. Shifting.NoShift as NoShift; a null Acnos or
            // FINGERPRINT reaches the database as NULL because QueryHandler swaps null for
            // DBNull.Value.
            return Execute("INSERT INTO employees (EMPLOYEEID, FIRSTNAME, LASTNAME, DEPARTMENT, SECTION, FACTORY, INCENTIVES, SHIFT, " +
                "REGEMP, HASOTMEAL, ALLOWOT, MEALEVERYDAY, ISPRESENT, HASFREEMEAL, STATUS, ACNOS, FINGERPRINT) VALUES (@EMPLOYEEID, @FIRSTNAME, " +
                "@LASTNAME, @DEPARTMENT, @SECTION, @FACTORY, @INCENTIVES, @SHIFT, @REGEMP, @HASOTMEAL, @ALLOWOT, @MEALEVERYDAY, " +
                "@ISPRESENT, @HASFREEMEAL, @STATUS, @ACNOS, @FINGERPRINT)",
                new Dictionary<string, object>
                {
                    { "@EMPLOYEEID", employee.EMPLOYEEID }, { "@FIRSTNAME", employee.FIRSTNAME },
                    { "@LASTNAME", employee.LASTNAME }, { "@DEPARTMENT", employee.DEPARTMENT },
                    { "@SECTION", employee.SECTION }, { "@FACTORY", employee.FACTORY },
                    { "@INCENTIVES", employee.INCENTIVES }, { "@SHIFT", employee.SHIFT.ToString() },
                    { "@REGEMP", employee.REGEMP }, { "@HASOTMEAL", employee.HASOTMEAL },
                    { "@ALLOWOT", employee.ALLOWOT }, { "@MEALEVERYDAY", employee.MEALEVERYDAY },
                    { "@ISPRESENT", employee.ISPRESENT }, { "@HASFREEMEAL", employee.HASFREEMEAL },
                    { "@STATUS", employee.STATUS }, { "@ACNOS", employee.Acnos },
                    { "@FINGERPRINT", employee.FINGERPRINT }
                });
        }

        /// <summary>
        /// Stores the account with its password hashed as Login compares it; an existing user name
        /// is refused with the server's message.
        /// </summary>
        public QueryHandler CreateAccount(Account account)
        {
            // The server computes the hash inside the statement, so the plain password travels as
            // a parameter and only its SHA-256 hex digest is stored; ACCOUNTTYPE gets the enum
            // name, e.g. CSCANTEEN.
            return Execute("INSERT INTO accounts (USERNAME, PASSWORD, ACCOUNTTYPE, CANTEENID, CANUPDATEHASFREEMEAL, CANUPDATEALLOWOVERTIME, " +
                "CANUPDATEISPRESENT, CANUPDATEMEALEVERYDAY, CANUPDATEENTITLEDREGULARMEAL, CANUPDATEEMPLOYEESTATUS, " +
                "CANEDITPROFILE, CANUPDATEEMPLOYEEINFORMATION, CANDELETEEMPLOYEE, CANUPDATEHASOVERTIMEMEAL, " +
                "CANADDFINGERPRINT, CANDELETEFINGERPRINT, CANUPLOADINCENTIVESMEAL, CANUPLOADEMPLOYEE, " +
                "CANUPLOADOVERTIMEMEAL, CANDOWNLOADATTENDANCE, CANMANAGEACCOUNT, CANMANAGECANTEEN, CANMANAGEFACTORIES) " +
                "VALUES (@USERNAME, SHA2(@PASSWORD, 256), @ACCOUNTTYPE, @CANTEENID, @CANUPDATEHASFREEMEAL, " +
                "@CANUPDATEALLOWOVERTIME, @CANUPDATEISPRESENT, @CANUPDATEMEALEVERYDAY, @CANUPDATEENTITLEDREGULARMEAL, " +
                "@CANUPDATEEMPLOYEESTATUS, @CANEDITPROFILE, @CANUPDATEEMPLOYEEINFORMATION, @CANDELETEEMPLOYEE, " +
                "@CANUPDATEHASOVERTIMEMEAL, @CANADDFINGERPRINT, @CANDELETEFINGERPRINT, @CANUPLOADINCENTIVESMEAL, " +
                "@CANUPLOADEMPLOYEE, @CANUPLOADOVERTIMEMEAL, @CANDOWNLOADATTENDANCE, @CANMANAGEACCOUNT, " +
                "@CANMANAGECANTEEN, @CANMANAGEFACTORIES)",
                new Dictionary<string, object>
                {
                    { "@USERNAME", account.Username }, { "@PASSWORD", account.Password },
                    { "@ACCOUNTTYPE", account.AccountType.ToString() }, { "@CANTEENID", account.CanteenID },
                    { "@CANUPDATEHASFREEMEAL", account.CanUpdateHasFreeMeal }, { "@CANUPDATEALLOWOVERTIME", account.CanUpdateAllowOvertime },
                    { "@CANUPDATEISPRESENT", account.CanUpdateIsPresent }, { "@CANUPDATEMEALEVERYDAY", account.CanUpdateMealEveryday },
                    { "@CANUPDATEENTITLEDREGULARMEAL", account.CanUpdateEntitledRegularMeal }, { "@CANUPDATEEMPLOYEESTATUS", account.CanUpdateEmployeeStatus },
                    { "@CANEDITPROFILE", account.CanEditProfile }, { "@CANUPDATEEMPLOYEEINFORMATION", account.CanUpdateEmployeeInformation },
                    { "@CANDELETEEMPLOYEE", account.CanDeleteEmployee }, { "@CANUPDATEHASOVERTIMEMEAL", account.CanUpdateHasOvertimeMeal },
                    { "@CANADDFINGERPRINT", account.CanAddFingerprint }, { "@CANDELETEFINGERPRINT", account.CanDeleteFingerprint },
                    { "@CANUPLOADINCENTIVESMEAL", account.CanUploadIncentivesMeal }, { "@CANUPLOADEMPLOYEE", account.CanUploadEmployee },
                    { "@CANUPLOADOVERTIMEMEAL", account.CanUploadOvertimeMeal }, { "@CANDOWNLOADATTENDANCE", account.CanDownloadAttendance },
                    { "@CANMANAGEACCOUNT", account.CanManageAccount }, { "@CANMANAGECANTEEN", account.CanManageCanteen },
                    { "@CANMANAGEFACTORIES", account.CanManageFactories }
                });
        }

        /// <summary>
        /// The account's permissions, or null when the user name and password match no account.
        /// </summary>
        public AccountPermission Login(string username, string password)
        {
            // Only the six CANUPDATE flags that make up AccountPermission are read; flags such as
            // CANMANAGEFACTORIES are stored but not returned here. A wrong password hashes
            // differently and matches no row.
            DataTable table = Select("SELECT CANUPDATEHASFREEMEAL, CANUPDATEALLOWOVERTIME, CANUPDATEISPRESENT, CANUPDATEMEALEVERYDAY, " +
                "CANUPDATEENTITLEDREGULARMEAL, CANUPDATEEMPLOYEESTATUS FROM accounts WHERE USERNAME = @USERNAME AND PASSWORD = SHA2(@PASSWORD, 256)",
                new Dictionary<string, object> { { "@USERNAME", username }, { "@PASSWORD", password } });
            // Callers must handle null: it means no row matched, not a failed query, which throws
            // in Select.
            if (table.Rows.Count == 0) return null;
            // Only the first matching row is used.
            DataRow row = table.Rows[0];
            // Convert.ToBoolean accepts the column whether it comes back as a bool or a number,
            // e.g. 1 gives true; CANUPDATEENTITLEDREGULARMEAL becomes REGISTER and
            // CANUPDATEEMPLOYEESTATUS becomes ACTIVE.
            return new AccountPermission
            {
                HASFREEMEAL = Convert.ToBoolean(row["CANUPDATEHASFREEMEAL"]),
                ALLOWOT = Convert.ToBoolean(row["CANUPDATEALLOWOVERTIME"]),
                ISPRESENT = Convert.ToBoolean(row["CANUPDATEISPRESENT"]),
                MEALEVERYDAY = Convert.ToBoolean(row["CANUPDATEMEALEVERYDAY"]),
                REGISTER = Convert.ToBoolean(row["CANUPDATEENTITLEDREGULARMEAL"]),
                ACTIVE = Convert.ToBoolean(row["CANUPDATEEMPLOYEESTATUS"])
            };
        }

        /// <summary>
        /// The list keeps the database's IPADDRESS order.
        /// </summary>
        public List<BioMetrixMachine> ListMachines()
        {
            List<BioMetrixMachine> machines = new List<BioMetrixMachine>();
            foreach (DataRow row in Select("SELECT IPADDRESS FROM machines ORDER BY IPADDRESS").Rows)
                machines.Add(new BioMetrixMachine { IpAddress = row["IPADDRESS"].ToString() });
            return machines;
        }

        /// <summary>
        /// Stores the downloaded records; a record that is already stored is not stored again.
        /// </summary>
        public QueryHandler SaveAttendance(List<MachineLog> logs)
        {
            // INSERT IGNORE skips a row the table's keys reject as a duplicate instead of failing,
            // so saving the same logs twice still succeeds; ConvertAll makes one parameter set per
            // log, all run in one transaction, and an empty list stores nothing and succeeds.
            return Execute("INSERT IGNORE INTO attendance (LOGTIME, ENROLLNO, MACHINENO, VERIFYMODE, IPADDRESS, FACTORY) " +
                "VALUES (@LOGTIME, @ENROLLNO, @MACHINENO, @VERIFYMODE, @IPADDRESS, @FACTORY)",
                logs.ConvertAll(log => new Dictionary<string, object>
                {
                    { "@LOGTIME", log.LogTime }, { "@ENROLLNO", log.EnrollNo }, { "@MACHINENO", log.MachineNo },
                    { "@VERIFYMODE", log.VerifyMode }, { "@IPADDRESS", log.IpAddress }, { "@FACTORY", log.Factory }
                }).ToArray());
        }
    }
}
