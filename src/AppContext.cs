namespace Picolario_Log_Viewer
{
    /// <summary>
    /// The one application context handed to every form, logic and access class. It lives in the
    /// root namespace so that it is found before System.AppContext.
    /// </summary>
    public class AppContext
    {
        private static readonly AppContext instance = new AppContext();

        private AppContext()
        {
        }

        public static AppContext Instance
        {
            get { return instance; }
        }
    }
}
