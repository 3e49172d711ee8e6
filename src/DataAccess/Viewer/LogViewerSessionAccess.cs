using Picolario_Log_Viewer.BusinessEntities.Logger;
using Picolario_Log_Viewer.DataAccess.Core;
using System;
using Picolario_Log_Viewer.BusinessEntities.Viewer;
using System.Xml.Serialization;
using Picolario_Log_Viewer.Util;
using Picolario_Log_Viewer.Presentation.Viewer;
using Picolario_Log_Viewer.Presentation.Viewer.Chart;

namespace Picolario_Log_Viewer.DataAccess.Viewer
{
    /// <summary>
    /// Holds only its context and logger; it has no access methods.
    /// </summary>
    public class LogViewerSessionAccess : BaseAccess
    {
        public LogViewerSessionAccess(AppContext ctx)
        {
            Initialize(typeof (LogViewerSessionAccess), ctx);
        }
    }
}
