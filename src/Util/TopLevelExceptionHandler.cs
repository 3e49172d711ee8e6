/*
 * Shows an exception to the user from a method whose signature fits a ThreadExceptionEventHandler.
 * OnThreadException opens a modal ErrorNotificationForm, which the using block disposes. If
 * building or showing that form throws, a plain message box reports that second exception's
 * message instead.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Picolario_Log_Viewer.Properties;
using Picolario_Log_Viewer.Presentation.ErrorHandling;

namespace Picolario_Log_Viewer.Util
{
    class TopLevelExceptionHandler
    {
        public void OnThreadException(object sender, ThreadExceptionEventArgs args)
        {
            try
            {
                using (ErrorNotificationForm errorNotificationForm = new ErrorNotificationForm(args.Exception))
                {
                    errorNotificationForm.ShowDialog();
                }
            }
            catch(Exception exception)
            {
                MessageBox.Show(String.Format(Resources.MsgErrorWhileExceptionHandling, exception.Message), Resources.TxtFatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
