/*
 * Shared base for logic classes, holding an AppContext and an ApplicationLog named after the given
 * type. Subclasses must call Initialize in their constructor; until then Ctx and Log are null.
 */
using System;
using Picolario_Log_Viewer.Util;

namespace Picolario_Log_Viewer.BusinessLogic.Core
{
    public class BaseLogic
    {
        private AppContext ctx;

        private ApplicationLog log;

        protected AppContext Ctx
        {
            get { return ctx; }
            set { ctx = value; }
        }

        protected ApplicationLog Log
        {
            get { return log; }
        }

        protected void Initialize(Type type, AppContext ctx)
        {
            Ctx = ctx;
            log = new ApplicationLog(type);
        }
    }
}
