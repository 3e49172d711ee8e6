/*
 * Base for forms: it takes the shared AppContext, creates an ApplicationLog for the concrete type,
 * records the MainForm instance in a static field and offers a nested wait-cursor scheme. OnLoad
 * is sealed so every subclass's Load handling runs inside its try: a failure disables the form,
 * shows an ErrorNotificationForm and queues Close. ShowDialog disposes the form once the dialog
 * returns, while the ShowDialogWithoutDispose overloads leave it usable for another showing.
 */
using System;
using System.Windows.Forms;
using Picolario_Log_Viewer.Presentation.ErrorHandling;
using Picolario_Log_Viewer.Presentation.Viewer;
using Picolario_Log_Viewer.Util;
using Picolario_Log_Viewer.Properties;
using System.ComponentModel;

namespace Picolario_Log_Viewer.Presentation.Core
{
    public class BaseForm : Form
    {
        private AppContext ctx;

        private ApplicationLog log;

        /// <summary>
        /// Static, so every form shares it; each MainForm constructed overwrites it, and it stays
        /// null until one is.
        /// </summary>
        private static MainForm mainForm;

        /// <summary>
        /// Nesting depth of WaitCursorShow calls; the cursor and layout change only at the
        /// transitions to and from zero.
        /// </summary>
        private int waitCursorCounter;

        private bool isLoading;
        private bool isDirty;

        private IContainer components;

        protected AppContext Ctx
        {
            get { return ctx; }
            set
            {
                if (ctx == value) return;
                ctx = value;
            }
        }

        protected ApplicationLog Log
        {
            get { return log; }
        }

        public MainForm MainFormInstance
        {
            get { return mainForm; }
        }

        public bool IsLoading
        {
            get { return isLoading; }
            set { isLoading = value; }
        }

        public bool IsDirty
        {
            get { return isDirty; }
            set { isDirty = value; }
        }

        static BaseForm()
        {
        }

        public BaseForm()
        {
            InitializeComponent();
            Initialize();
            
            if (this is MainForm)
            {
                mainForm = this as MainForm;
            }
        }

        /// <summary>
        /// Hides rather than overrides Form.ShowDialog, so the dispose only happens when called
        /// through a BaseForm-typed reference; the form cannot be shown again afterwards.
        /// </summary>
        new public DialogResult ShowDialog()
        {
            try
            {
                return base.ShowDialog();
            }
            finally
            {
                Dispose();
            }
        }

        public DialogResult ShowDialogWithoutDispose()
        {
            return base.ShowDialog();
        }

        public DialogResult ShowDialogWithoutDispose(IWin32Window owner)
        {
            return base.ShowDialog(owner);
        }

        protected void Initialize()
        {
            ctx = AppContext.Instance;
            
            // In the designer the log stays null.
            if (DesignMode == true) return;

            log = new ApplicationLog(GetType());
            Log.Debug("BaseForm initialized.");
        }

        protected sealed override void OnLoad(EventArgs e)
        {
            try
            {
                Log.Debug("BaseForm OnLoad");

                WaitCursorShow();
                base.OnLoad(e);
            }
            catch (Exception exception)
            {
                Enabled = false;
                ErrorNotificationForm errorNotificationForm = new ErrorNotificationForm(exception);
                errorNotificationForm.ShowDialog();
                BeginInvoke(new MethodInvoker(Close));
            }
            finally
            {
                // Forcing the reset clears any WaitCursorShow left unbalanced during loading.
                WaitCursorHide(true);
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            Log.Debug("BaseForm OnClosed");
            base.OnClosed(e);
            // Forces a garbage collection after every form closes.
            GC.Collect();
        }

        /// <summary>
        /// Example: Show, Show, Hide leaves the counter at 1 and the wait cursor on; the next Hide
        /// brings it to 0 and restores the default cursor and layout.
        /// </summary>
        protected void WaitCursorShow()
        {
            if (waitCursorCounter == 0)
            {
                Cursor = Cursors.WaitCursor;
                SuspendLayout();
            }
            waitCursorCounter++;
        }

        protected void WaitCursorHide()
        {
            WaitCursorHide(false);
        }

        protected void WaitCursorHide(bool forceReset)
        {
            waitCursorCounter--;
            // forceReset drops all nesting at once, whatever the counter was.
            if (forceReset) waitCursorCounter = 0;
            if (waitCursorCounter <= 0)
            {
                ResumeLayout();
                Cursor = Cursors.Default;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "BaseForm";
        }
    }
}
