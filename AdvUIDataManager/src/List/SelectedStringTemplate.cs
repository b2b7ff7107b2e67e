/*
 * Single-label list row drawn in the selected-data colours; whatever is assigned as DataContext is
 * shown as its string form.
 */
using System.Collections.Generic;

using Resco.UIElements;
using System.Drawing;
using AdvUIControls.Drawing;


namespace AdvUIDataManager.List
{
    internal class SelectedStringTemplate : UIUserPanel
    {
        private System.ComponentModel.IContainer components;
        private AdvUIControls.AdvUILabel uiLabel;

        public SelectedStringTemplate()
        {
            InitializeComponent();
            uiLabel.BackColor = ColorsSet.DataSelectedBackColor;
            uiLabel.ForeColor = ColorsSet.DataSelectedForeColor;
        }

        /// <summary>
        /// Shows value.ToString(), and a null value leaves the previous text in place. The getter
        /// returns that text, not the object that was set.
        /// </summary>
        public override object DataContext
        {
            get { return uiLabel.Text; }
            set
            {
                if (value != null)
                {
                    uiLabel.Text = value.ToString();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.uiLabel = new AdvUIControls.AdvUILabel();
            this.SuspendLayout();
            // 
            // uiLabel
            // 
            this.uiLabel.AutoColors = false;
            this.uiLabel.AutoSize = false;
            this.uiLabel.Font = new Font("Tahoma", 16F, FontStyle.Regular);
            this.uiLabel.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 0, 0, 0, 299, 33);
            this.uiLabel.Name = "uiLabel";
            this.uiLabel.Padding = new Thickness(3);
            this.uiLabel.RoundedCornerRadius = 10;
            this.uiLabel.TextAlignment = (Resco.Drawing.Alignment)2;
            // 
            // SelectedStringTemplate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.uiLabel);
            this.EnableScroll = false;
            this.Padding = new Thickness(3);
            this.RoundedCornerRadius = 10;
            this.Size = new Size(305, 39);
            this.ResumeLayout();
        }
    }
}
