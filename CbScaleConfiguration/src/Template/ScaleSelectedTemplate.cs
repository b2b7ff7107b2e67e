/*
 * Lays out a yellow 600x80 row that shows the bound InstanceName in large type on the left. An
 * image button and a type label on the right both start hidden.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Resco.UIElements;

namespace CbScaleConfiguration.Template
{
    internal class ScaleSelectedTemplate : UIUserPanel
    {
        private IContainer components;
        private UILabel pLblName;
        private UILabel pLblType;
        /// <summary>
        /// Internal, so code outside the panel can reach the button and show it.
        /// </summary>
        internal UIButton pBtn;

        public ScaleSelectedTemplate()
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
        /// The button image is read from this class's resources under the key pBtn.Image, and its
        /// Fuchsia pixels are drawn transparent.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScaleSelectedTemplate));
            this.pLblName = new Resco.UIElements.UILabel();
            this.pBtn = new Resco.UIElements.UIButton();
            this.pLblType = new Resco.UIElements.UILabel();
            this.SuspendLayout();

            // pLblName
            // 
            this.pLblName.AutoSize = false;
            this.pLblName.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "InstanceName", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pLblName.Font = new System.Drawing.Font("Tahoma", 26F, System.Drawing.FontStyle.Regular);
            this.pLblName.ForeColor = System.Drawing.Color.Black;
            this.pLblName.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Center, 0, 0, 16, 0, 120, 55);
            this.pLblName.Name = "pLblName";
            this.pLblName.TextAlignment = Resco.Drawing.Alignment.BottomLeft;

            // pBtn
            // 
            this.pBtn.BackColor = System.Drawing.Color.Silver;
            this.pBtn.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Turquoise, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.LeftRight);
            this.pBtn.BorderThickness = 0;
            this.pBtn.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtn.Image = ((System.Drawing.Image)(resources.GetObject("pBtn.Image")));
            this.pBtn.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtn.IsFocusable = false;
            this.pBtn.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 100, 76);
            this.pBtn.Name = "pBtn";
            this.pBtn.Padding = new Resco.UIElements.Thickness(2);
            this.pBtn.PressedBackground.BackColor = System.Drawing.Color.Turquoise;
            this.pBtn.PressedBackground.BorderThickness = 0;
            this.pBtn.PressedContentOffset = 0;
            this.pBtn.RoundedCornerRadius = 10;
            this.pBtn.TabIndex = 6;
            this.pBtn.TextImageRelation = Resco.UIElements.TextImageRelation.Overlay;
            this.pBtn.Visible = false;
            // 
            // pLblType
            // 
            this.pLblType.AutoSize = false;
            this.pLblType.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblType.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Stretch, 120, 0, 0, 0, 386, 74);
            this.pLblType.Name = "pLblType";
            this.pLblType.TabIndex = 7;
            this.pLblType.TextAlignment = Resco.Drawing.Alignment.BottomLeft;
            this.pLblType.Visible = false;
            //
            // ScaleSelectedTemplate
            //
            this.AllowedScrollDirection = ScrollDirection.None;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Yellow;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderThickness = 1;
            this.Children.Add(this.pLblName);
            this.Children.Add(this.pBtn);
            this.Children.Add(this.pLblType);
            this.Padding = new Resco.UIElements.Thickness(3);
            this.RoundedCornerRadius = 10;
            this.Size = new System.Drawing.Size(600, 80);
            this.ResumeLayout();
        }

        #endregion
    }
}
