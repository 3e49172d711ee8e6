/*
 * Runs the dialog that chooses which values the logger records. The designer binds each checkbox
 * to a property of the LoggerEinstellungen held as the base form's entity, and LoadData supplies a
 * new such object.
 */
using System;
using System.Windows.Forms;
using Picolario_Log_Viewer.Presentation.Core;


namespace Picolario_Log_Viewer.Presentation.Logger
{
    public partial class LoggerEinstellungenForm : BaseDataBoundForm
    {
        public LoggerEinstellungenForm()
        {
            this.InitializeComponent();
        }

        public BusinessEntities.Logger.LoggerEinstellungen CurrentEntity
        {
            get
            {
                // "as" yields null when the base entity is unset or of another type.
                return this.BaseBusinessEntity as BusinessEntities.Logger.LoggerEinstellungen;
            }
            set
            {
                this.BaseBusinessEntity = value;
            }
        }

        protected override void LoadData()
        {
            BusinessEntities.Logger.LoggerEinstellungen lEinstellungen;
            // A fresh object on each load; only Höhe and Empfängerspannung are preset, matching
            // the two checkboxes the designer leaves enabled.
            lEinstellungen = new Picolario_Log_Viewer.BusinessEntities.Logger.LoggerEinstellungen();
            lEinstellungen.Höhe = true;
            lEinstellungen.Empfängerspannung = true;
            this.CurrentEntity = lEinstellungen;
        }

        protected override void SaveData()
        {
            if (!this.DesignMode)
            {
                throw new NotImplementedException();
            }
        }
    }
}
