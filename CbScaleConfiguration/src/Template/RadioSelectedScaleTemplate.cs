/*
 * Draws one bordered, rounded 600 by 80 list row holding a single radio button that starts checked
 * and takes its caption from the bound item.
 */
namespace CbScaleConfiguration.Template {
    using Resco.UIElements;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    internal class RadioSelectedScaleTemplate : UIUserPanel {
        private IContainer components;
        private UIRadioButton uiRadioButton1;

        public RadioSelectedScaleTemplate() {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.uiRadioButton1 = new UIRadioButton();
            this.SuspendLayout();
            // 
            // uiRadioButton1
            // 
            this.uiRadioButton1.AutoSize = false;
            this.uiRadioButton1.Checked = true;
            this.uiRadioButton1.DataBindings.Add(new ElementBinding("Text", "", DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiRadioButton1.Font = new Font("Tahoma", 16f, FontStyle.Regular);
            this.uiRadioButton1.ForeColor = Color.Black;
            this.uiRadioButton1.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 5, 0, 0, 0, 587, 72);
            this.uiRadioButton1.Name = "uiRadioButton1";
            this.uiRadioButton1.TextPadding = new Thickness(10, 0, 0, 0);
            // 
            // RadioSelectedScaleTemplate
            // 
            this.AllowedScrollDirection = ScrollDirection.Disabled;
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.BorderColor = Color.Black;
            this.BorderThickness = 1;
            this.Children.Add(this.uiRadioButton1);
            this.Padding = new Thickness(3);
            this.RoundedCornerRadius = 10;
            this.Size = new Size(600, 80);
            this.ResumeLayout();
        }
    }
}
