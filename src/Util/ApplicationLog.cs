using System;
using System.Diagnostics;

namespace Picolario_Log_Viewer.Util
{
    /// <summary>
    /// Writes each entry as one line with its level and the name of the logging type through
    /// System.Diagnostics.Trace.
    /// </summary>
    public class ApplicationLog
    {
        private readonly string typeName;

        public ApplicationLog(Type type)
        {
            typeName = type.Name;
        }

        public void Debug(string message)
        {
            Trace.WriteLine("DEBUG " + typeName + ": " + message);
        }

        public void Error(string message, Exception exception)
        {
            Trace.WriteLine("ERROR " + typeName + ": " + message + "\r\n" + exception);
        }
    }
}
