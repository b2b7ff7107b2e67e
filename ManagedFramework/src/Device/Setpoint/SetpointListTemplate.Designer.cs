using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Resco.UIElements;

namespace ManagedFramework.Device.Setpoint
{
    partial class SetpointListTemplate
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiGridPanel = new Resco.UIElements.UIGridPanel();
            this.uiLabelOutputNumber = new Resco.UIElements.UILabel();
            this.uiLabelValue = new Resco.UIElements.UILabel();
            this.SuspendLayout();
            // 
            // uiGridPanel
            // 
            this.uiGridPanel.Children.Add(this.uiLabelOutputNumber, 0, 0);
            this.uiGridPanel.Children.Add(this.uiLabelValue, 0, 1);
            this.uiGridPanel.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 299, 94);
            this.uiGridPanel.Name = "uiGridPanel";
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel.MouseUp += new Resco.UIElements.UIMouseEventHandler(this.uiGridPanel_MouseUp);
            // 
            // uiLabelOutputNumber
            // 
            this.uiLabelOutputNumber.AutoSize = false;
            this.uiLabelOutputNumber.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_OutputNumber", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiLabelOutputNumber.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiLabelOutputNumber.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 299, 47);
            this.uiLabelOutputNumber.Name = "uiLabelOutputNumber";
            this.uiLabelOutputNumber.Padding = new Resco.UIElements.Thickness(3);
            this.uiLabelOutputNumber.RoundedCornerRadius = 10;
            this.uiLabelOutputNumber.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // uiLabelValue
            // 
            this.uiLabelValue.AutoSize = false;
            this.uiLabelValue.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Threshold", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiLabelValue.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiLabelValue.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 299, 47);
            this.uiLabelValue.Name = "uiLabelValue";
            this.uiLabelValue.Padding = new Resco.UIElements.Thickness(3);
            this.uiLabelValue.RoundedCornerRadius = 10;
            this.uiLabelValue.TabIndex = 1;
            this.uiLabelValue.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // SetpointListTemplate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.uiGridPanel);
            this.EnableScroll = false;
            this.Padding = new Resco.UIElements.Thickness(3);
            this.RoundedCornerRadius = 10;
            this.Size = new System.Drawing.Size(305, 100);
            this.ResumeLayout();

        }

        #endregion

        private UIGridPanel uiGridPanel;
        private UILabel uiLabelOutputNumber;
        private UILabel uiLabelValue;
    }

}
