/*
 * Each call builds a fresh XmlSerializer for LogViewerSession and wraps the file in a using block,
 * so the stream closes even when serialization throws. Reading needs an existing file, and
 * malformed XML surfaces as the InvalidOperationException that XmlSerializer throws. Writing uses
 * File.Create, which replaces any existing file of that name.
 */
using Picolario_Log_Viewer.BusinessEntities.Logger;
using Picolario_Log_Viewer.DataAccess.Core;
using System;
using System.IO;
using Picolario_Log_Viewer.BusinessEntities.Viewer;
using System.Xml.Serialization;
using Picolario_Log_Viewer.Util;
using Picolario_Log_Viewer.Presentation.Viewer;
using Picolario_Log_Viewer.Presentation.Viewer.Chart;

namespace Picolario_Log_Viewer.DataAccess.Viewer
{
    /// <summary>
    /// Reads and writes a LogViewerSession as an XML session file, with the root and namespace
    /// that the entity's XmlRoot gives.
    /// </summary>
    public class LogViewerSessionAccess : BaseAccess
    {
        public LogViewerSessionAccess(AppContext ctx)
        {
            Initialize(typeof (LogViewerSessionAccess), ctx);
        }

        public LogViewerSession ReadLogViewerSession(string fileName)
        {
            Log.Debug("ReadLogViewerSession");

            XmlSerializer serializer = new XmlSerializer(typeof(LogViewerSession));
            using (FileStream fileStream = File.OpenRead(fileName))
            {
                return (LogViewerSession)serializer.Deserialize(fileStream);
            }
        }

        public void WriteLogViewerSession(string fileName, LogViewerSession logViewerSession)
        {
            Log.Debug("WriteLogViewerSession");

            XmlSerializer serializer = new XmlSerializer(typeof(LogViewerSession));
            using (FileStream fileStream = File.Create(fileName))
            {
                serializer.Serialize(fileStream, logViewerSession);
            }
        }
    }
}
