/*
 * Renders one string as a large, left-aligned label filling a rounded panel, used as the row
 * template of a string list; the list sets DataContext and the label shows it.
 */
using System.Collections.Generic;
using Resco.UIElements;
using AdvUIControls;

namespace AdvUIDataManager.List
{
    /// <summary>
    /// Creates the visual layout of an item. It is similar to the idea of an control template or data template in WPF. 
    /// </summary>
    class StringTemplate : UIUserPanel
    {
        private System.ComponentModel.IContainer components;
        private AdvUILabel uiLabel;

        public StringTemplate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the data context for a data binding. 
        /// </summary>
        public override object DataContext
        {
            get
            {
                return uiLabel.Text;
            }
            set
            {
                // Null leaves the previous text in place; any other value shows its ToString
                // result, and the getter returns that text, not the original object.
                if (value != null)
                    uiLabel.Text = value.ToString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.uiLabel = new AdvUILabel();
            this.SuspendLayout();

            this.uiLabel.AutoColors = true;
            this.uiLabel.AutoSize = false;
            this.uiLabel.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiLabel.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 0, 0, 0, 299, 33);
            this.uiLabel.Name = "uiLabel";
            this.uiLabel.Padding = new Thickness(3);
            this.uiLabel.RoundedCornerRadius = 10;
            this.uiLabel.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.uiLabel);
            this.EnableScroll = false;
            this.Padding = new Thickness(3);
            this.RoundedCornerRadius = 10;
            this.Size = new System.Drawing.Size(305, 39);

            this.ResumeLayout();
        }
    }
}
