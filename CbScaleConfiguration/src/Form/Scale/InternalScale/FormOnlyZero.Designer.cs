using System;

namespace CbScaleConfiguration.Form.Scale.InternalScale {
    partial class FormOnlyZero {
        
        private System.ComponentModel.IContainer components = null;
        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControlOnlyZero;
        private System.Windows.Forms.Timer pTimer;
        
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private Resco.UIElements.UILabel uiLabelOnlyZero;
        private GenericScalePanel genericScalePanelZero;
        private DataCurrentGenericScalePanel dataCurrentGenericScalePanel1;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOnlyZero));
            this.uiElementPanelControlOnlyZero = new Resco.UIElements.Controls.UIElementPanelControl();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiLabelOnlyZero = new Resco.UIElements.UILabel();
            this.genericScalePanelZero = new CbScaleConfiguration.Form.Scale.InternalScale.GenericScalePanel();
            this.dataCurrentGenericScalePanel1 = new CbScaleConfiguration.Form.Scale.InternalScale.DataCurrentGenericScalePanel();
            this.pTimer = new System.Windows.Forms.Timer();
            this.uiElementPanelControlOnlyZero.SuspendElementLayout();
            this.genericScalePanelZero.SuspendLayout();
            this.dataCurrentGenericScalePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControlOnlyZero
            // 
            this.uiElementPanelControlOnlyZero.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.FromBottomLeftToTopRight);
            this.uiElementPanelControlOnlyZero.Children.Add(this.uiGridPanel1);
            resources.ApplyResources(this.uiElementPanelControlOnlyZero, "uiElementPanelControlOnlyZero");
            this.uiElementPanelControlOnlyZero.Name = "uiElementPanelControlOnlyZero";
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.CellPadding = new Resco.UIElements.Thickness(5, 5, 5, 5);
            this.uiGridPanel1.Children.Add(this.uiLabelOnlyZero, 0, 0);
            this.uiGridPanel1.Children.Add(this.genericScalePanelZero, 0, 1);
            this.uiGridPanel1.Children.Add(this.dataCurrentGenericScalePanel1, 0, 3);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 640, 480);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(40, Resco.UIElements.GridLineValueType.Pixels, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(150, Resco.UIElements.GridLineValueType.Pixels, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(150, Resco.UIElements.GridLineValueType.Pixels, true));
            // 
            // uiLabelOnlyZero
            // 
            this.uiLabelOnlyZero.AutoSize = false;
            this.uiLabelOnlyZero.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.uiLabelOnlyZero, "uiLabelOnlyZero");
            this.uiLabelOnlyZero.ForeColor = System.Drawing.Color.Black;
            this.uiLabelOnlyZero.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 630, 30);
            this.uiLabelOnlyZero.Name = "uiLabelOnlyZero";
            this.uiLabelOnlyZero.RoundedCornerRadius = 10;
            this.uiLabelOnlyZero.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // genericScalePanelZero
            // 
            resources.ApplyResources(this.genericScalePanelZero, "genericScalePanelZero");
            this.genericScalePanelZero.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 630, 140);
            this.genericScalePanelZero.Name = "genericScalePanelZero";
            this.genericScalePanelZero.Padding = new Resco.UIElements.Thickness(0, 0, 0, 0);
            this.genericScalePanelZero.PointsValue = "";
            this.genericScalePanelZero.TabIndex = 1;
            this.genericScalePanelZero.WeightEnabled = false;
            this.genericScalePanelZero.WeightKeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.TOP;
            this.genericScalePanelZero.WeightValue = "0";
            this.genericScalePanelZero.ButtonCalibrate_Click+=new EventHandler(genericScalePanelZero_ButtonCalibrate_Click);
            // 
            // dataCurrentGenericScalePanel1
            // 
            this.dataCurrentGenericScalePanel1.BorderColor = System.Drawing.Color.Black;
            this.dataCurrentGenericScalePanel1.EnableButtonConfirm = false;
            resources.ApplyResources(this.dataCurrentGenericScalePanel1, "dataCurrentGenericScalePanel1");
            this.dataCurrentGenericScalePanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 630, 140);
            this.dataCurrentGenericScalePanel1.Name = "dataCurrentGenericScalePanel1";
            this.dataCurrentGenericScalePanel1.TabIndex = 2;
            this.dataCurrentGenericScalePanel1.ButtonConfirm_Click+=new EventHandler(dataCurrentGenericScalePanel1_ButtonConfirm_Click);
            this.dataCurrentGenericScalePanel1.ButtonCancel_Click+=new EventHandler(dataCurrentGenericScalePanel1_ButtonCancel_Click);
            // 
            // pTimer
            // 
            this.pTimer.Interval = 1000;
            this.pTimer.Tick+=new EventHandler(pTimer_Tick);
            // 
            // FormOnlyZero
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControlOnlyZero);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormOnlyZero";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControlOnlyZero.ResumeElementLayout(false);
            this.genericScalePanelZero.ResumeLayout();
            this.dataCurrentGenericScalePanel1.ResumeLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
