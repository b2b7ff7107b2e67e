using System.ComponentModel;
using System.Windows.Forms.Layout;
using Resco.Drawing;
using Resco.UIElements;
namespace ManagedFramework.Device.Range
{
    internal class RangeListZoomInTemplate : Resco.UIElements.UIUserPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RangeListZoomInTemplate));
            this.uiGridPanel = new Resco.UIElements.UIGridPanel();
            this.uiLabelOutputNumberText = new Resco.UIElements.UILabel();
            this.uiLabelOutputNumber = new Resco.UIElements.UILabel();
            this.uiLabelLowerLimitText = new Resco.UIElements.UILabel();
            this.uiLabelLowerLimit = new Resco.UIElements.UILabel();
            this.uiLabelUpperLimitText = new Resco.UIElements.UILabel();
            this.uiLabelUpperLimit = new Resco.UIElements.UILabel();
            this.SuspendLayout();
            this.uiGridPanel.Children.Add(this.uiLabelOutputNumberText, 0, 0);
            this.uiGridPanel.Children.Add(this.uiLabelOutputNumber, 1, 0);
            this.uiGridPanel.Children.Add(this.uiLabelLowerLimitText, 0, 1);
            this.uiGridPanel.Children.Add(this.uiLabelLowerLimit, 1, 1);
            this.uiGridPanel.Children.Add(this.uiLabelUpperLimitText, 0, 2);
            this.uiGridPanel.Children.Add(this.uiLabelUpperLimit, 1, 2);
            this.uiGridPanel.Columns.Add(new GridLinePosition(100, GridLineValueType.Relative));
            this.uiGridPanel.Columns.Add(new GridLinePosition(100, GridLineValueType.Relative));
            this.uiGridPanel.Font = null;
            this.uiGridPanel.Layout = new Resco.UIElements.ElementLayout(HAlignment.Left, VAlignment.Center, 0, 0, 0, 0, 614, 294);
            this.uiGridPanel.Name = "uiGridPanel";
            this.uiGridPanel.Rows.Add(new GridLinePosition(100, GridLineValueType.Relative));
            this.uiGridPanel.Rows.Add(new GridLinePosition(100, GridLineValueType.Relative));
            this.uiGridPanel.Rows.Add(new GridLinePosition(100, GridLineValueType.Relative));
            this.uiGridPanel.MouseUp += new Resco.UIElements.UIMouseEventHandler(this.uiGridPanel_MouseUp);
            // 
            // uiLabelOutputNumberText
            // 
            this.uiLabelOutputNumberText.AutoSize = false;
            resources.ApplyResources(this.uiLabelOutputNumberText, "uiLabelOutputNumberText");
            this.uiLabelOutputNumberText.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 307, 98);
            this.uiLabelOutputNumberText.Name = "uiLabelOutputNumberText";
            this.uiLabelOutputNumberText.TabIndex = 1;
            this.uiLabelOutputNumberText.TextAlignment = Resco.Drawing.Alignment.LeftCenter;
            // 
            // uiLabelOutputNumber
            // 
            this.uiLabelOutputNumber.AutoSize = false;
            this.uiLabelOutputNumber.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_OutputNumber", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.uiLabelOutputNumber, "uiLabelOutputNumber");
            this.uiLabelOutputNumber.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 307, 98);
            this.uiLabelOutputNumber.Name = "uiLabelOutputNumber";
            this.uiLabelOutputNumber.TabIndex = 1;
            this.uiLabelOutputNumber.TextAlignment = Resco.Drawing.Alignment.LeftCenter;
            // 
            // uiLabelLowerLimitText
            // 
            this.uiLabelLowerLimitText.AutoSize = false;
            resources.ApplyResources(this.uiLabelLowerLimitText, "uiLabelLowerLimitText");
            this.uiLabelLowerLimitText.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 307, 98);
            this.uiLabelLowerLimitText.Name = "uiLabelLowerLimitText";
            this.uiLabelLowerLimitText.TabIndex = 1;
            this.uiLabelLowerLimitText.TextAlignment = Resco.Drawing.Alignment.LeftCenter;
            // 
            // uiLabelLowerLimit
            // 
            this.uiLabelLowerLimit.AutoSize = false;
            this.uiLabelLowerLimit.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "WeightMin", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.uiLabelLowerLimit, "uiLabelLowerLimit");
            this.uiLabelLowerLimit.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 307, 98);
            this.uiLabelLowerLimit.Name = "uiLabelLowerLimit";
            this.uiLabelLowerLimit.TabIndex = 2;
            this.uiLabelLowerLimit.TextAlignment = Resco.Drawing.Alignment.LeftCenter;
            // 
            // uiLabelUpperLimitText
            // 
            this.uiLabelUpperLimitText.AutoSize = false;
            resources.ApplyResources(this.uiLabelUpperLimitText, "uiLabelUpperLimitText");
            this.uiLabelUpperLimitText.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 307, 98);
            this.uiLabelUpperLimitText.Name = "uiLabelUpperLimitText";
            this.uiLabelUpperLimitText.TabIndex = 1;
            this.uiLabelUpperLimitText.TextAlignment = Resco.Drawing.Alignment.LeftCenter;
            // 
            // uiLabelUpperLimit
            // 
            this.uiLabelUpperLimit.AutoSize = false;
            this.uiLabelUpperLimit.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "WeightMax", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.uiLabelUpperLimit, "uiLabelUpperLimit");
            this.uiLabelUpperLimit.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 307, 98);
            this.uiLabelUpperLimit.Name = "uiLabelUpperLimit";
            this.uiLabelUpperLimit.TabIndex = 2;
            this.uiLabelUpperLimit.TextAlignment = Resco.Drawing.Alignment.LeftCenter;
            // 
            // RangeListZoomInTemplate
            // 
            
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.uiGridPanel);
            this.EnableScroll = false;
            this.Font = null;
            this.Padding = new Resco.UIElements.Thickness(3);
            this.RoundedCornerRadius = 10;
            this.Size = new System.Drawing.Size(620, 300);
            this.ResumeLayout();
        }

        #endregion

        public RangeListZoomInTemplate()
            : base()
        {
            InitializeComponent();
         
        }
        #region UI element
        private Resco.UIElements.UIGridPanel uiGridPanel;
        private Resco.UIElements.UILabel uiLabelOutputNumberText;
        private Resco.UIElements.UILabel uiLabelOutputNumber;
        private Resco.UIElements.UILabel uiLabelLowerLimitText;
        private Resco.UIElements.UILabel uiLabelLowerLimit;
        private Resco.UIElements.UILabel uiLabelUpperLimitText;
        private Resco.UIElements.UILabel uiLabelUpperLimit;
        #endregion
        protected override void OnMouseDown(UIMouseEventArgs e)
        {
            AdvUIControls.Media.Beeper.Instance.Play();
            base.OnMouseDown(e);
        }

        #region handlers

      
      
         
        private void uiGridPanel_MouseUp(object sender, UIMouseEventArgs e)
        {
            OnMouseUp(e);
        }
       
        #endregion
    }
}
