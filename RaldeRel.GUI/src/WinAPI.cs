/*
 * Declares the Win32 calls the program makes through P/Invoke. DragWindow releases the mouse
 * capture and then sends the window a non-client left-button press on its caption, so the system
 * starts its usual move loop.
 */
using System;
using System.Runtime.InteropServices;

namespace RaldeRel.GUI
{
    /// <summary>
    /// The Win32 calls the program makes.
    /// </summary>
    class WinAPI
    {
        public const int WM_LBUTTONDOWN = 0x0201;
        /// <summary>
        /// WM_NCLBUTTONDOWN with HTCAPTION as wParam tells the window that a press landed on its
        /// title bar.
        /// </summary>
        private const int WM_NCLBUTTONDOWN = 0x00A1;
        private const int HTCAPTION = 2;

        /// <summary>
        /// Sequential layout keeps the fields in native order. As a class it is passed by
        /// reference, so null can be passed for default security.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class SECURITY_ATTRIBUTES
        {
            public int nLength;
            public IntPtr lpSecurityDescriptor;
            public bool bInheritHandle;
        }

        /// <summary>
        /// SetLastError lets a caller read the failure code with Marshal.GetLastWin32Error after a
        /// false return.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool CreateDirectory(string lpPathName, SECURITY_ATTRIBUTES lpSecurityAttributes);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool SetVolumeMountPoint(string lpszVolumeMountPoint, string lpszVolumeName);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool DeleteVolumeMountPoint(string lpszVolumeMountPoint);

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessageEx(IntPtr hWnd, int msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        private static extern bool ReleaseCapture();

        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        public static extern int ShellExecute(int hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);

        /// <summary>
        /// Lets a borderless window be moved by dragging any part of it, as if by its title bar.
        /// </summary>
        public static void DragWindow(IntPtr handle)
        {
            // The press gave the control the mouse capture, and releasing it first lets the move
            // loop take the mouse.
            ReleaseCapture();
            SendMessageEx(handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
        }
    }
}
