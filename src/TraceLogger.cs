/*
 * Sends a message and the text of its exception together as one error entry to every registered
 * trace listener.
 */
namespace torneTec.SessionManagerGUI.Logging
{
    using System;
    using System.Diagnostics;

    public static class TraceLogger
    {
        public static void LogExceptionAsError(string message, Exception ex)
        {
            Trace.TraceError(message + ": " + ex);
        }
    }
}
