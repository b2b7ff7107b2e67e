/*
 * Shows one scale as a bordered 600 by 80 panel whose two labels take their text from the bound
 * item's InstanceName and Type, with an image button on the right that starts hidden.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Resco.UIElements;

namespace CbScaleConfiguration.Template
{
    /// <summary>
    /// Summary description for ScaleTemplate.
    /// </summary>
    internal class ScaleTemplate : UIUserPanel
    {
        /// <summary>
        /// Plain entry for an unselected scale; pBtn is internal so the list owner can show it and
        /// handle clicks.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Holds InstanceName in 26-point text in a 120-pixel-wide slot at the left edge.
        /// </summary>
        private UILabel pLblName;
        /// <summary>
        /// Starts at x = 120 so the Type text sits just right of the name label.
        /// </summary>
        private UILabel pLblType;
        internal UIButton pBtn;

        public ScaleTemplate()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The null check lets disposal pass when components was never assigned.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Differs from the selected entry only in colours, button layout and corner radius; keep
        /// both in step when changing the layout.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScaleTemplate));
            this.pLblName = new Resco.UIElements.UILabel();
            this.pBtn = new Resco.UIElements.UIButton();
            this.pLblType = new Resco.UIElements.UILabel();
            this.SuspendLayout();
            // 
            // pLblName
            // 
            this.pLblName.AutoSize = false;
            this.pLblName.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "InstanceName", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pLblName.Font = new System.Drawing.Font("Tahoma", 26F, System.Drawing.FontStyle.Regular);
            this.pLblName.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Center, 0, 0, 16, 0, 120, 55);
            this.pLblName.Name = "pLblName";
            this.pLblName.TextAlignment = Resco.Drawing.Alignment.BottomLeft;
            // 
            // pBtn
            // 
            this.pBtn.BackColor = System.Drawing.Color.Silver;
            this.pBtn.BorderThickness = 0;
            this.pBtn.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtn.Image = ((System.Drawing.Image)(resources.GetObject("pBtn.Image")));
            this.pBtn.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtn.IsFocusable = false;
            this.pBtn.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 100, 72);
            this.pBtn.Name = "pBtn";
            this.pBtn.Padding = new Resco.UIElements.Thickness(2);
            this.pBtn.PressedBackground.BackColor = System.Drawing.Color.SteelBlue;
            this.pBtn.PressedBackground.BorderThickness = 0;
            this.pBtn.PressedContentOffset = 0;
            this.pBtn.RoundedCornerRadius = 5;
            this.pBtn.TabIndex = 6;
            this.pBtn.TextImageRelation = Resco.UIElements.TextImageRelation.Overlay;
            this.pBtn.Visible = false;
            // 
            // pLblType
            // 
            this.pLblType.AutoSize = false;
            this.pLblType.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Type", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pLblType.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblType.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Stretch, 120, 0, 0, 0, 386, 72);
            this.pLblType.Name = "pLblType";
            this.pLblType.TabIndex = 7;
            this.pLblType.TextAlignment = Resco.Drawing.Alignment.BottomLeft;
            //
            // ScaleTemplate
            //
            this.AllowedScrollDirection = ScrollDirection.None;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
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
