namespace RalneNia.Graphic
{
    partial class UISeal
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Liberare le risorse in uso.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UISeal));
            this.pBtnShield = new Resco.UIElements.UIButton();
            this.pTimerSeal = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            //
            // pBtnShield
            //
            this.pBtnShield.BackColor = System.Drawing.Color.Transparent;
            this.pBtnShield.BorderThickness = 0;
            this.pBtnShield.DisabledBackground.BorderThickness = 0;
            this.pBtnShield.DisabledImage.Image = ((System.Drawing.Image)(resources.GetObject("pBtnShield.DisabledImage.Image")));
            this.pBtnShield.Enabled = false;
            this.pBtnShield.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnShield.IsFocusable = false;            
            this.pBtnShield.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 200, 200);
            this.pBtnShield.Name = "pBtnShield";
            this.pBtnShield.TabIndex = 3;
            //
            // pTimerSeal
            //            
            this.pTimerSeal.Interval = 1000;
            this.pTimerSeal.Tick += new System.EventHandler(this.pTimerSeal_Tick);
            // 
            // UISeal
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.pBtnShield);
            this.ResumeLayout();

        }

        #endregion

        private System.Windows.Forms.Timer pTimerSeal;
        private Resco.UIElements.UIButton pBtnShield;
    }
}
