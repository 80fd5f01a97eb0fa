/*
 * Converts the path of an existing file to its Windows short (8.3) form via the kernel32
 * GetShortPathName call. DemandShortPathname screens the input and logs exceptions, and
 * GetShortPath makes the native call into a fixed-size buffer.
 */
namespace torneTec.SessionManagerGUI.LicBServerAccessor
{
    using torneTec.SessionManagerGUI.Logging;
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;

    public class SystemService
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern int GetShortPathName(
            [MarshalAs(UnmanagedType.LPTStr)]
            string path,
            [MarshalAs(UnmanagedType.LPTStr)]
            StringBuilder shortPath,
            int shortPathLength);

        /// <summary>
        /// Character capacity of the buffer and the length argument given to GetShortPathName.
        /// </summary>
        private const int MAX_PATH = 255;

        public static string DemandShortPathname(string path)
        {
            string shortPath = path;
            if (!String.IsNullOrWhiteSpace(path))
            {
                // Directories and missing files fail this check, so their paths come back
                // unchanged.
                if (File.Exists(path))
                {
                    try
                    {
                        shortPath = GetShortPath(path);
                    }
                    catch (Exception ex)
                    {
                        // The exception is logged and swallowed, so the caller still gets the
                        // original path.
                        TraceLogger.LogExceptionAsError("Failed getting short path name for "+path, ex);
                    }
                }
            }
            return shortPath;
        }

        private static string GetShortPath(string path)
        {
            StringBuilder builder = new StringBuilder(MAX_PATH);
            GetShortPathName(path, builder, MAX_PATH);
            
            return builder.ToString();
        }
    }
}
