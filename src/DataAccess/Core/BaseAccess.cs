/*
 * Shared base for data access classes, holding an AppContext and a type-named ApplicationLog; both
 * are null until a subclass constructor calls Initialize.
 */
using Picolario_Log_Viewer.Util;

namespace Picolario_Log_Viewer.DataAccess.Core
{
    public class BaseAccess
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

        protected void Initialize(System.Type type, AppContext ctx)
        {
            Ctx = ctx;
            log = new ApplicationLog(type);
        }
    }
}
