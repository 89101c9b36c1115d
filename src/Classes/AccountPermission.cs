namespace TaldaLix.Classes
{
    /// <summary>
    /// The entitlements a logged-in account may change on an employee.
    /// </summary>
    public class AccountPermission
    {
        public bool HASFREEMEAL { get; set; }
        public bool ALLOWOT { get; set; }
        public bool ISPRESENT { get; set; }
        public bool MEALEVERYDAY { get; set; }
        public bool REGISTER { get; set; }
        public bool ACTIVE { get; set; }
    }
}
