/*
 * Sets up its log and a LoggerEinstellungenAccess bound to the same AppContext and keeps the
 * access object in a field; the class offers no public operation beyond its constructor.
 */
using System;
using Picolario_Log_Viewer.BusinessEntities.Logger;
using Picolario_Log_Viewer.DataAccess.Logger;
using Picolario_Log_Viewer.Util;

namespace Picolario_Log_Viewer.BusinessLogic.Logger
{
    public class LoggerEinstellungenLogic : Core.BaseLogic
    {
        LoggerEinstellungenAccess loggerEinstellungenAccess;

        public LoggerEinstellungenLogic(AppContext ctx)
        {
            Initialize(typeof(LoggerEinstellungenLogic), ctx);
            loggerEinstellungenAccess = new LoggerEinstellungenAccess(Ctx);
        }
    }
}
