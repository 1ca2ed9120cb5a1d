using Microsoft.Win32;

namespace SyreLix.Utility
{
    /// <summary>
    /// Settings kept in the current user's registry hive (the programs keep their working folder
    /// and queue file name there). Keys are paths under HKEY_CURRENT_USER.
    /// </summary>
    public class clsReg
    {
        /// <summary>
        /// The value as text, or null when the key or the value does not exist.
        /// </summary>
        public string GetRegValue(string keyName, string valueName)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName))
            {
                object value = key == null ? null : key.GetValue(valueName);
                return value == null ? null : value.ToString();
            }
        }

        /// <summary>
        /// Stores the value, creating the key when it is missing.
        /// </summary>
        public void SetRegValue(string keyName, string valueName, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName))
            {
                key.SetValue(valueName, value);
            }
        }
    }
}
