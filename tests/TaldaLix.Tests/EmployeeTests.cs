/*
 * Drives the employee form's incentive buttons and the fingerprint dialog directly. It then stores
 * an enrolled template through CanteenContext and reads it back.
 */
using System;
using System.IO;
using TaldaLix.CanteenForms.BioAc;
using TaldaLix.CanteenForms.Information;
using TaldaLix.Classes;
using TaldaLix.Classes.enums;
using TaldaLix.Context;
using Xunit;

namespace TaldaLix.Tests
{
    public class EmployeeTests
    {
        public EmployeeTests()
        {
            Db.Init();
        }

        [Fact]
        public void IncentivesPlusAndMinusCountAndStopAtZero()
        {
            using (var form = new FormCreateEmpCopy(new AccountPermission()))
            {
                // PerformClick raises Click only on a button that can be selected, and that needs
                // the form to be shown.
                form.Show();
                form.Button7.PerformClick();
                // Button7 is the minus button, and pressing it at zero leaves 0. Two presses of
                // Button8 and then one of Button7 give 2 − 1 = 1.
                Assert.Equal("0", form.TextBox_icentives.Text);
                form.Button8.PerformClick();
                form.Button8.PerformClick();
                form.Button7.PerformClick();
                Assert.Equal("1", form.TextBox_icentives.Text);
            }
        }

        [Fact]
        public void AnEnrolledFingerComesBackFromTheDialogAndIsStoredAndNoFingerGivesNone()
        {
            string finger = Path.GetTempFileName();
            File.WriteAllText(finger, "TEMPLATE-" + Db.UniqueId("F"));
            // ZKFP_FINGER names the file whose text the dialog is expected to return as the
            // template. The unique suffix makes each run's template differ.
            Environment.SetEnvironmentVariable("ZKFP_FINGER", finger);
            var employee = new Employee
            {
                EMPLOYEEID = Db.UniqueId("F"), FIRSTNAME = "ANA", LASTNAME = "REYES", DEPARTMENT = "CUTTING",
                SECTION = "LINE2", FACTORY = "SEW", SHIFT = Shifting.Day
            };
            using (var dialog = new FormFingerprint())
            {
                dialog.Show();
                dialog.button_save.PerformClick();
                Assert.True(dialog.Saved);
                employee.FINGERPRINT = dialog.GetTemplate;
            }

            Assert.True(new CanteenContext().CreateEmployee(employee).IsSuccess);
            // The stored FINGERPRINT must equal the file's text exactly.
            Assert.Equal(File.ReadAllText(finger), Db.Query("SELECT FINGERPRINT FROM employees WHERE EMPLOYEEID = @p0", employee.EMPLOYEEID).Rows[0][0]);

            // With the file gone, just showing a new dialog is expected to give no template and a
            // failure status.
            File.Delete(finger);
            using (var dialog = new FormFingerprint())
            {
                dialog.Show();
                Assert.Null(dialog.GetTemplate);
                Assert.Equal("Fingerprint enrollment failed.", dialog.label_status.Text);
            }
        }
    }
}
