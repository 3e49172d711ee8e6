/*
 * Base for forms that edit one entity through a BindingSource. On Load it calls the subclass's
 * LoadData, which must set BaseBusinessEntity; if no entity results it warns and closes the form,
 * otherwise it refreshes the bindings and calls SetFocusControl. The Load event is raised from the
 * sealed BaseForm.OnLoad, so an exception thrown in LoadData is handled there.
 */
using System;
using Picolario_Log_Viewer.BusinessEntities.Core;
using Picolario_Log_Viewer.Properties;
using Picolario_Log_Viewer.Presentation.ErrorHandling;
using System.Windows.Forms;
using System.ComponentModel;

namespace Picolario_Log_Viewer.Presentation.Core
{
    public class BaseDataBoundForm : BaseForm
    {
        private IContainer components;
        public BindingSource baseDataBoundFormBindingSource;

        public BaseDataBoundForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The getter yields null when nothing is bound or the current item is not a BaseEntity.
        /// Setting the same reference again does nothing; otherwise the source is emptied and holds
        /// just the new entity as its current item.
        /// </summary>
        protected BaseEntity BaseBusinessEntity
        {
            get { return baseDataBoundFormBindingSource.Current as BaseEntity; }
            set
            {
                if (baseDataBoundFormBindingSource.Current == value) return;
                baseDataBoundFormBindingSource.Clear();
                baseDataBoundFormBindingSource.Add(value);
                baseDataBoundFormBindingSource.MoveFirst();
                baseDataBoundFormBindingSource.ResetBindings(false);
            }
        }

        private void BaseDataBoundForm_Load(object sender, EventArgs e)
        {
            // Designer instances skip loading entirely.
            if (DesignMode == true) return;
            Log.Debug("BaseDataBoundForm_Load");
            BaseDataBoundForm_LoadData();
        }

        /// <summary>
        /// Subclasses must override LoadData and SaveData; the base versions throw outside the
        /// designer.
        /// </summary>
        protected virtual void LoadData()
        {
            if (DesignMode == false)
            {
                throw new NotImplementedException();
            }
        }

        protected virtual void SaveData()
        {
            if (DesignMode == false)
            {
                throw new NotImplementedException();
            }
        }

        protected virtual void SetFocusControl()
        {
        }

        private void BaseDataBoundForm_LoadData()
        {
            if (DesignMode == true) return;

            Log.Debug("BaseDataBoundForm_LoadData");
            LoadData();
            if (BaseBusinessEntity == null)
            {
                MessageBox.Show(Resources.MsgCouldNotLoadData, Resources.TxtApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Close is queued with BeginInvoke because the form is still inside its Load
                // handling when this runs.
                BeginInvoke(new MethodInvoker(Close));
                return;
            }
            baseDataBoundFormBindingSource.ResetBindings(false);

            SetFocusControl();
        }

        private bool BaseDataBoundForm_SaveData()
        {
            Log.Debug("BaseDataBoundForm_SaveData");

            if (BaseBusinessEntity == null) throw new ApplicationException("BusinessEntity is empty!");

            try
            {
                WaitCursorShow();

                SaveData();

            }
            catch (Exception exception)
            {
                ErrorNotificationForm errorNotificationForm = new ErrorNotificationForm(exception);
                errorNotificationForm.ShowDialog();
                return false;
            }
            finally
            {
                WaitCursorHide();
            }

            return true;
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
            this.baseDataBoundFormBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.baseDataBoundFormBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // BaseDataBoundForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "BaseDataBoundForm";
            this.Text = "BaseDataBoundForm";
            this.Load += new System.EventHandler(this.BaseDataBoundForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.baseDataBoundFormBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
