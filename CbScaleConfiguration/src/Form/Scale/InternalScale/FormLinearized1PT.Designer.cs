using System;

namespace CbScaleConfiguration.Form.Scale.InternalScale {
    partial class FormLinearized1PT {
        
        private System.ComponentModel.IContainer components = null;
        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControlLinearized1PT;
        private System.Windows.Forms.Timer pTimer;
        
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private Resco.UIElements.UILabel uiLabelLinearized1PT;
        private GenericScalePanel genericScalePanelZero;
        private GenericScalePanel genericScalePanel1StLoading;
        private GenericScalePanel genericScalePanelFullScale;
        private DataCurrentGenericScalePanel dataCurrentGenericScalePanel1;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLinearized1PT));
            this.uiElementPanelControlLinearized1PT = new Resco.UIElements.Controls.UIElementPanelControl();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiLabelLinearized1PT = new Resco.UIElements.UILabel();
            this.genericScalePanelZero = new CbScaleConfiguration.Form.Scale.InternalScale.GenericScalePanel();
            this.genericScalePanel1StLoading = new CbScaleConfiguration.Form.Scale.InternalScale.GenericScalePanel();
            this.genericScalePanelFullScale = new CbScaleConfiguration.Form.Scale.InternalScale.GenericScalePanel();
            this.dataCurrentGenericScalePanel1 = new CbScaleConfiguration.Form.Scale.InternalScale.DataCurrentGenericScalePanel();
            this.pTimer = new System.Windows.Forms.Timer();
            this.uiElementPanelControlLinearized1PT.SuspendElementLayout();
            this.genericScalePanelZero.SuspendLayout();
            this.genericScalePanel1StLoading.SuspendLayout();
            this.genericScalePanelFullScale.SuspendLayout();
            this.dataCurrentGenericScalePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControlLinearized1PT
            // 
            this.uiElementPanelControlLinearized1PT.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.FromBottomLeftToTopRight);
            this.uiElementPanelControlLinearized1PT.Children.Add(this.uiGridPanel1);
            resources.ApplyResources(this.uiElementPanelControlLinearized1PT, "uiElementPanelControlLinearized1PT");
            this.uiElementPanelControlLinearized1PT.Name = "uiElementPanelControlLinearized1PT";
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.CellPadding = new Resco.UIElements.Thickness(5, 5, 5, 5);
            this.uiGridPanel1.Children.Add(this.uiLabelLinearized1PT, 0, 0);
            this.uiGridPanel1.Children.Add(this.genericScalePanelZero, 0, 1);
            this.uiGridPanel1.Children.Add(this.genericScalePanel1StLoading, 0, 2);
            this.uiGridPanel1.Children.Add(this.genericScalePanelFullScale, 0, 3);
            this.uiGridPanel1.Children.Add(this.dataCurrentGenericScalePanel1, 0, 4);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 640, 480);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(40, Resco.UIElements.GridLineValueType.Pixels, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            // 
            // uiLabelLinearized1PT
            // 
            this.uiLabelLinearized1PT.AutoSize = false;
            this.uiLabelLinearized1PT.BackColor = System.Drawing.Color.Aqua;
            this.uiLabelLinearized1PT.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelLinearized1PT, "uiLabelLinearized1PT");
            this.uiLabelLinearized1PT.ForeColor = System.Drawing.Color.Black;
            this.uiLabelLinearized1PT.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 630, 30);
            this.uiLabelLinearized1PT.Name = "uiLabelLinearized1PT";
            this.uiLabelLinearized1PT.RoundedCornerRadius = 10;
            this.uiLabelLinearized1PT.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // genericScalePanelZero
            // 
            this.genericScalePanelZero.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 640, 110);
            this.genericScalePanelZero.Name = "genericScalePanelZero";
            this.genericScalePanelZero.Padding = new Resco.UIElements.Thickness(0, 0, 0, 0);
            this.genericScalePanelZero.PointsValue = "";
            this.genericScalePanelZero.TabIndex = 1;
            this.genericScalePanelZero.WeightEnabled = false;
            this.genericScalePanelZero.WeightKeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.TOP;
            this.genericScalePanelZero.WeightValue = "0";
            this.genericScalePanelZero.ButtonCalibrate_Click+=new EventHandler(genericScalePanelZero_ButtonCalibrate_Click);
            // 
            // genericScalePanel1StLoading
            // 
            this.genericScalePanel1StLoading.EnableButton = false;
            this.genericScalePanel1StLoading.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 640, 110);
            this.genericScalePanel1StLoading.Name = "genericScalePanel1StLoading";
            this.genericScalePanel1StLoading.Padding = new Resco.UIElements.Thickness(0, 0, 0, 0);
            this.genericScalePanel1StLoading.PointsValue = "";
            this.genericScalePanel1StLoading.TabIndex = 3;
            this.genericScalePanel1StLoading.WeightKeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.TOP;
            this.genericScalePanel1StLoading.WeightValue = "";
            this.genericScalePanel1StLoading.ButtonCalibrate_Click+=new EventHandler(genericScalePanel1StLoading_ButtonCalibrate_Click);
            // 
            // genericScalePanelFullScale
            // 
            this.genericScalePanelFullScale.EnableButton = false;
            this.genericScalePanelFullScale.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 640, 110);
            this.genericScalePanelFullScale.Name = "genericScalePanelFullScale";
            this.genericScalePanelFullScale.Padding = new Resco.UIElements.Thickness(0, 0, 0, 0);
            this.genericScalePanelFullScale.PointsValue = "";
            this.genericScalePanelFullScale.TabIndex = 3;
            this.genericScalePanelFullScale.WeightKeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.AUTO;
            this.genericScalePanelFullScale.WeightValue = "";
            this.genericScalePanelFullScale.ButtonCalibrate_Click+=new EventHandler(genericScalePanelFullScale_ButtonCalibrate_Click);
            // 
            // dataCurrentGenericScalePanel1
            // 
            this.dataCurrentGenericScalePanel1.BorderColor = System.Drawing.Color.Black;
            this.dataCurrentGenericScalePanel1.EnableButtonConfirm = false;
            this.dataCurrentGenericScalePanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 640, 110);
            this.dataCurrentGenericScalePanel1.Name = "dataCurrentGenericScalePanel1";
            this.dataCurrentGenericScalePanel1.TabIndex = 2;
            this.dataCurrentGenericScalePanel1.ButtonConfirm_Click+=new EventHandler(dataCurrentGenericScalePanel1_ButtonConfirm_ClickdataCurrentGenericScalePanel1_ButtonConfirm_Click);
            this.dataCurrentGenericScalePanel1.ButtonCancel_Click+=new EventHandler(dataCurrentGenericScalePanel1_ButtonCancel_Click);
            // 
            // pTimer
            // 
            this.pTimer.Interval = 1000;
            this.pTimer.Tick+=new EventHandler(pTimer_Tick);
            // 
            // FormLinearized1PT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControlLinearized1PT);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormLinearized1PT";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControlLinearized1PT.ResumeElementLayout(false);
            this.genericScalePanelZero.ResumeLayout();
            this.genericScalePanel1StLoading.ResumeLayout();
            this.genericScalePanelFullScale.ResumeLayout();
            this.dataCurrentGenericScalePanel1.ResumeLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
