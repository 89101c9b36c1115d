// Stand-in for the maker's registry library (LORVARAKevinLibrary): only the member that
// Program.CheckRegistry calls. It reads the real registry through Microsoft.Win32.Registry
// (under Mono the registry lives in ~/.mono/registry).
using System.Collections.Generic;
using Microsoft.Win32;

namespace LORVARAKevinLibrary.API.Forms
{
    public static class WindowsBase
    {
        /// <summary>
        /// Reads HKEY_CURRENT_USER\Software\<paramref name="application"/>. Null when the key is
        /// absent; otherwise one {name, value} pair for each asked-for name that has a value.
        /// </summary>
        public static List<object[]> GetRegistry(string application, List<string> names)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\" + application))
            {
                if (key == null) return null;
                List<object[]> values = new List<object[]>();
                foreach (string name in names)
                {
                    object value = key.GetValue(name);
                    if (value != null) values.Add(new object[] { name, value });
                }
                return values;
            }
        }
    }
}
