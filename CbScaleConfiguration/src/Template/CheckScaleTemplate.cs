/*
 * Draws one bordered, rounded 600 by 80 list row holding a checkbox. Its caption follows the
 * item's Name, and its check state is two-way bound to the item's Checked property.
 */
namespace CbScaleConfiguration.Template {
    using Resco.UIElements;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    internal class CheckScaleTemplate : UIUserPanel {
        private IContainer components;
        private UICheckBox uiCheckBox1;

        public CheckScaleTemplate() {
            InitializeComponent();
            uiCheckBox1.DataBindings.Add(new ElementBinding("Checked", "Checked", DataSourceUpdateMode.OnPropertyChanged, false));
        }

        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            uiCheckBox1 = new UICheckBox();
            SuspendLayout();
            // 
            // uiCheckBox1
            // 
            uiCheckBox1.AutoSize = false;
            uiCheckBox1.DataBindings.Add(new ElementBinding("Text", "Name", DataSourceUpdateMode.OnPropertyChanged, false));
            uiCheckBox1.Font = new Font("Tahoma", 16F, FontStyle.Regular);
            uiCheckBox1.ForeColor = Color.Black;
            uiCheckBox1.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 0, 0, 0, 592, 72);
            uiCheckBox1.Name = "uiCheckBox1";
            uiCheckBox1.Padding = new Thickness(10);
            uiCheckBox1.TextPadding = new Thickness(10);
            // 
            // CheckScaleTemplate
            // 
            AllowedScrollDirection = ScrollDirection.Disabled;
            AutoScaleMode = AutoScaleMode.Inherit;
            BorderColor = Color.Black;
            BorderThickness = 1;
            Children.Add(uiCheckBox1);
            Padding = new Thickness(3);
            RoundedCornerRadius = 10;
            Size = new Size(600, 80);
            ResumeLayout();
        }
    }
}
