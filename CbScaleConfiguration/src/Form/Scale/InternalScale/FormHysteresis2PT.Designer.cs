using System;
using System.Drawing;
using System.Windows.Forms;
namespace CbScaleConfiguration.Form.Scale.InternalScale
{
    partial class FormHysteresis2PT
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControlHysteresis2PT;
        
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        
        private Resco.UIElements.UILabel uiLabelHysteresis2PT;
        
        private System.Windows.Forms.Timer pTimer;
        
        private GenericScalePanel genericScalePanelZero;
        
        private GenericScalePanel genericScalePanel1StLoading;
        
        private GenericScalePanel genericScalePanel2NdLoading;
        
        private GenericScalePanel genericScalePanelFullScale;
        
        private GenericScalePanel genericScalePanel2NdUnloading;
        
        private GenericScalePanel genericScalePanel1StUnloading;
        
        private DataCurrentGenericScalePanel dataCurrentGenericScalePanel1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CbScaleConfiguration.Form.Scale.InternalScale.FormHysteresis2PT));
            this.uiElementPanelControlHysteresis2PT = new Resco.UIElements.Controls.UIElementPanelControl();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiLabelHysteresis2PT = new Resco.UIElements.UILabel();
            this.genericScalePanelZero = new CbScaleConfiguration.Form.Scale.InternalScale.GenericScalePanel();
            this.genericScalePanel1StLoading = new CbScaleConfiguration.Form.Scale.InternalScale.GenericScalePanel();
            this.genericScalePanel2NdLoading = new CbScaleConfiguration.Form.Scale.InternalScale.GenericScalePanel();
            this.genericScalePanelFullScale = new CbScaleConfiguration.Form.Scale.InternalScale.GenericScalePanel();
            this.genericScalePanel2NdUnloading = new CbScaleConfiguration.Form.Scale.InternalScale.GenericScalePanel();
            this.genericScalePanel1StUnloading = new CbScaleConfiguration.Form.Scale.InternalScale.GenericScalePanel();
            this.dataCurrentGenericScalePanel1 = new CbScaleConfiguration.Form.Scale.InternalScale.DataCurrentGenericScalePanel();
            this.pTimer = new System.Windows.Forms.Timer();
            this.uiElementPanelControlHysteresis2PT.SuspendElementLayout();
            this.genericScalePanelZero.SuspendLayout();
            this.genericScalePanel1StLoading.SuspendLayout();
            this.genericScalePanel2NdLoading.SuspendLayout();
            this.genericScalePanelFullScale.SuspendLayout();
            this.genericScalePanel2NdUnloading.SuspendLayout();
            this.genericScalePanel1StUnloading.SuspendLayout();
            this.dataCurrentGenericScalePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControlHysteresis2PT
            // 
            this.uiElementPanelControlHysteresis2PT.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiElementPanelControlHysteresis2PT.Children.Add(this.uiGridPanel1);
            resources.ApplyResources(this.uiElementPanelControlHysteresis2PT, "uiElementPanelControlHysteresis2PT");
            this.uiElementPanelControlHysteresis2PT.Name = "uiElementPanelControlHysteresis2PT";
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.Children.Add(this.uiLabelHysteresis2PT, 0, 0);
            this.uiGridPanel1.Children.Add(this.genericScalePanelZero, 0, 1);
            this.uiGridPanel1.Children.Add(this.genericScalePanel1StLoading, 0, 2);
            this.uiGridPanel1.Children.Add(this.genericScalePanel2NdLoading, 0, 3);
            this.uiGridPanel1.Children.Add(this.genericScalePanelFullScale, 0, 4);
            this.uiGridPanel1.Children.Add(this.genericScalePanel2NdUnloading, 0, 5);
            this.uiGridPanel1.Children.Add(this.genericScalePanel1StUnloading, 0, 6);
            this.uiGridPanel1.Children.Add(this.dataCurrentGenericScalePanel1, 0, 7);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 640, 480);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(40D, Resco.UIElements.GridLineValueType.Absolute, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(125D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.TabIndex = 4;
            // 
            // uiLabelHysteresis2PT
            // 
            this.uiLabelHysteresis2PT.AutoSize = false;
            this.uiLabelHysteresis2PT.BackColor = System.Drawing.Color.Aqua;
            this.uiLabelHysteresis2PT.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelHysteresis2PT, "uiLabelHysteresis2PT");
            this.uiLabelHysteresis2PT.ForeColor = System.Drawing.Color.Black;
            this.uiLabelHysteresis2PT.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 5, 5, 5, 5, 630, 30);
            this.uiLabelHysteresis2PT.Name = "uiLabelHysteresis2PT";
            this.uiLabelHysteresis2PT.RoundedCornerRadius = 10;
            this.uiLabelHysteresis2PT.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // genericScalePanelZero
            // 
            this.genericScalePanelZero.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 1, 1, 1, 1, 638, 58);
            this.genericScalePanelZero.Name = "genericScalePanelZero";
            this.genericScalePanelZero.PointsValue = "";
            this.genericScalePanelZero.TabIndex = 1;
            this.genericScalePanelZero.WeightEnabled = false;
            this.genericScalePanelZero.WeightKeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.BOTTOM;
            this.genericScalePanelZero.WeightValue = "";
            this.genericScalePanelZero.ButtonCalibrate_Click += new System.EventHandler(this.genericScalePanelZero_ButtonCalibrate_Click);
            // 
            // genericScalePanel1StLoading
            // 
            this.genericScalePanel1StLoading.EnableButton = false;
            this.genericScalePanel1StLoading.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 1, 1, 1, 1, 638, 58);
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
            this.genericScalePanel2NdLoading.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 1, 1, 1, 1, 638, 58);
            this.genericScalePanel2NdLoading.Name = "genericScalePanel2NdLoading";
            this.genericScalePanel2NdLoading.PointsValue = "";
            this.genericScalePanel2NdLoading.TabIndex = 3;
            this.genericScalePanel2NdLoading.WeightKeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.BOTTOM;
            this.genericScalePanel2NdLoading.WeightValue = "";
            this.genericScalePanel2NdLoading.ButtonCalibrate_Click += new System.EventHandler(this.genericScalePanel2NdLoading_ButtonCalibrate_Click);
            // 
            // genericScalePanelFullScale
            // 
            this.genericScalePanelFullScale.EnableButton = false;
            this.genericScalePanelFullScale.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 1, 1, 1, 1, 638, 58);
            this.genericScalePanelFullScale.Name = "genericScalePanelFullScale";
            this.genericScalePanelFullScale.PointsValue = "";
            this.genericScalePanelFullScale.TabIndex = 3;
            this.genericScalePanelFullScale.WeightKeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.BOTTOM;
            this.genericScalePanelFullScale.WeightValue = "";
            this.genericScalePanelFullScale.ButtonCalibrate_Click += new System.EventHandler(this.genericScalePanelFullScale_ButtonCalibrate_Click);
            // 
            // genericScalePanel2NdUnloading
            // 
            this.genericScalePanel2NdUnloading.EnableButton = false;
            this.genericScalePanel2NdUnloading.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 1, 1, 1, 1, 638, 58);
            this.genericScalePanel2NdUnloading.Name = "genericScalePanel2NdUnloading";
            this.genericScalePanel2NdUnloading.PointsValue = "";
            this.genericScalePanel2NdUnloading.TabIndex = 3;
            this.genericScalePanel2NdUnloading.WeightKeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.TOP;
            this.genericScalePanel2NdUnloading.WeightValue = "";
            this.genericScalePanel2NdUnloading.ButtonCalibrate_Click += new System.EventHandler(this.genericScalePanel2NdUnloading_ButtonCalibrate_Click);
            // 
            // genericScalePanel1StUnloading
            // 
            this.genericScalePanel1StUnloading.EnableButton = false;
            this.genericScalePanel1StUnloading.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 1, 1, 1, 1, 638, 58);
            this.genericScalePanel1StUnloading.Name = "genericScalePanel1StUnloading";
            this.genericScalePanel1StUnloading.PointsValue = "";
            this.genericScalePanel1StUnloading.TabIndex = 3;
            this.genericScalePanel1StUnloading.WeightKeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.TOP;
            this.genericScalePanel1StUnloading.WeightValue = "";
            this.genericScalePanel1StUnloading.ButtonCalibrate_Click += new System.EventHandler(this.genericScalePanel1StUnloading_ButtonCalibrate_Click);
            // 
            // dataCurrentGenericScalePanel1
            // 
            this.dataCurrentGenericScalePanel1.BorderColor = System.Drawing.Color.Black;
            this.dataCurrentGenericScalePanel1.EnableButtonConfirm = false;
            this.dataCurrentGenericScalePanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 1, 1, 1, 1, 638, 73);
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
            // FormHysteresis2PT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControlHysteresis2PT);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormHysteresis2PT";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControlHysteresis2PT.ResumeElementLayout(false);
            this.genericScalePanelZero.ResumeLayout();
            this.genericScalePanel1StLoading.ResumeLayout();
            this.genericScalePanel2NdLoading.ResumeLayout();
            this.genericScalePanelFullScale.ResumeLayout();
            this.genericScalePanel2NdUnloading.ResumeLayout();
            this.genericScalePanel1StUnloading.ResumeLayout();
            this.dataCurrentGenericScalePanel1.ResumeLayout();
            this.ResumeLayout(false);
        }
    }
}
