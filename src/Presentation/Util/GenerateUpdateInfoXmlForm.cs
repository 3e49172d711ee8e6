/*
 * Lets the user review the version data for an update info record and write it out as an indented
 * XML file. LoadData creates a default record when none is bound. The designer binds the labels
 * and the description box to that record through the inherited binding source. The button handler
 * then serializes the current record to a file chosen in a save dialog. The firmware version and
 * the download file name cannot be edited here, and a label tells the user to enter them by hand.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Picolario_Log_Viewer.BusinessEntities.Viewer;

namespace Picolario_Log_Viewer.Presentation.Util
{
    public class GenerateUpdateInfoXmlForm : Core.BaseDataBoundForm
    {
        private IContainer components;
        private GroupBox picolarioLogViewerGroupBox;
        private Label label1;
        private Label picolarioLogViewerVersionLabel;
        private GroupBox picolarioFirmwareGroupBox;
        private Label label2;
        private Label picolarioFirmwareVersionLabel;
        private GroupBox beschreibungGroupBox;
        private TextBox beschreibungTextBox;
        private Button schliessenButton;
        private Button updateInfoGenereierenButton;
        private Label label3;

        #region Constructors

        public GenerateUpdateInfoXmlForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Typed view of the inherited entity. The as-cast yields null if the base entity has
        /// another type, which LoadData treats as nothing bound.
        /// </summary>
        public PicolarionUpdateInfo CurrentEntity
        {
            get { return BaseBusinessEntity as PicolarionUpdateInfo; }
            set { BaseBusinessEntity = value; }
        }
        #endregion

        private void updateInfoGenereierenButton_Click(object sender, System.EventArgs e)
        {
            Log.Debug("updateInfoGenereierenButton_Click");
            try
            {
                SaveFileDialog savefile;

                var fileName = "PicolarioUpdateInfo.xml";

                savefile = new SaveFileDialog();
                // set a default file name
                savefile.FileName = fileName;
                // only the update info file may be chosen
                savefile.Filter = "PicolarioUpdateInfo.xml|PicolarioUpdateInfo.xml";
                // The filter has a single entry, so index 1 selects it and only a file with
                // exactly the default name can be picked. RestoreDirectory puts the working
                // directory back once the dialog closes.
                savefile.FilterIndex = 1;
                savefile.RestoreDirectory = true;

                // Cancelling the dialog returns without writing anything.
                if (savefile.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                fileName = savefile.FileName;

                var mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(PicolarionUpdateInfo));
                var settings = new System.Xml.XmlWriterSettings();
                // Entitize writes line breaks in text as character references, so the \r\n in the
                // description survives when the XML is read back. Indent affects only the layout.
                settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
                settings.Indent = true;
                // The using block closes the writer and its file even when serialization throws.
                using (var xmlWriter = System.Xml.XmlWriter.Create(fileName, settings))
                {
                    mySerializer.Serialize(xmlWriter, CurrentEntity);
                }
            }
            catch (System.Exception ex)
            {
                // Any failure, whether in the dialog, file access or serialization, is logged and
                // shown to the user instead of propagating.
                Log.Error(ex.Message, ex);
                MessageBox.Show(ex.Message, Properties.Resources.TxtApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// load business entity
        /// </summary>
        protected override void LoadData()
        {
            // A default is filled in only when nothing is bound, so a record that the caller sets
            // before loading is kept.
            if (CurrentEntity == null)
            {
                var updateInfo = new PicolarionUpdateInfo();
                // The viewer version comes from the running assembly. The firmware version starts
                // empty and the file name starts as a placeholder, both to be filled in by hand.
                updateInfo.PicolarioLogViewerVersion = new Picolario_Log_Viewer.Util.SerializableVersion(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version);
                updateInfo.PicolarioFirmwareVersion = new Picolario_Log_Viewer.Util.SerializableVersion();
                updateInfo.PicolarioFirmwareFileName = "???????.dfu";
                // The description starts with today's date in the current culture's short format,
                // followed by a line break.
                updateInfo.Beschreibung = "Das Update vom " + System.DateTime.Today.ToShortDateString() + " beinhaltet folgende Neuerungen:\r\n";
                CurrentEntity = updateInfo;
            }
        }

        /// <summary>
        /// save business entity
        /// </summary>
        protected override void SaveData()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Text bindings with formatting enabled show each version through its string conversion.
        /// The close button carries DialogResult.Cancel and is the form's CancelButton, so it and
        /// Escape both close the dialog without writing.
        /// </summary>
        private void InitializeComponent()
        {
            picolarioLogViewerGroupBox = new GroupBox();
            label1 = new Label();
            picolarioLogViewerVersionLabel = new Label();
            picolarioFirmwareGroupBox = new GroupBox();
            label3 = new Label();
            picolarioFirmwareVersionLabel = new Label();
            label2 = new Label();
            beschreibungGroupBox = new GroupBox();
            beschreibungTextBox = new TextBox();
            schliessenButton = new Button();
            updateInfoGenereierenButton = new Button();
            ((ISupportInitialize)baseDataBoundFormBindingSource).BeginInit();
            picolarioLogViewerGroupBox.SuspendLayout();
            picolarioFirmwareGroupBox.SuspendLayout();
            beschreibungGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // baseDataBoundFormBindingSource
            // 
            baseDataBoundFormBindingSource.DataSource = typeof(PicolarionUpdateInfo);
            // 
            // picolarioLogViewerGroupBox
            // 
            picolarioLogViewerGroupBox.Controls.Add(label1);
            picolarioLogViewerGroupBox.Controls.Add(picolarioLogViewerVersionLabel);
            picolarioLogViewerGroupBox.Location = new Point(12, 12);
            picolarioLogViewerGroupBox.Name = "picolarioLogViewerGroupBox";
            picolarioLogViewerGroupBox.Size = new Size(486, 49);
            picolarioLogViewerGroupBox.TabIndex = 0;
            picolarioLogViewerGroupBox.TabStop = false;
            picolarioLogViewerGroupBox.Text = "Picolario Log Viewer";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(6, 21);
            label1.Name = "label1";
            label1.Size = new Size(45, 13);
            label1.TabIndex = 1;
            label1.Text = "Version:";
            // 
            // picolarioLogViewerVersionLabel
            // 
            picolarioLogViewerVersionLabel.AutoSize = true;
            picolarioLogViewerVersionLabel.DataBindings.Add(new Binding("Text", baseDataBoundFormBindingSource, "PicolarioLogViewerVersion", true));
            picolarioLogViewerVersionLabel.Location = new Point(57, 21);
            picolarioLogViewerVersionLabel.Name = "picolarioLogViewerVersionLabel";
            picolarioLogViewerVersionLabel.Size = new Size(40, 13);
            picolarioLogViewerVersionLabel.TabIndex = 0;
            picolarioLogViewerVersionLabel.Text = "0.0.0.0";
            // 
            // picolarioFirmwareGroupBox
            // 
            picolarioFirmwareGroupBox.Controls.Add(label3);
            picolarioFirmwareGroupBox.Controls.Add(picolarioFirmwareVersionLabel);
            picolarioFirmwareGroupBox.Controls.Add(label2);
            picolarioFirmwareGroupBox.Location = new Point(12, 67);
            picolarioFirmwareGroupBox.Name = "picolarioFirmwareGroupBox";
            picolarioFirmwareGroupBox.Size = new Size(486, 49);
            picolarioFirmwareGroupBox.TabIndex = 1;
            picolarioFirmwareGroupBox.TabStop = false;
            picolarioFirmwareGroupBox.Text = "Picolario Firmware";
            // 
            // label3
            // 
            label3.Location = new Point(127, 14);
            label3.Name = "label3";
            label3.Size = new Size(341, 28);
            label3.TabIndex = 5;
            label3.Text = "Picolario Firmware Version und Download Dateiname müssen manuel eingetragen werden.";
            // 
            // picolarioFirmwareVersionLabel
            // 
            picolarioFirmwareVersionLabel.AutoSize = true;
            picolarioFirmwareVersionLabel.DataBindings.Add(new Binding("Text", baseDataBoundFormBindingSource, "PicolarioFirmwareVersion", true));
            picolarioFirmwareVersionLabel.Location = new Point(57, 21);
            picolarioFirmwareVersionLabel.Name = "picolarioFirmwareVersionLabel";
            picolarioFirmwareVersionLabel.Size = new Size(40, 13);
            picolarioFirmwareVersionLabel.TabIndex = 4;
            picolarioFirmwareVersionLabel.Text = "0.0.0.0";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(6, 21);
            label2.Name = "label2";
            label2.Size = new Size(45, 13);
            label2.TabIndex = 2;
            label2.Text = "Version:";
            // 
            // beschreibungGroupBox
            // 
            beschreibungGroupBox.Controls.Add(beschreibungTextBox);
            beschreibungGroupBox.Location = new Point(13, 123);
            beschreibungGroupBox.Name = "beschreibungGroupBox";
            beschreibungGroupBox.Size = new Size(485, 205);
            beschreibungGroupBox.TabIndex = 2;
            beschreibungGroupBox.TabStop = false;
            beschreibungGroupBox.Text = "Beschreibung";
            // 
            // beschreibungTextBox
            // 
            beschreibungTextBox.DataBindings.Add(new Binding("Text", baseDataBoundFormBindingSource, "Beschreibung", true));
            beschreibungTextBox.Location = new Point(8, 20);
            beschreibungTextBox.Multiline = true;
            beschreibungTextBox.Name = "beschreibungTextBox";
            beschreibungTextBox.ScrollBars = ScrollBars.Vertical;
            beschreibungTextBox.Size = new Size(469, 176);
            beschreibungTextBox.TabIndex = 0;
            // 
            // schliessenButton
            // 
            schliessenButton.DialogResult = DialogResult.Cancel;
            schliessenButton.Location = new Point(423, 338);
            schliessenButton.Name = "schliessenButton";
            schliessenButton.Size = new Size(75, 23);
            schliessenButton.TabIndex = 3;
            schliessenButton.Text = "Schliessen";
            schliessenButton.UseVisualStyleBackColor = true;
            // 
            // updateInfoGenereierenButton
            // 
            updateInfoGenereierenButton.Location = new Point(12, 338);
            updateInfoGenereierenButton.Name = "updateInfoGenereierenButton";
            updateInfoGenereierenButton.Size = new Size(194, 23);
            updateInfoGenereierenButton.TabIndex = 4;
            updateInfoGenereierenButton.Text = "Update Info XML Datei generieren";
            updateInfoGenereierenButton.UseVisualStyleBackColor = true;
            updateInfoGenereierenButton.Click += new System.EventHandler(updateInfoGenereierenButton_Click);
            // 
            // GenerateUpdateInfoXmlForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = schliessenButton;
            ClientSize = new Size(511, 374);
            Controls.Add(updateInfoGenereierenButton);
            Controls.Add(schliessenButton);
            Controls.Add(beschreibungGroupBox);
            Controls.Add(picolarioFirmwareGroupBox);
            Controls.Add(picolarioLogViewerGroupBox);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "GenerateUpdateInfoXmlForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Picolario Log Viewer Generate Update Info Xml";
            ((ISupportInitialize)baseDataBoundFormBindingSource).EndInit();
            picolarioLogViewerGroupBox.ResumeLayout(false);
            picolarioLogViewerGroupBox.PerformLayout();
            picolarioFirmwareGroupBox.ResumeLayout(false);
            picolarioFirmwareGroupBox.PerformLayout();
            beschreibungGroupBox.ResumeLayout(false);
            beschreibungGroupBox.PerformLayout();
            ResumeLayout(false);
        }
    }
}
