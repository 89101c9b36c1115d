/*
 * Starts the WinForms application. It copies connection and site settings from the "AlreTra"
 * registry area into the application settings, then opens the login form. If that registry data is
 * not found, the process exits before any form appears.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System;
using TaldaLix.CanteenForms.CanteenFront;

namespace TaldaLix
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs before FormLogin is created, so the settings are filled in before the login
            // form is shown.
            CheckRegistry();

            Application.Run(new FormLogin());
        }


        private static void CheckRegistry()
        {
            List<object[]> reg;
            List<string> prefField = new List<string>();
            prefField.Add("SERVER");
            prefField.Add("DB");
            prefField.Add("USER");
            prefField.Add("PASSWORD");
            prefField.Add("UPDATESIG");
            prefField.Add("PHPATH");
            prefField.Add("FACTORY");
            // Each returned entry is read as a name at index 0 and a value at index 1.
            reg = LORVARAKevinLibrary.API.Forms.WindowsBase.GetRegistry("AlreTra", prefField);

            if (reg != null)
            {
                // Names are compared in lower case, so "Server" and "SERVER" both match. Unlisted
                // names are ignored, a repeated name keeps its last value, and PHPATH fills the
                // PHOTOPATH setting.
                foreach (object[] ss in reg)
                {
                    if (ss[0].ToString().ToLower().Equals("server")) Properties.Settings.Default.SERVER = ss[1].ToString();
                    if (ss[0].ToString().ToLower().Equals("db")) Properties.Settings.Default.DB = ss[1].ToString();
                    if (ss[0].ToString().ToLower().Equals("user")) Properties.Settings.Default.USER = ss[1].ToString();
                    if (ss[0].ToString().ToLower().Equals("password")) Properties.Settings.Default.PASSWORD = ss[1].ToString();
                    if (ss[0].ToString().ToLower().Equals("updatesig")) Properties.Settings.Default.UPDATESIG = ss[1].ToString();
                    if (ss[0].ToString().ToLower().Equals("phpath")) Properties.Settings.Default.PHOTOPATH = ss[1].ToString();
                    if (ss[0].ToString().ToLower().Equals("factory")) Properties.Settings.Default.FACTORY = ss[1].ToString();
                }
                // Saves the copied values so they persist into later runs.
                Properties.Settings.Default.Save();
            }
            else
            {
                MessageBox.Show("Cannot find the registry", "Canteen Registry", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Exits with code 1 when the registry data is missing, so FormLogin is never
                // shown.
                Environment.Exit(1);
            }
        }

    }

}
