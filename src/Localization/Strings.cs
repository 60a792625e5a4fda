using System.Collections.Generic;

namespace Localization
{
    /// <summary>
    /// The program's string table: each text under the number that the forms pass
    /// </summary>
    internal static class Strings
    {
        private static readonly Dictionary<int, string> _table = new Dictionary<int, string>
        {
            // SplashScreen
            { 1262, "SplashScreen" },
            { 1286, "SplashScreen" },

            // FormAbout
            { 1310, "File transfer client for SmartPTT radios" },
            { 1392, "About" },
            { 1406, "Клиент передачи файлов для SmartPTT" },
            { 1480, "О программе" },
            { 1506, "pboxLogo" },
            { 1526, "pboxLogo" },
            { 1546, "lProgramName" },
            { 1574, "lProgramName" },
            { 1602, "label1" },
            { 1618, "label1" },
            { 1634, "btOk" },
            { 1646, "btOk" },
            { 1658, "$this" },
            { 1672, "FormAbout" },

            // FormMainClient, English
            { 1694, "&File" },
            { 1706, "&Open File To Send" },
            { 1732, "E&xit" },
            { 1744, "S&ervice" },
            { 1762, "&Start File Transfer" },
            { 1804, "S&top File Transfer" },
            { 1844, "&Network Settings" },
            { 1864, "&Help" },
            { 1876, "Help Topics" },
            { 1898, "About" },
            { 1912, "Open File to Send" },
            { 1962, "Network Settings" },
            { 1982, "Start File Transfer" },
            { 2024, "Stop File Transfer" },
            { 2062, "Help Topics" },
            { 2084, "Waiting..." },
            { 2098, "Not Using" },
            { 2124, "Network Status" },
            { 2164, "Attempt No." },
            { 2178, "CMD Packets Received :" },
            { 2214, "None received yet..." },
            { 2232, "Last State Received :" },
            { 2258, "WAIT_FILE" },
            { 2276, "DATA Packets Lost :" },
            { 2306, "Current State        :" },
            { 2338, "None received yet..." },
            { 2356, "NOT_SPEC_P" },
            { 2374, "Last CMD Status :" },
            { 2416, "Last CMD Received :" },
            { 2456, "CMD Packets Sent :" },
            { 2500, "Selected File Status" },
            { 2552, "No File Sel..." },
            { 2570, "No File Selected..." },
            { 2608, "File Transfer Progress:" },
            { 2648, "Selected File Size:" },
            { 2672, "Selected File:" },
            { 2696, "Start" },
            { 2714, "IP Address :" },
            { 2738, "Stop" },
            { 2762, "Network Control" },
            { 2808, "File Transfer Client" }
        };

        internal static string Get(int id)
        {
            return _table[id];
        }
    }
}
