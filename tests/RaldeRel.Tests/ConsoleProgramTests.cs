/*
 * Runs the WinfrGuiCfg program's private Main by reflection and checks that it stores EulaAccepted
 * as DWORD 1 under the current user's WinFR key.
 */
using System.Reflection;
using Microsoft.Win32;
using Xunit;

namespace RaldeRel.Tests
{
    public class ConsoleProgramTests
    {
        [Fact]
        public void MarksTheLicenceTermsAccepted()
        {
            Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft").Close();
            // Deleting the key first makes the test see the program's write and not a leftover;
            // false suppresses the error when the key is absent.
            Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\Microsoft\WinFR", false);

            Assembly.Load("WinfrGuiCfg").GetType("WinfrGuiCfg.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new string[0] });

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\WinFR"))
            {
                Assert.Equal(1, key.GetValue("EulaAccepted"));
                Assert.Equal(RegistryValueKind.DWord, key.GetValueKind("EulaAccepted"));
            }
        }
    }
}
