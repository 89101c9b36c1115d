/*
 * Checks that CanteenContext writes an employee with every field intact, refuses a second employee
 * with an existing ID, and returns factory and canteen tables with the columns the forms bind.
 * Each test reads the results back through Db.Query from the same database.
 */
using System.Data;
using System.Linq;
using TaldaLix.Classes;
using TaldaLix.Classes.enums;
using TaldaLix.Context;
using Xunit;

namespace TaldaLix.Tests
{
    public class ContextTests
    {
        public ContextTests()
        {
            // Touches Db so that its static constructor has run CheckRegistry before any context
            // opens a connection.
            Db.Init();
        }

        private static Employee NewEmployee()
        {
            // UniqueId gives each call a fresh ID, so rows left from earlier runs cannot clash.
            // The flags alternate between true and false, so a swapped column shows up in the
            // checks below.
            return new Employee
            {
                EMPLOYEEID = Db.UniqueId("T"), FIRSTNAME = "JUAN", LASTNAME = "CRUZ", DEPARTMENT = "SEWING",
                SECTION = "LINE1", FACTORY = "SEW", INCENTIVES = 2, SHIFT = Shifting.Night, REGEMP = true,
                HASOTMEAL = false, ALLOWOT = true, MEALEVERYDAY = false, ISPRESENT = true, HASFREEMEAL = false,
                STATUS = true, Acnos = "1001, 1002"
            };
        }

        [Fact]
        public void CreateEmployeeStoresEveryValue()
        {
            Employee employee = NewEmployee();

            Assert.True(new CanteenContext().CreateEmployee(employee).IsSuccess);

            DataRow row = Db.Query("SELECT * FROM employees WHERE EMPLOYEEID = @p0", employee.EMPLOYEEID).Rows[0];
            // SHIFT is expected back as the enum name, and ACNOS as the exact text given.
            Assert.Equal("JUAN CRUZ SEWING LINE1 SEW 2 Night 1001, 1002",
                string.Join(" ", row["FIRSTNAME"], row["LASTNAME"], row["DEPARTMENT"], row["SECTION"], row["FACTORY"],
                    row["INCENTIVES"], row["SHIFT"], row["ACNOS"]));
            // The flags are read as 1 or 0 in field order, so 1 0 1 0 1 0 1 mirrors the true,
            // false pattern set in NewEmployee.
            Assert.Equal("1 0 1 0 1 0 1", string.Join(" ", System.Convert.ToInt32(row["REGEMP"]), System.Convert.ToInt32(row["HASOTMEAL"]),
                System.Convert.ToInt32(row["ALLOWOT"]), System.Convert.ToInt32(row["MEALEVERYDAY"]), System.Convert.ToInt32(row["ISPRESENT"]),
                System.Convert.ToInt32(row["HASFREEMEAL"]), System.Convert.ToInt32(row["STATUS"])));
        }

        [Fact]
        public void ASecondEmployeeWithTheSameIdIsRefusedWithTheServersMessage()
        {
            Employee employee = NewEmployee();
            CanteenContext context = new CanteenContext();
            Assert.True(context.CreateEmployee(employee).IsSuccess);

            // The ID is reused with a changed name, to show that the second insert neither
            // succeeds nor overwrites.
            employee.FIRSTNAME = "PEDRO";
            var q = context.CreateEmployee(employee);

            Assert.False(q.IsSuccess);
            // The error is expected to carry the server's duplicate-key text naming the ID.
            Assert.Contains("Duplicate entry '" + employee.EMPLOYEEID + "'", q.ErrorMessage);
            Assert.Equal("JUAN", Db.Query("SELECT FIRSTNAME FROM employees WHERE EMPLOYEEID = @p0", employee.EMPLOYEEID).Rows[0][0]);
        }

        [Fact]
        public void TheListsHaveTheColumnsTheirControlsBind()
        {
            DataTable factories = new CanteenContext().ListFactories();
            DataTable canteens = new CanteenContext().ListCanteens();

            Assert.Contains(factories.Rows.Cast<DataRow>(), r => r["NAME"].Equals("SEW"));
            // ID must come back as an int, not merely as a value that prints as a number.
            Assert.Contains(canteens.Rows.Cast<DataRow>(), r => r["CANTEEN"].Equals("Main Canteen") && r["ID"] is int);
        }
    }
}
