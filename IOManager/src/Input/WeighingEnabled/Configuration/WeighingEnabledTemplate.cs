/*
 * Small tile panel that shows a record's Instance value in one centred label bound to the data
 * item, and plays a beep when it is touched.
 */
using System.Windows.Forms;
using Resco.UIElements;
using System.Drawing;
using AdvUIControls.Media;

using AdvUIDataManager.Editor;
using AdvUIDataManager;

using ManagedFramework.Device.IO;

namespace IO_Manager.Input.WeighingEnabled.Configuration
{
    public class WeighingEnabledTemplate : UIUserPanel
    {
        private System.ComponentModel.IContainer components;
        private UILabel uiLabelCode;
        public WeighingEnabledTemplate()
        {
            InitializeComponent();
        }

        protected override void OnMouseDown(UIMouseEventArgs e)
        {
            Beeper.Instance.Play();
            base.OnMouseDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// There is no caption label; only the bound Instance text is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiLabelCode = new Resco.UIElements.UILabel();
            this.SuspendLayout();
            // 
            // uiLabelCode
            // 
            this.uiLabelCode.AutoSize = false;
            this.uiLabelCode.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Instance", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiLabelCode.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiLabelCode.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 299, 94);
            this.uiLabelCode.Name = "uiLabelCode";
            this.uiLabelCode.Padding = new Resco.UIElements.Thickness(3);
            this.uiLabelCode.RoundedCornerRadius = 10;
            this.uiLabelCode.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // WeighingEnabledTemplate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.uiLabelCode);
            this.EnableScroll = false;
            this.Padding = new Resco.UIElements.Thickness(3);
            this.RoundedCornerRadius = 10;
            this.Size = new System.Drawing.Size(260, 100);
            this.ResumeLayout();
        }
    }
}
