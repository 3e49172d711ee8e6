using System;
using System.Windows.Forms;
using Picolario_Log_Viewer.Presentation.Viewer;
using Picolario_Log_Viewer.Util;

namespace Picolario_Log_Viewer
{
    static class Program
    {
        /// <summary>
        /// Unhandled exceptions of the UI thread are shown by the TopLevelExceptionHandler.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += new TopLevelExceptionHandler().OnThreadException;
            Application.Run(new MainForm());
        }
    }
}
