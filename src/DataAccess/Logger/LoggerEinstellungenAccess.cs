/*
 * Data access class whose constructor sets up the AppContext and a log named after the class; it
 * defines no read or write methods.
 */
using Picolario_Log_Viewer.BusinessEntities.Logger;
using Picolario_Log_Viewer.DataAccess.Core;
using System;
using Picolario_Log_Viewer.BusinessEntities.Viewer;
using System.Xml.Serialization;
using Picolario_Log_Viewer.Util;
using Picolario_Log_Viewer.Presentation.Viewer;
using Picolario_Log_Viewer.Presentation.Viewer.Chart;

namespace Picolario_Log_Viewer.DataAccess.Logger
{
    public class LoggerEinstellungenAccess : BaseAccess
    {
        public LoggerEinstellungenAccess(AppContext ctx)
        {
            Initialize(typeof(LoggerEinstellungenAccess), ctx);
        }
    }
}
