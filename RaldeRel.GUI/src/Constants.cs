/*
 * Holds the version parts, build stamp and product names as static values, plus static runtime
 * state that other code sets; both version methods format the same three parts.
 */
using System;
using System.Management;
using System.Security.Principal;
using System.ServiceProcess;
using Microsoft.Win32;

namespace RaldeRel.GUI
{
    class Constants
    {
        public const int MajorVer = 1, MinorVer = 2, ThridVer = 2;

        public const string BuildDate = "20230619";
        public static DateTime RunFirstTime { get; set; }
        /// <summary>
        /// The setter is internal, so only code in this assembly can change it.
        /// </summary>
        public static bool LoginToday { get; internal set; }

        public static string ProductName_CN = "WinFR界面版";
        public static string ProductName_EN = "WinfrGUI";

        public static string ClientUUID = "";

        /// <summary>
        /// Joins the parts with dots, so 1, 2, 2 gives "1.2.2".
        /// </summary>
        public static string GetCurrentVersion()
        {
            return $"{MajorVer}.{MinorVer}.{ThridVer}";
        }

        public static string GetCurrentVersionW()
        {
            // Each part is zero-padded to two digits, so 1.2.2 gives "010202"; a part above 99
            // would make the string longer.
            return MajorVer.ToString("00") + MinorVer.ToString("00") + ThridVer.ToString("00");
        }
    }

}
