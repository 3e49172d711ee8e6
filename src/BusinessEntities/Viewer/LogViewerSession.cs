/*
 * Root object of a saved viewer session, written to and read from XML by LogViewerSessionAccess.
 * It holds a format number that starts at 1 and a list of decoded LogfileData entries that starts
 * empty.
 */
using System.Collections.Generic;
using Picolario_Log_Viewer.BusinessEntities.Core;
using System.Xml.Serialization;

namespace Picolario_Log_Viewer.BusinessEntities.Viewer
{
    [XmlRoot("LogViewerSession", Namespace = "picolario_log_viewer.renlaro.net", IsNullable = false)]
    public class LogViewerSession : BaseEntity
    {
        private int fileFormatVersion = 1;

        private List<LogfileData> logfileSessionDataList = new List<LogfileData>();

        public int FileFormatVersion
        {
            get { return fileFormatVersion; }
            set { fileFormatVersion = value; }
        }

        public List<LogfileData> LogfileSessionDataList
        {
            get { return logfileSessionDataList; }
            set { logfileSessionDataList = value; }
        }
    }
}
