using System;
using System.IO.IsolatedStorage;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using SyreLix.Utility;
using Microsoft.Win32;
using System.Collections.Generic;


namespace SyreLix.Ui.Auth_Management
{
    /// <summary>
    /// Keeps a token on disk as base64 of DPAPI output, so only the same Windows user on a machine
    /// with the same MachineGuid can read it back.
    /// </summary>
    internal class OfflineTokenManager
    {
        // Store Offline Token Method
        public void StoreOfflineToken(string offlineToken, string filename)
        {
            var cryptedToken = EncryptToken(offlineToken);
            // Here we are storing the offline token in the isolated storage area
            StoreIsolated(cryptedToken, filename);
        }

        // Retrieve Offline Token Method
        public string ReadOfflineToken(string filename)
        {
            // A missing file or a failed read is logged inside AccessStorage and comes back as an
            // empty string, so the caller gets empty instead of an exception.
            var cryptedToken = ReadIsolated(filename);
            if (cryptedToken != null && cryptedToken != string.Empty)
                return DecryptToken(cryptedToken);
            return string.Empty;
        }

        // IsolatedStorage method to store Offline token
        private void StoreIsolated(string token, string filename)
        {
            try
            {
                    // FileMode.Create truncates an existing file, so each store replaces the
                    // previous token under that name.
                    AccessStorage(filename, System.IO.FileMode.Create, isoStream =>
                {
                    using (var writer = new StreamWriter(isoStream))
                    {
                        var storedToken = token;

                        writer.Write(storedToken);
                    }
                });
            }
            catch (IsolatedStorageException ex)
            {
                clsLogger.LogMessageToFile(ex);
            }         
        }

        // IsolatedStorage method to read Offline token
        private string ReadIsolated(string filename)
        {
            string offlineToken = string.Empty;

            AccessStorage(filename, System.IO.FileMode.Open, isoStream =>
            {
                using (var reader = new StreamReader(isoStream))
                {
                    offlineToken = reader.ReadToEnd();
                }
            });

            return offlineToken;
        }

        /// <summary>
        /// Store scope is user plus domain plus assembly, so another assembly or app domain
        /// identity sees a different store with the same filename. Every exception is swallowed and
        /// logged, and the action never runs if opening fails.
        /// </summary>
        private void AccessStorage(string filename, FileMode fileMode, Action<IsolatedStorageFileStream> action)
        {
            try
            {
                using (var isoFile = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Domain | IsolatedStorageScope.Assembly, null, null))
                {
                    using (var isoStream = new IsolatedStorageFileStream(filename, fileMode, isoFile))
                    {
                        action(isoStream);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private string EncryptToken(string offlineToken)
        {
            // The MachineGuid is used as DPAPI optional entropy; decryption must supply the same
            // bytes, so a token copied to another machine fails to decrypt even for the same user.
            var salt = GetMachineGuid();
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(offlineToken), Encoding.UTF8.GetBytes(salt), DataProtectionScope.CurrentUser));
        }

        private string DecryptToken(string cryptedToken)
        {
            var salt = GetMachineGuid();
            // Throws FormatException on invalid base64 and CryptographicException on an entropy or
            // user mismatch; ReadOfflineToken does not catch either.
            var tokenBytes = ProtectedData.Unprotect(Convert.FromBase64String(cryptedToken), Encoding.UTF8.GetBytes(salt), DataProtectionScope.CurrentUser);
            return Encoding.UTF8.GetString(tokenBytes);
        }

        /// <summary>
        /// Reads the MachineGuid value from "SOFTWARE\\Microsoft\\Cryptography"
        /// in the 64-bit view of HKEY_LOCAL_MACHINE.
        /// It will throw exception if the key or the value is not found.
        /// Note:  Registry Key and Value pair are case sensative.
        /// </summary>
        /// <returns>Returns the machine GUID as a string. Throws exception </returns>
        private string GetMachineGuid()
        {
            //Opening the registry key 
            string keyPath = @"SOFTWARE\Microsoft\Cryptography";
            string ValueName = @"MachineGuid";
            // The 64-bit view is forced so a 32-bit process reads the same MachineGuid as a 64-bit
            // one; the redirected 32-bit view may lack the value.
            using (RegistryKey rk = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
            {
                //Open SubKey as read-only
                using (RegistryKey sk1 = rk.OpenSubKey(keyPath))
                {
                    //If the RegistrySubKey doesn't exist -> (null)
                    if (sk1 == null)
                    {
                        //Thow an Exception
                        throw new KeyNotFoundException("Key Not Found: " + keyPath);
                    }

                    //If the RegistryKey exists I get its value
                    //or null is returned.
                    var data = sk1.GetValue(ValueName);

                    //Check for Null 
                    if (data == null)
                    {
                        //Sub Key Found , But Value not Found
                        throw new IndexOutOfRangeException("Index Not Found: " + ValueName);
                    }
                    //Yes 
                    return data.ToString();
                }
            }
        }
    }
}
