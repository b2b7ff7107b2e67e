/*
 * Defines an 80-pixel-high panel with a border and rounded corners, holding a single radio button
 * that stretches to fill it. The button's Text comes from a data binding.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Resco.UIElements;

namespace CbScaleConfiguration.Template
{
    internal class RadioScaleTemplate : UIUserPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private UIRadioButton uiRadioButton1;

        public RadioScaleTemplate()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Owned components are released only on an explicit dispose, before the base panel frees
        /// its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Settings are applied between SuspendLayout and ResumeLayout, so layout runs only once
        /// everything is in place.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiRadioButton1 = new UIRadioButton();
            this.SuspendLayout();
            // 
            // uiRadioButton1
            // 
            this.uiRadioButton1.AutoSize = false;
            this.uiRadioButton1.DataBindings.Add(new ElementBinding("Text", "", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiRadioButton1.Font = new Font("Tahoma", 16F, FontStyle.Regular);
            this.uiRadioButton1.ForeColor = Color.Black;
            this.uiRadioButton1.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 5, 0, 0, 0, 587, 72);
            this.uiRadioButton1.Name = "uiRadioButton1";
            this.uiRadioButton1.TextPadding = new Thickness(10, 0, 0, 0);
            // 
            // RadioScaleTemplate
            // 
            this.AllowedScrollDirection = ScrollDirection.None;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BorderColor = Color.Black;
            this.BorderThickness = 1;
            this.Children.Add(this.uiRadioButton1);
            this.Padding = new Thickness(3);
            this.RoundedCornerRadius = 10;
            this.Size = new Size(600, 80);
            this.ResumeLayout();

        }

        #endregion
    }
}
