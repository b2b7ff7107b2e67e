/*
 * Lays out a 600x80 row that shows two bound fields: Code in a highlighted 120-wide label on the
 * left, and Error in a label on the right starting at offset 125.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Resco.UIElements;

namespace CbScaleConfiguration.Template
{
    internal class ScaleErrorTemplate : UIUserPanel
    {
        private IContainer components;
        private UILabel pLblName;
        private UILabel pLblType;

        public ScaleErrorTemplate()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// The offsets keep the two labels side by side without overlap.
        /// </summary>
        private void InitializeComponent()
        {
            this.pLblName = new Resco.UIElements.UILabel();
            this.pLblType = new Resco.UIElements.UILabel();
            this.SuspendLayout();

            // pLblName
            // 
            this.pLblName.AutoSize = false;
            this.pLblName.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.LeftRight);
            this.pLblName.BorderColor = System.Drawing.Color.LemonChiffon;
            this.pLblName.BorderThickness = 1;
            this.pLblName.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Code", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pLblName.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblName.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 120, 62);
            this.pLblName.Name = "pLblName";
            this.pLblName.RoundedCornerRadius = 10;
            this.pLblName.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // pLblType
            // 
            this.pLblType.AutoSize = false;
            this.pLblType.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Error", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pLblType.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblType.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Stretch, 125, 0, 0, 0, 467, 72);
            this.pLblType.Name = "pLblType";
            this.pLblType.TabIndex = 7;
            this.pLblType.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            //
            // ScaleErrorTemplate
            //
            this.AllowedScrollDirection = ScrollDirection.None;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderThickness = 1;
            this.Children.Add(this.pLblName);
            this.Children.Add(this.pLblType);
            this.Padding = new Resco.UIElements.Thickness(3);
            this.RoundedCornerRadius = 10;
            this.Size = new System.Drawing.Size(600, 80);
            this.ResumeLayout();
        }

        #endregion
    }
}
