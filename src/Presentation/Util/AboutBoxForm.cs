using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Picolario_Log_Viewer.Presentation.Util
{
    internal class AboutBoxForm : Core.BaseForm
    {
        /// <summary>
        /// Holds designer components that are disposed with the form. InitializeComponent never
        /// assigns it, so it stays null, which is why Dispose checks it first.
        /// </summary>
        private IContainer components;
        private Label labelProductName;
        private Label labelVersion;
        private Label labelCopyright;
        private Label labelCompanyName;
        private PictureBox pictureBox1;
        private Label labelKontakt;

        #region Properties

        public string AssemblyTitle
        {
            get
            {
                // Only the first attribute is read, and passing false ignores inherited
                // attributes. A missing or blank title falls back to the file name of the
                // assembly's code base, without its extension.
                var attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    var titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        public string AssemblyDescription
        {
            get
            {
                var attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                var attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                var attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                var attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }
        #endregion

        public AboutBoxForm()
        {
            // The controls must exist before their Text is set, so this call has to come first.
            InitializeComponent();
            labelProductName.Text = AssemblyProduct;
            labelVersion.Text = string.Format("Version {0}", AssemblyVersion);
            labelCopyright.Text = AssemblyCopyright;
            labelCompanyName.Text = AssemblyCompany;
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the picture on the left and a column of labels at x=186. Layout stays suspended
        /// while the controls are added and is resumed at the end. The constructor overwrites the
        /// placeholder texts set here, except the contact label's.
        /// </summary>
        private void InitializeComponent()
        {
            labelKontakt = new Label();
            pictureBox1 = new PictureBox();
            labelProductName = new Label();
            labelVersion = new Label();
            labelCopyright = new Label();
            labelCompanyName = new Label();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // labelKontakt
            // 
            labelKontakt.Location = new Point(186, 88);
            labelKontakt.Margin = new Padding(6, 0, 3, 0);
            labelKontakt.Name = "labelKontakt";
            labelKontakt.Size = new Size(150, 17);
            labelKontakt.TabIndex = 28;
            labelKontakt.Text = "E-Mail: kontakt@mailhost.example";
            labelKontakt.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Properties.Resources.DorbedexPicolario;
            pictureBox1.Location = new Point(12, 12);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(150, 104);
            pictureBox1.TabIndex = 27;
            pictureBox1.TabStop = false;
            // 
            // labelProductName
            // 
            labelProductName.Location = new Point(186, 12);
            labelProductName.Margin = new Padding(6, 0, 3, 0);
            labelProductName.Name = "labelProductName";
            labelProductName.Size = new Size(150, 17);
            labelProductName.TabIndex = 24;
            labelProductName.Text = "Product Name";
            labelProductName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelVersion
            // 
            labelVersion.Location = new Point(186, 31);
            labelVersion.Margin = new Padding(6, 0, 3, 0);
            labelVersion.Name = "labelVersion";
            labelVersion.Size = new Size(150, 17);
            labelVersion.TabIndex = 23;
            labelVersion.Text = "Version";
            labelVersion.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelCopyright
            // 
            labelCopyright.Location = new Point(186, 51);
            labelCopyright.Margin = new Padding(6, 0, 3, 0);
            labelCopyright.Name = "labelCopyright";
            labelCopyright.Size = new Size(150, 17);
            labelCopyright.TabIndex = 25;
            labelCopyright.Text = "Copyright";
            labelCopyright.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelCompanyName
            // 
            labelCompanyName.Location = new Point(186, 69);
            labelCompanyName.Margin = new Padding(6, 0, 3, 0);
            labelCompanyName.Name = "labelCompanyName";
            labelCompanyName.Size = new Size(150, 17);
            labelCompanyName.TabIndex = 26;
            labelCompanyName.Text = "Company Name";
            labelCompanyName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // AboutBoxForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(350, 129);
            Controls.Add(labelKontakt);
            Controls.Add(pictureBox1);
            Controls.Add(labelProductName);
            Controls.Add(labelVersion);
            Controls.Add(labelCopyright);
            Controls.Add(labelCompanyName);
            Cursor = Cursors.Default;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutBoxForm";
            Padding = new Padding(9);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Über Picolario Log Viewer";
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }
    }
}
