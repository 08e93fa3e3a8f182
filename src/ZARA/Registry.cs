using Microsoft.Win32;

namespace ZARA
{
    /// <summary>
    /// The product's settings in the current user's registry: named values under HKEY_CURRENT_USER\Path
    /// (Software\ZARA unless Path is set).
    /// </summary>
    public class Registry
    {
        public string Path { get; set; } = @"Software\ZARA";

        /// <summary>The value stored under the name, or null when there is none.</summary>
        public object Read(string key)
        {
            using (RegistryKey sub = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Path))
                return sub == null ? null : sub.GetValue(key);
        }

        public void Write(string key, object value)
        {
            using (RegistryKey sub = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Path))
                sub.SetValue(key, value);
        }

        /// <summary>Removes the value stored under the name; nothing happens when there is none.</summary>
        public void DeleteKey(string key)
        {
            using (RegistryKey sub = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Path, true))
                if (sub != null) sub.DeleteValue(key, false);
        }
    }
}
