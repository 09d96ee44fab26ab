namespace CSharpFGControl
{
    partial class Form1
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.comboCameras = new System.Windows.Forms.ComboBox();
            this.buttonPlay = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonProperty = new System.Windows.Forms.Button();
            this.labelCount = new System.Windows.Forms.Label();
            this.labelSave = new System.Windows.Forms.Label();
            this.comboFormat = new System.Windows.Forms.ComboBox();
            this.axFGControlCtrl1 = new AxFGControlLib.AxFGControlCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.axFGControlCtrl1)).BeginInit();
            this.SuspendLayout();
            // 
            // comboCameras
            // 
            this.comboCameras.FormattingEnabled = true;
            this.comboCameras.Location = new System.Drawing.Point(12, 12);
            this.comboCameras.Name = "comboCameras";
            this.comboCameras.Size = new System.Drawing.Size(544, 20);
            this.comboCameras.TabIndex = 0;
            this.comboCameras.SelectedIndexChanged += new System.EventHandler(this.comboCameras_SelectedIndexChanged);
            // 
            // buttonPlay
            // 
            this.buttonPlay.Location = new System.Drawing.Point(596, 48);
            this.buttonPlay.Name = "buttonPlay";
            this.buttonPlay.Size = new System.Drawing.Size(89, 43);
            this.buttonPlay.TabIndex = 2;
            this.buttonPlay.Text = "Play";
            this.buttonPlay.UseVisualStyleBackColor = true;
            this.buttonPlay.Click += new System.EventHandler(this.buttonPlay_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(596, 108);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(89, 43);
            this.buttonStop.TabIndex = 3;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(596, 235);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(89, 43);
            this.buttonSave.TabIndex = 4;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonProperty
            // 
            this.buttonProperty.Location = new System.Drawing.Point(596, 340);
            this.buttonProperty.Name = "buttonProperty";
            this.buttonProperty.Size = new System.Drawing.Size(89, 43);
            this.buttonProperty.TabIndex = 5;
            this.buttonProperty.Text = "Property";
            this.buttonProperty.UseVisualStyleBackColor = true;
            this.buttonProperty.Click += new System.EventHandler(this.buttonProperty_Click);
            // 
            // labelCount
            // 
            this.labelCount.AutoSize = true;
            this.labelCount.Location = new System.Drawing.Point(623, 168);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(41, 12);
            this.labelCount.TabIndex = 6;
            this.labelCount.Text = "Frame";
            // 
            // labelSave
            // 
            this.labelSave.AutoSize = true;
            this.labelSave.Location = new System.Drawing.Point(623, 296);
            this.labelSave.Name = "labelSave";
            this.labelSave.Size = new System.Drawing.Size(33, 12);
            this.labelSave.TabIndex = 7;
            this.labelSave.Text = "Save";
            // 
            // comboFormat
            // 
            this.comboFormat.FormattingEnabled = true;
            this.comboFormat.Location = new System.Drawing.Point(596, 198);
            this.comboFormat.Name = "comboFormat";
            this.comboFormat.Size = new System.Drawing.Size(89, 20);
            this.comboFormat.TabIndex = 8;
            this.comboFormat.SelectedIndexChanged += new System.EventHandler(this.comboFormat_SelectedIndexChanged);
            // 
            // axFGControlCtrl1
            // 
            this.axFGControlCtrl1.Enabled = true;
            this.axFGControlCtrl1.Location = new System.Drawing.Point(12, 48);
            this.axFGControlCtrl1.Name = "axFGControlCtrl1";
            this.axFGControlCtrl1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axFGControlCtrl1.OcxState")));
            this.axFGControlCtrl1.Size = new System.Drawing.Size(544, 373);
            this.axFGControlCtrl1.TabIndex = 10;
            this.axFGControlCtrl1.ImageReceived += new AxFGControlLib._IFGControlEvents_ImageReceivedEventHandler(this.axFGControlCtrl1_ImageReceived);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(706, 446);
            this.Controls.Add(this.axFGControlCtrl1);
            this.Controls.Add(this.comboFormat);
            this.Controls.Add(this.labelSave);
            this.Controls.Add(this.labelCount);
            this.Controls.Add(this.buttonProperty);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.buttonPlay);
            this.Controls.Add(this.comboCameras);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.axFGControlCtrl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboCameras;
        private System.Windows.Forms.Button buttonPlay;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonProperty;
        private System.Windows.Forms.Label labelCount;
        private System.Windows.Forms.Label labelSave;
        private System.Windows.Forms.ComboBox comboFormat;
        private AxFGControlLib.AxFGControlCtrl axFGControlCtrl1;
    }
}
