using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace GALDEVIOInternal
{
    /// <summary>
    /// Windows calls and the program's folders. The native calls fail with an exception where
    /// Windows is not there; callers already catch around them.
    /// </summary>
    public static class Win32Helper
    {
        #region Native methods
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern int FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
        private static extern int WNetGetUniversalName(string lpLocalPath, int dwInfoLevel, IntPtr lpBuffer, ref int lpBufferSize);

        [DllImport("ole32.dll", CharSet = CharSet.Unicode)]
        private static extern int CLSIDFromProgID(string lpszProgID, out Guid pclsid);

        [DllImport("oleaut32.dll")]
        private static extern int GetActiveObject(ref Guid rclsid, IntPtr pvReserved, [MarshalAs(UnmanagedType.IUnknown)] out object ppunk);

        private const int UNIVERSAL_NAME_INFO_LEVEL = 1;
        private const int ERROR_MORE_DATA = 234;
        #endregion

        /// <summary>
        /// The UNC name (\\server\share\...) of a file on a mapped drive; an empty string when the
        /// path is not on a network drive.
        /// </summary>
        public static string GetUniversalName(string localPath)
        {
            int size = 0;
            IntPtr probe = Marshal.AllocHGlobal(1);
            try
            {
                if (WNetGetUniversalName(localPath, UNIVERSAL_NAME_INFO_LEVEL, probe, ref size) != ERROR_MORE_DATA)
                {
                    return "";
                }
            }
            finally
            {
                Marshal.FreeHGlobal(probe);
            }

            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                if (WNetGetUniversalName(localPath, UNIVERSAL_NAME_INFO_LEVEL, buffer, ref size) != 0)
                {
                    return "";
                }
                // UNIVERSAL_NAME_INFO holds one pointer to the name, which sits in the same buffer.
                return Marshal.PtrToStringUni(Marshal.ReadIntPtr(buffer));
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        /// <summary>
        /// The running instance of a COM program, by its ProgID (what Marshal.GetActiveObject did
        /// before .NET Core). Throws a COMException when none is running.
        /// </summary>
        public static object GetActiveObject(string progId)
        {
            Guid clsid;
            Marshal.ThrowExceptionForHR(CLSIDFromProgID(progId, out clsid));
            object obj;
            Marshal.ThrowExceptionForHR(GetActiveObject(ref clsid, IntPtr.Zero, out obj));
            return obj;
        }

        /// <summary>
        /// The folder the program runs from; its help, templates and plug-ins are installed there.
        /// </summary>
        public static string GetGALDEVIOLocation()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// A file or folder under the program's folder.
        /// </summary>
        public static string GetLocalPath(string relativePath)
        {
            return Path.Combine(GetGALDEVIOLocation(), relativePath);
        }

        /// <summary>
        /// Where reports are written by default: Documents\ApplicationTitle, created if missing.
        /// </summary>
        public static string GetGALDEVIODocumentOutputLocation()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), Globals.ApplicationTitle);
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
