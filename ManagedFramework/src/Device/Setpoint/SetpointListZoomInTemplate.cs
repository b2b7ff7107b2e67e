/*
 * Shows a 620 by 300 rounded panel with a two-by-two grid of caption and value labels, where the
 * value labels take their text from the bound item's param_OutputNumber and Threshold members. A
 * press beeps, and a release on the grid is passed on as the panel's own mouse-up.
 */
using Resco.UIElements;
using System.Drawing;
using System.Windows.Forms;

namespace ManagedFramework.Device.Setpoint
{
    class SetpointListZoomInTemplate : UIUserPanel
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiGridPanel = new Resco.UIElements.UIGridPanel();
            this.uiLabelOutputNumberText = new Resco.UIElements.UILabel();
            this.uiLabelOutputNumber = new Resco.UIElements.UILabel();
            this.uiLabelValueText = new Resco.UIElements.UILabel();
            this.uiLabelValue = new Resco.UIElements.UILabel();
            this.SuspendLayout();
            // 
            // uiGridPanel
            // 
            this.uiGridPanel.Children.Add(this.uiLabelOutputNumberText, 0, 0);
            this.uiGridPanel.Children.Add(this.uiLabelOutputNumber, 1, 0);
            this.uiGridPanel.Children.Add(this.uiLabelValueText, 0, 1);
            this.uiGridPanel.Children.Add(this.uiLabelValue, 1, 1);
            this.uiGridPanel.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanel.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 614, 294);
            this.uiGridPanel.Name = "uiGridPanel";
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanel.MouseUp += new Resco.UIElements.UIMouseEventHandler(this.uiGridPanel_MouseUp);
            // 
            // uiLabelOutputNumberText
            // 
            this.uiLabelOutputNumberText.AutoSize = false;
            this.uiLabelOutputNumberText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiLabelOutputNumberText.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 307, 147);
            this.uiLabelOutputNumberText.Name = "uiLabelOutputNumberText";
            this.uiLabelOutputNumberText.TabIndex = 1;
            this.uiLabelOutputNumberText.Text = "Output number";
            this.uiLabelOutputNumberText.TextAlignment = Resco.Drawing.Alignment.VCenterLeft;
            // 
            // uiLabelOutputNumber
            // 
            this.uiLabelOutputNumber.AutoSize = false;
            this.uiLabelOutputNumber.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_OutputNumber", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiLabelOutputNumber.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.uiLabelOutputNumber.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 307, 147);
            this.uiLabelOutputNumber.Name = "uiLabelOutputNumber";
            this.uiLabelOutputNumber.TabIndex = 1;
            this.uiLabelOutputNumber.TextAlignment = Resco.Drawing.Alignment.VCenterLeft;
            // 
            // uiLabelValueText
            // 
            this.uiLabelValueText.AutoSize = false;
            this.uiLabelValueText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiLabelValueText.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 307, 147);
            this.uiLabelValueText.Name = "uiLabelValueText";
            this.uiLabelValueText.TabIndex = 1;
            this.uiLabelValueText.Text = "Value";
            this.uiLabelValueText.TextAlignment = Resco.Drawing.Alignment.VCenterLeft;
            // 
            // uiLabelValue
            // 
            this.uiLabelValue.AutoSize = false;
            this.uiLabelValue.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Threshold", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiLabelValue.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.uiLabelValue.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 307, 147);
            this.uiLabelValue.Name = "uiLabelValue";
            this.uiLabelValue.TabIndex = 2;
            this.uiLabelValue.TextAlignment = Resco.Drawing.Alignment.VCenterLeft;
            // 
            // SetpointListZoomInTemplate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.uiGridPanel);
            this.EnableScroll = false;
            this.Padding = new Resco.UIElements.Thickness(3);
            this.RoundedCornerRadius = 10;
            this.Size = new System.Drawing.Size(620, 300);
            this.ResumeLayout();

        }

        private Resco.UIElements.UIGridPanel uiGridPanel;
        private Resco.UIElements.UILabel uiLabelOutputNumberText;
        private Resco.UIElements.UILabel uiLabelOutputNumber;
        private Resco.UIElements.UILabel uiLabelValueText;
        private Resco.UIElements.UILabel uiLabelValue;

        #endregion

        public SetpointListZoomInTemplate()
		{
            // The labels exist only after InitializeComponent, so initResources must run second;
            // it replaces the designer's fixed captions with localized text.
            InitializeComponent();

            initResources();
		}

        private void initResources()
        {
            uiLabelOutputNumberText.Text    = ManagedFramework.Localization.Resources.Resource.uiLabelOutputNumberText;
            uiLabelValueText.Text           = ManagedFramework.Localization.Resources.Resource.uiLabelValueText;
        }

        protected override void OnMouseDown(UIMouseEventArgs e)
        {
            // The beep plays before the base handler raises the press.
            AdvUIControls.Media.Beeper.Instance.Play();
            base.OnMouseDown(e);
        }

        private void uiGridPanel_MouseUp(object sender, UIMouseEventArgs e)
        {
            // Raising the grid's release as the panel's mouse-up lets handlers on the panel see
            // touches that land on the grid, which fills the panel.
            OnMouseUp(e);
        }
    }
}
