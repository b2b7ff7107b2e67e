namespace TransmissionManager.Configuration
{
    partial class NetworkDataTemplate
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkDataTemplate));
            this.lblPort = new Resco.UIElements.UILabel();
            this.pBtn = new Resco.UIElements.UIButton();
            this.lblStringName = new Resco.UIElements.UILabel();
            this.SuspendLayout();
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = false;
            this.lblPort.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_Port", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.lblPort.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.lblPort.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 150, 51);
            this.lblPort.Name = "lblPort";
            this.lblPort.Padding = new Resco.UIElements.Thickness(10, 0, 0, 0);
            this.lblPort.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // pBtn
            // 
            this.pBtn.BorderThickness = 0;
            this.pBtn.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtn.Image = ((System.Drawing.Image)(resources.GetObject("pBtn.Image")));
            this.pBtn.ImageTransparentColor = global::System.Drawing.Color.Fuchsia;
            this.pBtn.IsFocusable = false;
            this.pBtn.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 80, 51);
            this.pBtn.Name = "pBtn";
            this.pBtn.Padding = new Resco.UIElements.Thickness(2);
            this.pBtn.PressedBackground.BackColor = System.Drawing.Color.SteelBlue;
            this.pBtn.PressedBackground.BorderThickness = 0;
            this.pBtn.PressedContentOffset = 0;
            this.pBtn.RoundedCornerRadius = 10;
            this.pBtn.TabIndex = 6;
            this.pBtn.TextImageRelation = Resco.UIElements.TextImageRelation.Overlay;
            // 
            // lblStringName
            // 
            this.lblStringName.AutoSize = false;
            this.lblStringName.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_StringName", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.lblStringName.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.lblStringName.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Center, 150, 0, 80, 0, 378, 51);
            this.lblStringName.Name = "lblStringName";
            this.lblStringName.Padding = new Resco.UIElements.Thickness(10, 0, 0, 0);
            this.lblStringName.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // NetworkDataTemplate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BorderColor = global::System.Drawing.Color.Black;
            this.BorderThickness = 1;
            this.Children.Add(this.lblPort);
            this.Children.Add(this.pBtn);
            this.Children.Add(this.lblStringName);
            this.Padding = new Resco.UIElements.Thickness(3);
            this.RoundedCornerRadius = 10;
            this.Size = new global::System.Drawing.Size(616, 59);
            this.ResumeLayout();
        }

        #endregion

        private Resco.UIElements.UILabel lblPort;
        private Resco.UIElements.UIButton pBtn;
        private Resco.UIElements.UILabel lblStringName;
    }
}
