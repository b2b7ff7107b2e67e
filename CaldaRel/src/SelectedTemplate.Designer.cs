namespace CaldaRel {
    partial class SelectedTemplate {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.pLblName = new Resco.UIElements.UILabel();
            this.SuspendLayout();
            // 
            // pLblName
            // 
            this.pLblName.AutoSize = false;
            this.pLblName.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pLblName.Font = new System.Drawing.Font("Tahoma", 26F, System.Drawing.FontStyle.Regular);
            this.pLblName.ForeColor = System.Drawing.Color.Black;
            this.pLblName.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 10, 10, 10, 10, 572, 52);
            this.pLblName.Name = "pLblName";
            this.pLblName.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // SelectedTemplate
            // 
            this.AllowedScrollDirection = Resco.UIElements.ScrollDirection.None;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Yellow;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderThickness = 1;
            this.Children.Add(this.pLblName);
            this.Padding = new Resco.UIElements.Thickness(3);
            this.RoundedCornerRadius = 10;
            this.Size = new System.Drawing.Size(600, 80);
            this.ResumeLayout();

        }

        #endregion

        private Resco.UIElements.UILabel pLblName;

    }
}
