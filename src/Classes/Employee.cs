using TaldaLix.Classes.enums;

namespace TaldaLix.Classes
{
    /// <summary>
    /// One employee record with its meal entitlements, as FormCreateEmpCopy fills it.
    /// </summary>
    public class Employee
    {
        public string DEPARTMENT { get; set; }
        public string EMPLOYEEID { get; set; }
        public string FIRSTNAME { get; set; }
        public string LASTNAME { get; set; }
        public string SECTION { get; set; }
        public string FACTORY { get; set; }
        public int INCENTIVES { get; set; }
        public Shifting SHIFT { get; set; }
        public bool REGEMP { get; set; }
        public bool HASOTMEAL { get; set; }
        public bool ALLOWOT { get; set; }
        public bool MEALEVERYDAY { get; set; }
        public bool ISPRESENT { get; set; }
        public bool HASFREEMEAL { get; set; }
        public bool STATUS { get; set; }

        /// <summary>
        /// The bio account numbers from FormBioAc, as the text it shows them in.
        /// </summary>
        public string Acnos { get; set; }

        /// <summary>
        /// The template enrolled with Add Fingerprint, or null.
        /// </summary>
        public string FINGERPRINT { get; set; }
    }
}
