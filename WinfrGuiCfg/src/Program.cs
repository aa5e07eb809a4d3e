/*
 * Sets the EulaAccepted value to 1 under the current user's SOFTWARE\Microsoft\WinFR registry key,
 * and creates that key first if it is missing; Main only runs this one step.
 */
using System;
using Microsoft.Win32;

namespace WinfrGuiCfg
{
    class Program
    {
        static void Main(string[] args)
        {
            RegWinFRLicense();
        }
        private static void RegWinFRLicense()
        {
            // Any exception thrown in this block is caught and ignored, so the program ends
            // silently without reporting the failure.
            try
            {
                // The key is opened writable because SetValue needs write access.
                RegistryKey aKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\WinFR", true);
                if (aKey != null)
                {
                    aKey.SetValue("EulaAccepted", "1", RegistryValueKind.DWord);
                    aKey.Close();
                    return;
                }
                // This is reached only when WinFR is absent. The parent key is opened writable so
                // CreateSubKey can add the key.
                aKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft", true);
                aKey.CreateSubKey("WinFR", true);
                aKey.Close();
                // Reopens the newly created key to write the value, the same way as the first
                // branch.
                aKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\WinFR", true);
                if (aKey != null)
                {
                    aKey.SetValue("EulaAccepted", "1", RegistryValueKind.DWord);
                    aKey.Close();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
