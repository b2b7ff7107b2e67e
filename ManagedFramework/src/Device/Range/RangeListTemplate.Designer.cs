namespace ManagedFramework.Device.Range {
    partial class RangeListTemplate {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.uiGridPanel = new Resco.UIElements.UIGridPanel();
            this.uiLabelOutputNumber = new Resco.UIElements.UILabel();
            this.uiLabelLowerWeight = new Resco.UIElements.UILabel();
            this.uiLabelUpperWeight = new Resco.UIElements.UILabel();
            this.SuspendLayout();
            // 
            // uiGridPanel
            // 
            this.uiGridPanel.Children.Add(this.uiLabelOutputNumber, 0, 0);
            this.uiGridPanel.Children.Add(this.uiLabelLowerWeight, 0, 1);
            this.uiGridPanel.Children.Add(this.uiLabelUpperWeight, 0, 2);
            this.uiGridPanel.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 299, 94);
            this.uiGridPanel.Name = "uiGridPanel";
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel.MouseUp += new Resco.UIElements.UIMouseEventHandler(this.uiGridPanel_MouseUp);
            // 
            // uiLabelOutputNumber
            // 
            this.uiLabelOutputNumber.AutoSize = false;
            this.uiLabelOutputNumber.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_OutputNumber", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiLabelOutputNumber.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiLabelOutputNumber.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 299, 31);
            this.uiLabelOutputNumber.Name = "uiLabelOutputNumber";
            this.uiLabelOutputNumber.Padding = new Resco.UIElements.Thickness(3);
            this.uiLabelOutputNumber.RoundedCornerRadius = 10;
            this.uiLabelOutputNumber.TextAlignment = Resco.Drawing.Alignment.BottomCenter;
            // 
            // uiLabelLowerWeight
            // 
            this.uiLabelLowerWeight.AutoSize = false;
            this.uiLabelLowerWeight.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "WeightMin", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiLabelLowerWeight.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiLabelLowerWeight.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 299, 31);
            this.uiLabelLowerWeight.Name = "uiLabelLowerWeight";
            this.uiLabelLowerWeight.Padding = new Resco.UIElements.Thickness(3);
            this.uiLabelLowerWeight.RoundedCornerRadius = 10;
            this.uiLabelLowerWeight.TabIndex = 1;
            this.uiLabelLowerWeight.TextAlignment = Resco.Drawing.Alignment.BottomCenter;
            // 
            // uiLabelUpperWeight
            // 
            this.uiLabelUpperWeight.AutoSize = false;
            this.uiLabelUpperWeight.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "WeightMax", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiLabelUpperWeight.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiLabelUpperWeight.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 299, 31);
            this.uiLabelUpperWeight.Name = "uiLabelUpperWeight";
            this.uiLabelUpperWeight.Padding = new Resco.UIElements.Thickness(3);
            this.uiLabelUpperWeight.RoundedCornerRadius = 10;
            this.uiLabelUpperWeight.TabIndex = 1;
            this.uiLabelUpperWeight.TextAlignment = Resco.Drawing.Alignment.BottomCenter;
            // 
            // RangeListTemplate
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

        private Resco.UIElements.UIGridPanel uiGridPanel;
        private Resco.UIElements.UILabel uiLabelOutputNumber;
        private Resco.UIElements.UILabel uiLabelLowerWeight;
        private Resco.UIElements.UILabel uiLabelUpperWeight;
    }
}
