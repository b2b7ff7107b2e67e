namespace CbScaleConfiguration.Form.Scale.InternalScale
{
    partial class FormHysteresis1PT
    {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHysteresis1PT));
            this.uiElementPanelControlHysteresis1PT = new Resco.UIElements.Controls.UIElementPanelControl();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiLabelHysteresis1PT = new Resco.UIElements.UILabel();
            this.genericScalePanelZero = new GenericScalePanel();
            this.genericScalePanel1StLoading = new GenericScalePanel();
            this.genericScalePanelFullScale = new GenericScalePanel();
            this.genericScalePanel1StUnloading = new GenericScalePanel();
            this.dataCurrentGenericScalePanel1 = new DataCurrentGenericScalePanel();
            this.pTimer = new System.Windows.Forms.Timer();
            this.uiElementPanelControlHysteresis1PT.SuspendElementLayout();
            this.genericScalePanelZero.SuspendLayout();
            this.genericScalePanel1StLoading.SuspendLayout();
            this.genericScalePanelFullScale.SuspendLayout();
            this.genericScalePanel1StUnloading.SuspendLayout();
            this.dataCurrentGenericScalePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControlHysteresis1PT
            // 
            this.uiElementPanelControlHysteresis1PT.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.BottomUp);
            this.uiElementPanelControlHysteresis1PT.Children.Add(this.uiGridPanel1);
            resources.ApplyResources(this.uiElementPanelControlHysteresis1PT, "uiElementPanelControlHysteresis1PT");
            this.uiElementPanelControlHysteresis1PT.Name = "uiElementPanelControlHysteresis1PT";
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.CellPadding = new Resco.UIElements.Thickness(5);
            this.uiGridPanel1.Children.Add(this.uiLabelHysteresis1PT, 0, 0);
            this.uiGridPanel1.Children.Add(this.genericScalePanelZero, 0, 1);
            this.uiGridPanel1.Children.Add(this.genericScalePanel1StLoading, 0, 2);
            this.uiGridPanel1.Children.Add(this.genericScalePanelFullScale, 0, 3);
            this.uiGridPanel1.Children.Add(this.genericScalePanel1StUnloading, 0, 4);
            this.uiGridPanel1.Children.Add(this.dataCurrentGenericScalePanel1, 0, 5);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 480);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(40D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(125D, Resco.UIElements.GridLineValueType.Star, true));
            // 
            // uiLabelHysteresis1PT
            // 
            this.uiLabelHysteresis1PT.AutoSize = false;
            this.uiLabelHysteresis1PT.BackColor = System.Drawing.Color.Aqua;
            this.uiLabelHysteresis1PT.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelHysteresis1PT, "uiLabelHysteresis1PT");
            this.uiLabelHysteresis1PT.ForeColor = System.Drawing.Color.Black;
            this.uiLabelHysteresis1PT.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 630, 23);
            this.uiLabelHysteresis1PT.Name = "uiLabelHysteresis1PT";
            this.uiLabelHysteresis1PT.RoundedCornerRadius = 10;
            this.uiLabelHysteresis1PT.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // genericScalePanelZero
            // 
            this.genericScalePanelZero.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 630, 74);
            this.genericScalePanelZero.Name = "genericScalePanelZero";
            this.genericScalePanelZero.PointsValue = "";
            this.genericScalePanelZero.TabIndex = 1;
            this.genericScalePanelZero.WeightEnabled = false;
            this.genericScalePanelZero.WeightValue = "0";
            this.genericScalePanelZero.ButtonCalibrate_Click += new System.EventHandler(this.genericScalePanelZero_ButtonCalibrate_Click);
            // 
            // genericScalePanel1StLoading
            // 
            this.genericScalePanel1StLoading.EnableButton = false;
            this.genericScalePanel1StLoading.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 630, 74);
            this.genericScalePanel1StLoading.Name = "genericScalePanel1StLoading";
            this.genericScalePanel1StLoading.PointsValue = "";
            this.genericScalePanel1StLoading.TabIndex = 3;
            this.genericScalePanel1StLoading.WeightKeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.AUTO;
            this.genericScalePanel1StLoading.WeightValue = "";
            this.genericScalePanel1StLoading.ButtonCalibrate_Click += new System.EventHandler(this.genericScalePanel1StLoading_ButtonCalibrate_Click);
            // 
            // genericScalePanelFullScale
            // 
            this.genericScalePanelFullScale.EnableButton = false;
            this.genericScalePanelFullScale.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 630, 74);
            this.genericScalePanelFullScale.Name = "genericScalePanelFullScale";
            this.genericScalePanelFullScale.PointsValue = "";
            this.genericScalePanelFullScale.TabIndex = 3;
            this.genericScalePanelFullScale.WeightKeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.AUTO;
            this.genericScalePanelFullScale.WeightValue = "";
            this.genericScalePanelFullScale.ButtonCalibrate_Click += new System.EventHandler(this.genericScalePanelFullScale_ButtonCalibrate_Click);
            // 
            // genericScalePanel1StUnloading
            // 
            this.genericScalePanel1StUnloading.EnableButton = false;
            this.genericScalePanel1StUnloading.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 630, 74);
            this.genericScalePanel1StUnloading.Name = "genericScalePanel1StUnloading";
            this.genericScalePanel1StUnloading.PointsValue = "";
            this.genericScalePanel1StUnloading.TabIndex = 3;
            this.genericScalePanel1StUnloading.WeightKeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.AUTO;
            this.genericScalePanel1StUnloading.WeightValue = "";
            this.genericScalePanel1StUnloading.ButtonCalibrate_Click += new System.EventHandler(this.genericScalePanel1StUnloading_ButtonCalibrate_Click);
            // 
            // dataCurrentGenericScalePanel1
            // 
            this.dataCurrentGenericScalePanel1.BorderColor = System.Drawing.Color.Black;
            this.dataCurrentGenericScalePanel1.EnableButtonConfirm = false;
            this.dataCurrentGenericScalePanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 630, 96);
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
            // FormHysteresis1PT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControlHysteresis1PT);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormHysteresis1PT";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControlHysteresis1PT.ResumeElementLayout(false);
            this.genericScalePanelZero.ResumeLayout();
            this.genericScalePanel1StLoading.ResumeLayout();
            this.genericScalePanelFullScale.ResumeLayout();
            this.genericScalePanel1StUnloading.ResumeLayout();
            this.dataCurrentGenericScalePanel1.ResumeLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControlHysteresis1PT;
        private System.Windows.Forms.Timer pTimer;
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private Resco.UIElements.UILabel uiLabelHysteresis1PT;
        private GenericScalePanel genericScalePanelZero;
        private GenericScalePanel genericScalePanel1StLoading;
        private GenericScalePanel genericScalePanelFullScale;
        private GenericScalePanel genericScalePanel1StUnloading;
        private DataCurrentGenericScalePanel dataCurrentGenericScalePanel1;

    }
}
