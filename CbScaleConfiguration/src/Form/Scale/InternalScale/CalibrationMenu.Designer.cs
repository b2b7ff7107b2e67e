namespace CbScaleConfiguration.Form.Scale.InternalScale
{
    internal partial class CalibrationMenu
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalibrationMenu));
            this.uiElementPanelControlCalibration = new Resco.UIElements.Controls.UIElementPanelControl();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiLabelCalibration = new Resco.UIElements.UILabel();
            this.uiGridPanelCalibration = new Resco.UIElements.UIGridPanel();
            this.uiButtonOnlyZero = new Resco.UIElements.UIButton();
            this.uiButtonZeroFullScale = new Resco.UIElements.UIButton();
            this.uiButtonLinearized1PT = new Resco.UIElements.UIButton();
            this.uiButtonLinearized2PT = new Resco.UIElements.UIButton();
            this.uiButtonLinHysteresis1PT = new Resco.UIElements.UIButton();
            this.uiButtonLinHysteresis2PT = new Resco.UIElements.UIButton();
            this.uiButtonReverseExecution = new Resco.UIElements.UIButton();
            this.uiButtonCorrection = new Resco.UIElements.UIButton();
            this.uiButtonEstimatedCalibration = new Resco.UIElements.UIButton();
            this.uiButtonCellCoefficientData = new Resco.UIElements.UIButton();
            this.uiButtonEccentricLoad = new Resco.UIElements.UIButton();
            this.uiButtonCellReplacement = new Resco.UIElements.UIButton();
            this.pBtnClose = new Resco.UIElements.UIButton();
            this.uiElementPanelControlCalibration.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControlCalibration
            // 
            this.uiElementPanelControlCalibration.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiElementPanelControlCalibration.Children.Add(this.uiGridPanel1);
            this.uiElementPanelControlCalibration.Children.Add(this.pBtnClose);
            resources.ApplyResources(this.uiElementPanelControlCalibration, "uiElementPanelControlCalibration");
            this.uiElementPanelControlCalibration.Name = "uiElementPanelControlCalibration";
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.BorderColor = System.Drawing.Color.Black;
            this.uiGridPanel1.BorderThickness = 1;
            this.uiGridPanel1.Children.Add(this.uiLabelCalibration, 0, 0);
            this.uiGridPanel1.Children.Add(this.uiGridPanelCalibration, 0, 1);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 90, 630, 385);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Padding = new Resco.UIElements.Thickness(3);
            this.uiGridPanel1.RoundedCornerRadius = 10;
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(10D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.TabIndex = 2;
            // 
            // uiLabelCalibration
            // 
            this.uiLabelCalibration.AutoSize = false;
            this.uiLabelCalibration.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.uiLabelCalibration, "uiLabelCalibration");
            this.uiLabelCalibration.ForeColor = System.Drawing.Color.Black;
            this.uiLabelCalibration.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 612, 24);
            this.uiLabelCalibration.Name = "uiLabelCalibration";
            this.uiLabelCalibration.RoundedCornerRadius = 10;
            this.uiLabelCalibration.TabIndex = 2;
            this.uiLabelCalibration.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // uiGridPanelCalibration
            // 
            this.uiGridPanelCalibration.CellPadding = new Resco.UIElements.Thickness(2);
            this.uiGridPanelCalibration.Children.Add(this.uiButtonOnlyZero, 0, 0);
            this.uiGridPanelCalibration.Children.Add(this.uiButtonZeroFullScale, 0, 1);
            this.uiGridPanelCalibration.Children.Add(this.uiButtonLinearized1PT, 1, 0);
            this.uiGridPanelCalibration.Children.Add(this.uiButtonLinearized2PT, 1, 1);
            this.uiGridPanelCalibration.Children.Add(this.uiButtonLinHysteresis1PT, 2, 0);
            this.uiGridPanelCalibration.Children.Add(this.uiButtonLinHysteresis2PT, 2, 1);
            this.uiGridPanelCalibration.Children.Add(this.uiButtonReverseExecution, 3, 1);
            this.uiGridPanelCalibration.Children.Add(this.uiButtonCorrection, 3, 0);
            this.uiGridPanelCalibration.Children.Add(this.uiButtonEstimatedCalibration, 0, 2);
            this.uiGridPanelCalibration.Children.Add(this.uiButtonCellCoefficientData, 3, 2);
            this.uiGridPanelCalibration.Children.Add(this.uiButtonEccentricLoad, 1, 2);
            this.uiGridPanelCalibration.Children.Add(this.uiButtonCellReplacement, 2, 2);
            this.uiGridPanelCalibration.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelCalibration.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelCalibration.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelCalibration.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelCalibration.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 622, 342);
            this.uiGridPanelCalibration.Name = "uiGridPanelCalibration";
            this.uiGridPanelCalibration.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelCalibration.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelCalibration.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelCalibration.TabIndex = 1;
            // 
            // uiButtonOnlyZero
            // 
            this.uiButtonOnlyZero.BackColor = System.Drawing.Color.LemonChiffon;
            this.uiButtonOnlyZero.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonOnlyZero.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.uiButtonOnlyZero, "uiButtonOnlyZero");
            this.uiButtonOnlyZero.ForeColor = System.Drawing.Color.Black;
            this.uiButtonOnlyZero.IsFocusable = false;
            this.uiButtonOnlyZero.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 151, 110);
            this.uiButtonOnlyZero.Name = "uiButtonOnlyZero";
            this.uiButtonOnlyZero.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonOnlyZero.RoundedCornerRadius = 10;
            this.uiButtonOnlyZero.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonOnlyZero_Click);
            // 
            // uiButtonZeroFullScale
            // 
            this.uiButtonZeroFullScale.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiButtonZeroFullScale.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonZeroFullScale.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.uiButtonZeroFullScale, "uiButtonZeroFullScale");
            this.uiButtonZeroFullScale.ForeColor = System.Drawing.Color.Black;
            this.uiButtonZeroFullScale.IsFocusable = false;
            this.uiButtonZeroFullScale.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 151, 110);
            this.uiButtonZeroFullScale.Name = "uiButtonZeroFullScale";
            this.uiButtonZeroFullScale.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonZeroFullScale.RoundedCornerRadius = 10;
            this.uiButtonZeroFullScale.TabIndex = 1;
            this.uiButtonZeroFullScale.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonZeroFullScale_Click);
            // 
            // uiButtonLinearized1PT
            // 
            this.uiButtonLinearized1PT.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiButtonLinearized1PT.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonLinearized1PT.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.uiButtonLinearized1PT, "uiButtonLinearized1PT");
            this.uiButtonLinearized1PT.ForeColor = System.Drawing.Color.Black;
            this.uiButtonLinearized1PT.IsFocusable = false;
            this.uiButtonLinearized1PT.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 151, 110);
            this.uiButtonLinearized1PT.Name = "uiButtonLinearized1PT";
            this.uiButtonLinearized1PT.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonLinearized1PT.RoundedCornerRadius = 10;
            this.uiButtonLinearized1PT.TabIndex = 2;
            this.uiButtonLinearized1PT.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonLinearized1PT_Click);
            // 
            // uiButtonLinearized2PT
            // 
            this.uiButtonLinearized2PT.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiButtonLinearized2PT.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonLinearized2PT.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.uiButtonLinearized2PT, "uiButtonLinearized2PT");
            this.uiButtonLinearized2PT.ForeColor = System.Drawing.Color.Black;
            this.uiButtonLinearized2PT.IsFocusable = false;
            this.uiButtonLinearized2PT.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 151, 110);
            this.uiButtonLinearized2PT.Name = "uiButtonLinearized2PT";
            this.uiButtonLinearized2PT.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonLinearized2PT.RoundedCornerRadius = 10;
            this.uiButtonLinearized2PT.TabIndex = 3;
            this.uiButtonLinearized2PT.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonLinearized2PT_Click);
            // 
            // uiButtonLinHysteresis1PT
            // 
            this.uiButtonLinHysteresis1PT.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiButtonLinHysteresis1PT.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonLinHysteresis1PT.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.uiButtonLinHysteresis1PT, "uiButtonLinHysteresis1PT");
            this.uiButtonLinHysteresis1PT.ForeColor = System.Drawing.Color.Black;
            this.uiButtonLinHysteresis1PT.IsFocusable = false;
            this.uiButtonLinHysteresis1PT.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 151, 110);
            this.uiButtonLinHysteresis1PT.Name = "uiButtonLinHysteresis1PT";
            this.uiButtonLinHysteresis1PT.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonLinHysteresis1PT.RoundedCornerRadius = 10;
            this.uiButtonLinHysteresis1PT.TabIndex = 4;
            this.uiButtonLinHysteresis1PT.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonLinHysteresis1PT_Click);
            // 
            // uiButtonLinHysteresis2PT
            // 
            this.uiButtonLinHysteresis2PT.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiButtonLinHysteresis2PT.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonLinHysteresis2PT.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.uiButtonLinHysteresis2PT, "uiButtonLinHysteresis2PT");
            this.uiButtonLinHysteresis2PT.ForeColor = System.Drawing.Color.Black;
            this.uiButtonLinHysteresis2PT.IsFocusable = false;
            this.uiButtonLinHysteresis2PT.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 151, 110);
            this.uiButtonLinHysteresis2PT.Name = "uiButtonLinHysteresis2PT";
            this.uiButtonLinHysteresis2PT.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonLinHysteresis2PT.RoundedCornerRadius = 10;
            this.uiButtonLinHysteresis2PT.TabIndex = 5;
            this.uiButtonLinHysteresis2PT.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonLinHysteresis2PT_Click);
            // 
            // uiButtonReverseExecution
            // 
            this.uiButtonReverseExecution.BackColor = System.Drawing.Color.LemonChiffon;
            this.uiButtonReverseExecution.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonReverseExecution.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.uiButtonReverseExecution, "uiButtonReverseExecution");
            this.uiButtonReverseExecution.ForeColor = System.Drawing.Color.Black;
            this.uiButtonReverseExecution.IsFocusable = false;
            this.uiButtonReverseExecution.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 151, 110);
            this.uiButtonReverseExecution.Name = "uiButtonReverseExecution";
            this.uiButtonReverseExecution.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonReverseExecution.RoundedCornerRadius = 10;
            this.uiButtonReverseExecution.TabIndex = 6;
            this.uiButtonReverseExecution.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonReverseExecution_Click);
            // 
            // uiButtonCorrection
            // 
            this.uiButtonCorrection.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiButtonCorrection.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonCorrection.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.uiButtonCorrection, "uiButtonCorrection");
            this.uiButtonCorrection.ForeColor = System.Drawing.Color.Black;
            this.uiButtonCorrection.IsFocusable = false;
            this.uiButtonCorrection.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 151, 110);
            this.uiButtonCorrection.Name = "uiButtonCorrection";
            this.uiButtonCorrection.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonCorrection.RoundedCornerRadius = 10;
            this.uiButtonCorrection.TabIndex = 7;
            this.uiButtonCorrection.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonCorrection_Click);
            // 
            // uiButtonEstimatedCalibration
            // 
            this.uiButtonEstimatedCalibration.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiButtonEstimatedCalibration.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonEstimatedCalibration.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.uiButtonEstimatedCalibration, "uiButtonEstimatedCalibration");
            this.uiButtonEstimatedCalibration.ForeColor = System.Drawing.Color.Black;
            this.uiButtonEstimatedCalibration.IsFocusable = false;
            this.uiButtonEstimatedCalibration.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 151, 110);
            this.uiButtonEstimatedCalibration.Name = "uiButtonEstimatedCalibration";
            this.uiButtonEstimatedCalibration.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonEstimatedCalibration.RoundedCornerRadius = 10;
            this.uiButtonEstimatedCalibration.TabIndex = 8;
            this.uiButtonEstimatedCalibration.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonEstimatedCalibration_Click);
            // 
            // uiButtonCellCoefficientData
            // 
            this.uiButtonCellCoefficientData.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiButtonCellCoefficientData.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonCellCoefficientData.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.uiButtonCellCoefficientData, "uiButtonCellCoefficientData");
            this.uiButtonCellCoefficientData.ForeColor = System.Drawing.Color.Black;
            this.uiButtonCellCoefficientData.IsFocusable = false;
            this.uiButtonCellCoefficientData.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 151, 110);
            this.uiButtonCellCoefficientData.Name = "uiButtonCellCoefficientData";
            this.uiButtonCellCoefficientData.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonCellCoefficientData.RoundedCornerRadius = 10;
            this.uiButtonCellCoefficientData.TabIndex = 10;
            this.uiButtonCellCoefficientData.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonCellCoefficientData_Click);
            // 
            // uiButtonEccentricLoad
            // 
            this.uiButtonEccentricLoad.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiButtonEccentricLoad.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonEccentricLoad.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.uiButtonEccentricLoad, "uiButtonEccentricLoad");
            this.uiButtonEccentricLoad.ForeColor = System.Drawing.Color.Black;
            this.uiButtonEccentricLoad.IsFocusable = false;
            this.uiButtonEccentricLoad.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 151, 110);
            this.uiButtonEccentricLoad.Name = "uiButtonEccentricLoad";
            this.uiButtonEccentricLoad.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonEccentricLoad.RoundedCornerRadius = 10;
            this.uiButtonEccentricLoad.TabIndex = 11;
            this.uiButtonEccentricLoad.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonEccentricLoad_Click);
            // 
            // uiButtonCellReplacement
            // 
            this.uiButtonCellReplacement.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiButtonCellReplacement.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonCellReplacement.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.uiButtonCellReplacement, "uiButtonCellReplacement");
            this.uiButtonCellReplacement.ForeColor = System.Drawing.Color.Black;
            this.uiButtonCellReplacement.IsFocusable = false;
            this.uiButtonCellReplacement.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 151, 110);
            this.uiButtonCellReplacement.Name = "uiButtonCellReplacement";
            this.uiButtonCellReplacement.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonCellReplacement.RoundedCornerRadius = 10;
            this.uiButtonCellReplacement.TabIndex = 12;
            this.uiButtonCellReplacement.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonCellReplacement_Click);
            // 
            // pBtnClose
            // 
            this.pBtnClose.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pBtnClose, "pBtnClose");
            this.pBtnClose.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnClose.Image = ((System.Drawing.Image)(resources.GetObject("pBtnClose.Image")));
            this.pBtnClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnClose.IsFocusable = false;
            this.pBtnClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 5, 5, 5, 5, 630, 80);
            this.pBtnClose.Name = "pBtnClose";
            this.pBtnClose.RoundedCornerRadius = 10;
            this.pBtnClose.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.pBtnClose.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnClose_Click);
            // 
            // CalibrationMenu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControlCalibration);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CalibrationMenu";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControlCalibration.ResumeElementLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControlCalibration;
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private Resco.UIElements.UILabel uiLabelCalibration;
        private Resco.UIElements.UIGridPanel uiGridPanelCalibration;
        private Resco.UIElements.UIButton uiButtonOnlyZero;
        private Resco.UIElements.UIButton uiButtonZeroFullScale;
        private Resco.UIElements.UIButton uiButtonLinearized1PT;
        private Resco.UIElements.UIButton uiButtonLinearized2PT;
        private Resco.UIElements.UIButton uiButtonLinHysteresis1PT;
        private Resco.UIElements.UIButton uiButtonLinHysteresis2PT;
        private Resco.UIElements.UIButton uiButtonReverseExecution;
        private Resco.UIElements.UIButton uiButtonCorrection;
        private Resco.UIElements.UIButton uiButtonEstimatedCalibration;
        private Resco.UIElements.UIButton uiButtonCellCoefficientData;
        private Resco.UIElements.UIButton uiButtonEccentricLoad;
        private Resco.UIElements.UIButton uiButtonCellReplacement;
        private Resco.UIElements.UIButton pBtnClose;
    }
}
