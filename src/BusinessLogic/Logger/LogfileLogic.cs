/*
 * Passes logger file reads to a LogfileAccess created with the same AppContext; GetLogfileRawData
 * logs the call and returns the parsed raw data, letting any ApplicationException from the reader
 * reach the caller.
 */
using System;
using Picolario_Log_Viewer.BusinessEntities.Logger;
using Picolario_Log_Viewer.DataAccess.Logger;
using Picolario_Log_Viewer.Util;

namespace Picolario_Log_Viewer.BusinessLogic.Logger
{
    class LogfileLogic : Core.BaseLogic
    {
        private LogfileAccess logfileAccess;

        public LogfileLogic(AppContext ctx)
        {
            Initialize(typeof(LogfileLogic), ctx);
            logfileAccess = new LogfileAccess(Ctx);
        }

        public RawLogfileData GetLogfileRawData(string fileName)
        {
            Log.Debug("GetLogfileRawData");

            return logfileAccess.ReadLogfile(fileName);
        }
    }
}
