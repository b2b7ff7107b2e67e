namespace CbScaleConfiguration.Form.Scale.InternalScale
{
    internal partial class FormLinearized2PT
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLinearized2PT));
            this.uiElementPanelControlLinearized2PT = new Resco.UIElements.Controls.UIElementPanelControl();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiLabelLinearized2PT = new Resco.UIElements.UILabel();
            this.genericScalePanelZero = new GenericScalePanel();
            this.genericScalePanel1StLoading = new GenericScalePanel();
            this.genericScalePanel2NdLoading = new GenericScalePanel();
            this.genericScalePanelFullScale = new GenericScalePanel();
            this.dataCurrentGenericScalePanel1 = new DataCurrentGenericScalePanel();
            this.pTimer = new System.Windows.Forms.Timer();
            this.uiElementPanelControlLinearized2PT.SuspendElementLayout();
            this.genericScalePanelZero.SuspendLayout();
            this.genericScalePanel1StLoading.SuspendLayout();
            this.genericScalePanel2NdLoading.SuspendLayout();
            this.genericScalePanelFullScale.SuspendLayout();
            this.dataCurrentGenericScalePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControlLinearized2PT
            // 
            this.uiElementPanelControlLinearized2PT.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiElementPanelControlLinearized2PT.Children.Add(this.uiGridPanel1);
            resources.ApplyResources(this.uiElementPanelControlLinearized2PT, "uiElementPanelControlLinearized2PT");
            this.uiElementPanelControlLinearized2PT.Name = "uiElementPanelControlLinearized2PT";
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.CellPadding = new Resco.UIElements.Thickness(5);
            this.uiGridPanel1.Children.Add(this.uiLabelLinearized2PT, 0, 0);
            this.uiGridPanel1.Children.Add(this.genericScalePanelZero, 0, 1);
            this.uiGridPanel1.Children.Add(this.genericScalePanel1StLoading, 0, 2);
            this.uiGridPanel1.Children.Add(this.genericScalePanel2NdLoading, 0, 3);
            this.uiGridPanel1.Children.Add(this.genericScalePanelFullScale, 0, 4);
            this.uiGridPanel1.Children.Add(this.dataCurrentGenericScalePanel1, 0, 5);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 480);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(40D, Resco.UIElements.GridLineValueType.Absolute, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            // 
            // uiLabelLinearized2PT
            // 
            this.uiLabelLinearized2PT.AutoSize = false;
            this.uiLabelLinearized2PT.BackColor = System.Drawing.Color.Aqua;
            this.uiLabelLinearized2PT.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelLinearized2PT, "uiLabelLinearized2PT");
            this.uiLabelLinearized2PT.ForeColor = System.Drawing.Color.Black;
            this.uiLabelLinearized2PT.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 630, 30);
            this.uiLabelLinearized2PT.Name = "uiLabelLinearized2PT";
            this.uiLabelLinearized2PT.RoundedCornerRadius = 10;
            this.uiLabelLinearized2PT.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // genericScalePanelZero
            // 
            this.genericScalePanelZero.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 630, 78);
            this.genericScalePanelZero.Name = "genericScalePanelZero";
            this.genericScalePanelZero.PointsValue = "";
            this.genericScalePanelZero.TabIndex = 1;
            this.genericScalePanelZero.WeightEnabled = false;
            this.genericScalePanelZero.WeightKeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.BOTTOM;
            this.genericScalePanelZero.WeightValue = "0";
            this.genericScalePanelZero.ButtonCalibrate_Click += new System.EventHandler(this.genericScalePanelZero_ButtonCalibrate_Click);
            // 
            // genericScalePanel1StLoading
            // 
            this.genericScalePanel1StLoading.EnableButton = false;
            this.genericScalePanel1StLoading.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 630, 78);
            this.genericScalePanel1StLoading.Name = "genericScalePanel1StLoading";
            this.genericScalePanel1StLoading.PointsValue = "";
            this.genericScalePanel1StLoading.TabIndex = 3;
            this.genericScalePanel1StLoading.WeightKeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.BOTTOM;
            this.genericScalePanel1StLoading.WeightValue = "";
            this.genericScalePanel1StLoading.ButtonCalibrate_Click += new System.EventHandler(this.genericScalePanel1StLoading_ButtonCalibrate_Click);
            // 
            // genericScalePanel2NdLoading
            // 
            this.genericScalePanel2NdLoading.EnableButton = false;
            this.genericScalePanel2NdLoading.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 630, 78);
            this.genericScalePanel2NdLoading.Name = "genericScalePanel2NdLoading";
            this.genericScalePanel2NdLoading.PointsValue = "";
            this.genericScalePanel2NdLoading.TabIndex = 3;
            this.genericScalePanel2NdLoading.WeightKeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.TOP;
            this.genericScalePanel2NdLoading.WeightValue = "";
            this.genericScalePanel2NdLoading.ButtonCalibrate_Click += new System.EventHandler(this.genericScalePanel2NdLoading_ButtonCalibrate_Click);
            // 
            // genericScalePanelFullScale
            // 
            this.genericScalePanelFullScale.EnableButton = false;
            this.genericScalePanelFullScale.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 630, 78);
            this.genericScalePanelFullScale.Name = "genericScalePanelFullScale";
            this.genericScalePanelFullScale.PointsValue = "";
            this.genericScalePanelFullScale.TabIndex = 3;
            this.genericScalePanelFullScale.WeightKeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.TOP;
            this.genericScalePanelFullScale.WeightValue = "";
            this.genericScalePanelFullScale.ButtonCalibrate_Click += new System.EventHandler(this.genericScalePanelFullScale_ButtonCalibrate_Click);
            // 
            // dataCurrentGenericScalePanel1
            // 
            this.dataCurrentGenericScalePanel1.BorderColor = System.Drawing.Color.Black;
            this.dataCurrentGenericScalePanel1.EnableButtonConfirm = false;
            this.dataCurrentGenericScalePanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 630, 78);
            this.dataCurrentGenericScalePanel1.Name = "dataCurrentGenericScalePanel1";
            this.dataCurrentGenericScalePanel1.TabIndex = 2;
            this.dataCurrentGenericScalePanel1.ButtonConfirm_Click += new System.EventHandler(this.dataCurrentGenericScalePanel1_ButtonConfirm_ClickdataCurrentGenericScalePanel1_ButtonConfirm_Click);
            this.dataCurrentGenericScalePanel1.ButtonCancel_Click += new System.EventHandler(this.dataCurrentGenericScalePanel1_ButtonCancel_Click);
            // 
            // pTimer
            // 
            this.pTimer.Interval = 1000;
            this.pTimer.Tick += new System.EventHandler(this.pTimer_Tick);
            // 
            // FormLinearized2PT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControlLinearized2PT);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormLinearized2PT";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControlLinearized2PT.ResumeElementLayout(false);
            this.genericScalePanelZero.ResumeLayout();
            this.genericScalePanel1StLoading.ResumeLayout();
            this.genericScalePanel2NdLoading.ResumeLayout();
            this.genericScalePanelFullScale.ResumeLayout();
            this.dataCurrentGenericScalePanel1.ResumeLayout();
            this.ResumeLayout(false);
        }

        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControlLinearized2PT;
        private System.Windows.Forms.Timer pTimer;
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private Resco.UIElements.UILabel uiLabelLinearized2PT;
        private GenericScalePanel genericScalePanelZero;
        private GenericScalePanel genericScalePanel1StLoading;
        private GenericScalePanel genericScalePanel2NdLoading;
        private GenericScalePanel genericScalePanelFullScale;
        private DataCurrentGenericScalePanel dataCurrentGenericScalePanel1;
    }
}
