namespace Picolario_Log_Viewer.Presentation.Logger
{
    partial class LoggerEinstellungenForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.okButton = new System.Windows.Forms.Button();
            this.abbruchButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gpsPositionCheckBox = new System.Windows.Forms.CheckBox();
            this.temperaturCheckBox = new System.Windows.Forms.CheckBox();
            this.drehzahlCheckBox = new System.Windows.Forms.CheckBox();
            this.stromCheckBox = new System.Windows.Forms.CheckBox();
            this.gpsGeschwindigkeitCheckBox = new System.Windows.Forms.CheckBox();
            this.externeSpannungCheckBox = new System.Windows.Forms.CheckBox();
            this.empfängerspannungCheckBox = new System.Windows.Forms.CheckBox();
            this.höheCheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.baseDataBoundFormBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseDataBoundFormBindingSource
            // 
            this.baseDataBoundFormBindingSource.DataSource = typeof(Picolario_Log_Viewer.BusinessEntities.Logger.LoggerEinstellungen);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(192, 130);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 10;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // abbruchButton
            // 
            this.abbruchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.abbruchButton.Location = new System.Drawing.Point(273, 130);
            this.abbruchButton.Name = "abbruchButton";
            this.abbruchButton.Size = new System.Drawing.Size(75, 23);
            this.abbruchButton.TabIndex = 9;
            this.abbruchButton.Text = "Abbruch";
            this.abbruchButton.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gpsPositionCheckBox);
            this.groupBox1.Controls.Add(this.temperaturCheckBox);
            this.groupBox1.Controls.Add(this.drehzahlCheckBox);
            this.groupBox1.Controls.Add(this.stromCheckBox);
            this.groupBox1.Controls.Add(this.gpsGeschwindigkeitCheckBox);
            this.groupBox1.Controls.Add(this.externeSpannungCheckBox);
            this.groupBox1.Controls.Add(this.empfängerspannungCheckBox);
            this.groupBox1.Controls.Add(this.höheCheckBox);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(336, 112);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Wählen sie die Werte aus, welche aufgezeichnet werden sollen.";
            // 
            // gpsPositionCheckBox
            // 
            this.gpsPositionCheckBox.AutoSize = true;
            this.gpsPositionCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.baseDataBoundFormBindingSource, "GpsPosition", true));
            this.gpsPositionCheckBox.Enabled = false;
            this.gpsPositionCheckBox.Location = new System.Drawing.Point(180, 42);
            this.gpsPositionCheckBox.Name = "gpsPositionCheckBox";
            this.gpsPositionCheckBox.Size = new System.Drawing.Size(88, 17);
            this.gpsPositionCheckBox.TabIndex = 16;
            this.gpsPositionCheckBox.Text = "GPS Position";
            this.gpsPositionCheckBox.UseVisualStyleBackColor = true;
            // 
            // temperaturCheckBox
            // 
            this.temperaturCheckBox.AutoSize = true;
            this.temperaturCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.baseDataBoundFormBindingSource, "Temperatur", true));
            this.temperaturCheckBox.Enabled = false;
            this.temperaturCheckBox.Location = new System.Drawing.Point(180, 88);
            this.temperaturCheckBox.Name = "temperaturCheckBox";
            this.temperaturCheckBox.Size = new System.Drawing.Size(80, 17);
            this.temperaturCheckBox.TabIndex = 15;
            this.temperaturCheckBox.Text = "Temperatur";
            this.temperaturCheckBox.UseVisualStyleBackColor = true;
            // 
            // drehzahlCheckBox
            // 
            this.drehzahlCheckBox.AutoSize = true;
            this.drehzahlCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.baseDataBoundFormBindingSource, "Drehzahl", true));
            this.drehzahlCheckBox.Enabled = false;
            this.drehzahlCheckBox.Location = new System.Drawing.Point(180, 65);
            this.drehzahlCheckBox.Name = "drehzahlCheckBox";
            this.drehzahlCheckBox.Size = new System.Drawing.Size(68, 17);
            this.drehzahlCheckBox.TabIndex = 14;
            this.drehzahlCheckBox.Text = "Drehzahl";
            this.drehzahlCheckBox.UseVisualStyleBackColor = true;
            // 
            // stromCheckBox
            // 
            this.stromCheckBox.AutoSize = true;
            this.stromCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.baseDataBoundFormBindingSource, "Strom", true));
            this.stromCheckBox.Enabled = false;
            this.stromCheckBox.Location = new System.Drawing.Point(6, 88);
            this.stromCheckBox.Name = "stromCheckBox";
            this.stromCheckBox.Size = new System.Drawing.Size(53, 17);
            this.stromCheckBox.TabIndex = 13;
            this.stromCheckBox.Text = "Strom";
            this.stromCheckBox.UseVisualStyleBackColor = true;
            // 
            // gpsGeschwindigkeitCheckBox
            // 
            this.gpsGeschwindigkeitCheckBox.AutoSize = true;
            this.gpsGeschwindigkeitCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.baseDataBoundFormBindingSource, "GpsGeschwindigkeit", true));
            this.gpsGeschwindigkeitCheckBox.Enabled = false;
            this.gpsGeschwindigkeitCheckBox.Location = new System.Drawing.Point(180, 19);
            this.gpsGeschwindigkeitCheckBox.Name = "gpsGeschwindigkeitCheckBox";
            this.gpsGeschwindigkeitCheckBox.Size = new System.Drawing.Size(129, 17);
            this.gpsGeschwindigkeitCheckBox.TabIndex = 12;
            this.gpsGeschwindigkeitCheckBox.Text = "GPS Geschwindigkeit";
            this.gpsGeschwindigkeitCheckBox.UseVisualStyleBackColor = true;
            // 
            // externeSpannungCheckBox
            // 
            this.externeSpannungCheckBox.AutoSize = true;
            this.externeSpannungCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.baseDataBoundFormBindingSource, "ExterneSpannung", true));
            this.externeSpannungCheckBox.Enabled = false;
            this.externeSpannungCheckBox.Location = new System.Drawing.Point(6, 65);
            this.externeSpannungCheckBox.Name = "externeSpannungCheckBox";
            this.externeSpannungCheckBox.Size = new System.Drawing.Size(114, 17);
            this.externeSpannungCheckBox.TabIndex = 11;
            this.externeSpannungCheckBox.Text = "Externe Spannung";
            this.externeSpannungCheckBox.UseVisualStyleBackColor = true;
            // 
            // empfängerspannungCheckBox
            // 
            this.empfängerspannungCheckBox.AutoSize = true;
            this.empfängerspannungCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.baseDataBoundFormBindingSource, "Empfängerspannung", true));
            this.empfängerspannungCheckBox.Location = new System.Drawing.Point(6, 42);
            this.empfängerspannungCheckBox.Name = "empfängerspannungCheckBox";
            this.empfängerspannungCheckBox.Size = new System.Drawing.Size(124, 17);
            this.empfängerspannungCheckBox.TabIndex = 10;
            this.empfängerspannungCheckBox.Text = "Empfängerspannung";
            this.empfängerspannungCheckBox.UseVisualStyleBackColor = true;
            // 
            // höheCheckBox
            // 
            this.höheCheckBox.AutoSize = true;
            this.höheCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.baseDataBoundFormBindingSource, "Höhe", true));
            this.höheCheckBox.Location = new System.Drawing.Point(6, 19);
            this.höheCheckBox.Name = "höheCheckBox";
            this.höheCheckBox.Size = new System.Drawing.Size(52, 17);
            this.höheCheckBox.TabIndex = 9;
            this.höheCheckBox.Text = "Höhe";
            this.höheCheckBox.UseVisualStyleBackColor = true;
            // 
            // LoggerEinstellungenForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.abbruchButton;
            this.ClientSize = new System.Drawing.Size(360, 161);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.abbruchButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoggerEinstellungenForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Logger Einstellungen";
            ((System.ComponentModel.ISupportInitialize)(this.baseDataBoundFormBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button abbruchButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox gpsPositionCheckBox;
        private System.Windows.Forms.CheckBox temperaturCheckBox;
        private System.Windows.Forms.CheckBox drehzahlCheckBox;
        private System.Windows.Forms.CheckBox stromCheckBox;
        private System.Windows.Forms.CheckBox gpsGeschwindigkeitCheckBox;
        private System.Windows.Forms.CheckBox externeSpannungCheckBox;
        private System.Windows.Forms.CheckBox empfängerspannungCheckBox;
        private System.Windows.Forms.CheckBox höheCheckBox;
    }
}
