namespace CbScaleConfiguration.Form.Scale.InternalScale
{
    internal partial class FormEccentricLoad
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEccentricLoad));
            this.uiElementPanelControlEccentricLoad = new Resco.UIElements.Controls.UIElementPanelControl();
            this.uiLabelEccentricLoadForm = new Resco.UIElements.UILabel();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiGridPanel2 = new Resco.UIElements.UIGridPanel();
            this.uiGridPanel3 = new Resco.UIElements.UIGridPanel();
            this.uiGridPanelCells = new Resco.UIElements.UIUniformGrid();
            this.uiLabelCell2 = new Resco.UIElements.UILabel();
            this.uiLabelCell4 = new Resco.UIElements.UILabel();
            this.uiLabelCell6 = new Resco.UIElements.UILabel();
            this.uiLabelCell8 = new Resco.UIElements.UILabel();
            this.uiLabelCell10 = new Resco.UIElements.UILabel();
            this.uiLabelCell12 = new Resco.UIElements.UILabel();
            this.uiLabelCell1 = new Resco.UIElements.UILabel();
            this.uiLabelCell3 = new Resco.UIElements.UILabel();
            this.uiLabelCell5 = new Resco.UIElements.UILabel();
            this.uiLabelCell7 = new Resco.UIElements.UILabel();
            this.uiLabelCell9 = new Resco.UIElements.UILabel();
            this.uiLabelCell11 = new Resco.UIElements.UILabel();
            this.uiLabelDL = new Resco.UIElements.UILabel();
            this.uiGridPanelCurrentWeight = new Resco.UIElements.UIGridPanel();
            this.uiLabelCurentWeight = new Resco.UIElements.UILabel();
            this.uiLabelCurrentWeight = new Resco.UIElements.UILabel();
            this.uiLabelMsg = new Resco.UIElements.UILabel();
            this.uiUniformGrid1 = new Resco.UIElements.UIUniformGrid();
            this.uiButtonCalibrate = new Resco.UIElements.UIButton();
            this.uiButtonCancel = new Resco.UIElements.UIButton();
            this.pGridCoeff = new Resco.UIElements.UIUniformGrid();
            this.eccentricLoadItem1 = new EccentricLoadItem();
            this.eccentricLoadItem2 = new EccentricLoadItem();
            this.eccentricLoadItem3 = new EccentricLoadItem();
            this.eccentricLoadItem4 = new EccentricLoadItem();
            this.eccentricLoadItem5 = new EccentricLoadItem();
            this.eccentricLoadItem6 = new EccentricLoadItem();
            this.eccentricLoadItem7 = new EccentricLoadItem();
            this.eccentricLoadItem8 = new EccentricLoadItem();
            this.eccentricLoadItem9 = new EccentricLoadItem();
            this.eccentricLoadItem10 = new EccentricLoadItem();
            this.eccentricLoadItem11 = new EccentricLoadItem();
            this.eccentricLoadItem12 = new EccentricLoadItem();
            this.pTimer = new System.Windows.Forms.Timer();
            this.uiElementPanelControlEccentricLoad.SuspendElementLayout();
            this.eccentricLoadItem1.SuspendLayout();
            this.eccentricLoadItem2.SuspendLayout();
            this.eccentricLoadItem3.SuspendLayout();
            this.eccentricLoadItem4.SuspendLayout();
            this.eccentricLoadItem5.SuspendLayout();
            this.eccentricLoadItem6.SuspendLayout();
            this.eccentricLoadItem7.SuspendLayout();
            this.eccentricLoadItem8.SuspendLayout();
            this.eccentricLoadItem9.SuspendLayout();
            this.eccentricLoadItem10.SuspendLayout();
            this.eccentricLoadItem11.SuspendLayout();
            this.eccentricLoadItem12.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControlEccentricLoad
            // 
            resources.ApplyResources(this.uiElementPanelControlEccentricLoad, "uiElementPanelControlEccentricLoad");
            this.uiElementPanelControlEccentricLoad.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiElementPanelControlEccentricLoad.Children.Add(this.uiLabelEccentricLoadForm);
            this.uiElementPanelControlEccentricLoad.Children.Add(this.uiGridPanel1);
            this.uiElementPanelControlEccentricLoad.Name = "uiElementPanelControlEccentricLoad";
            // 
            // uiLabelEccentricLoadForm
            // 
            this.uiLabelEccentricLoadForm.AutoSize = false;
            this.uiLabelEccentricLoadForm.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.uiLabelEccentricLoadForm, "uiLabelEccentricLoadForm");
            this.uiLabelEccentricLoadForm.ForeColor = System.Drawing.Color.Black;
            this.uiLabelEccentricLoadForm.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 25);
            this.uiLabelEccentricLoadForm.Name = "uiLabelEccentricLoadForm";
            this.uiLabelEccentricLoadForm.RoundedCornerRadius = 10;
            this.uiLabelEccentricLoadForm.TabIndex = 1;
            this.uiLabelEccentricLoadForm.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.Children.Add(this.uiGridPanel2, 0, 0);
            this.uiGridPanel1.Children.Add(this.pGridCoeff, 1, 0);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(200, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 35, 5, 5, 630, 440);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.TabIndex = 2;
            // 
            // uiGridPanel2
            // 
            this.uiGridPanel2.Children.Add(this.uiGridPanel3, 0, 0);
            this.uiGridPanel2.Children.Add(this.uiGridPanelCurrentWeight, 0, 2);
            this.uiGridPanel2.Children.Add(this.uiLabelMsg, 0, 1);
            this.uiGridPanel2.Children.Add(this.uiUniformGrid1, 0, 3);
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 420, 440);
            this.uiGridPanel2.Name = "uiGridPanel2";
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(200, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            // 
            // uiGridPanel3
            // 
            this.uiGridPanel3.BorderColor = System.Drawing.Color.Black;
            this.uiGridPanel3.BorderThickness = 1;
            this.uiGridPanel3.Children.Add(this.uiGridPanelCells, 0, 0);
            this.uiGridPanel3.Children.Add(this.uiLabelDL, 0, 1);
            this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 410, 166);
            this.uiGridPanel3.Name = "uiGridPanel3";
            this.uiGridPanel3.Padding = new Resco.UIElements.Thickness(3);
            this.uiGridPanel3.RoundedCornerRadius = 10;
            this.uiGridPanel3.Rows.Add(new Resco.UIElements.GridLinePosition(150, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel3.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            // 
            // uiGridPanelCells
            // 
            this.uiGridPanelCells.BorderColor = System.Drawing.Color.Black;
            this.uiGridPanelCells.BorderThickness = 1;
            this.uiGridPanelCells.Children.Add(this.uiLabelCell2);
            this.uiGridPanelCells.Children.Add(this.uiLabelCell4);
            this.uiGridPanelCells.Children.Add(this.uiLabelCell6);
            this.uiGridPanelCells.Children.Add(this.uiLabelCell8);
            this.uiGridPanelCells.Children.Add(this.uiLabelCell10);
            this.uiGridPanelCells.Children.Add(this.uiLabelCell12);
            this.uiGridPanelCells.Children.Add(this.uiLabelCell1);
            this.uiGridPanelCells.Children.Add(this.uiLabelCell3);
            this.uiGridPanelCells.Children.Add(this.uiLabelCell5);
            this.uiGridPanelCells.Children.Add(this.uiLabelCell7);
            this.uiGridPanelCells.Children.Add(this.uiLabelCell9);
            this.uiGridPanelCells.Children.Add(this.uiLabelCell11);
            this.uiGridPanelCells.Columns = 6;
            resources.ApplyResources(this.uiGridPanelCells, "uiGridPanelCells");
            this.uiGridPanelCells.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 392, 84);
            this.uiGridPanelCells.Name = "uiGridPanelCells";
            this.uiGridPanelCells.Padding = new Resco.UIElements.Thickness(3);
            this.uiGridPanelCells.RoundedCornerRadius = 10;
            this.uiGridPanelCells.TabIndex = 1;
            // 
            // uiLabelCell2
            // 
            this.uiLabelCell2.AutoSize = false;
            this.uiLabelCell2.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiLabelCell2.BorderColor = System.Drawing.Color.Black;
            this.uiLabelCell2.BorderThickness = 1;
            resources.ApplyResources(this.uiLabelCell2, "uiLabelCell2");
            this.uiLabelCell2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 62, 36);
            this.uiLabelCell2.Name = "uiLabelCell2";
            this.uiLabelCell2.RoundedCornerRadius = 10;
            this.uiLabelCell2.TabIndex = 11;
            this.uiLabelCell2.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // uiLabelCell4
            // 
            this.uiLabelCell4.AutoSize = false;
            this.uiLabelCell4.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiLabelCell4.BorderColor = System.Drawing.Color.Black;
            this.uiLabelCell4.BorderThickness = 1;
            resources.ApplyResources(this.uiLabelCell4, "uiLabelCell4");
            this.uiLabelCell4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 62, 36);
            this.uiLabelCell4.Name = "uiLabelCell4";
            this.uiLabelCell4.RoundedCornerRadius = 10;
            this.uiLabelCell4.TabIndex = 13;
            this.uiLabelCell4.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // uiLabelCell6
            // 
            this.uiLabelCell6.AutoSize = false;
            this.uiLabelCell6.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiLabelCell6.BorderColor = System.Drawing.Color.Black;
            this.uiLabelCell6.BorderThickness = 1;
            resources.ApplyResources(this.uiLabelCell6, "uiLabelCell6");
            this.uiLabelCell6.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 62, 36);
            this.uiLabelCell6.Name = "uiLabelCell6";
            this.uiLabelCell6.RoundedCornerRadius = 10;
            this.uiLabelCell6.TabIndex = 15;
            this.uiLabelCell6.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // uiLabelCell8
            // 
            this.uiLabelCell8.AutoSize = false;
            this.uiLabelCell8.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiLabelCell8.BorderColor = System.Drawing.Color.Black;
            this.uiLabelCell8.BorderThickness = 1;
            resources.ApplyResources(this.uiLabelCell8, "uiLabelCell8");
            this.uiLabelCell8.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 62, 36);
            this.uiLabelCell8.Name = "uiLabelCell8";
            this.uiLabelCell8.RoundedCornerRadius = 10;
            this.uiLabelCell8.TabIndex = 17;
            this.uiLabelCell8.Tag = "";
            this.uiLabelCell8.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // uiLabelCell10
            // 
            this.uiLabelCell10.AutoSize = false;
            this.uiLabelCell10.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiLabelCell10.BorderColor = System.Drawing.Color.Black;
            this.uiLabelCell10.BorderThickness = 1;
            resources.ApplyResources(this.uiLabelCell10, "uiLabelCell10");
            this.uiLabelCell10.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 62, 36);
            this.uiLabelCell10.Name = "uiLabelCell10";
            this.uiLabelCell10.RoundedCornerRadius = 10;
            this.uiLabelCell10.TabIndex = 19;
            this.uiLabelCell10.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // uiLabelCell12
            // 
            this.uiLabelCell12.AutoSize = false;
            this.uiLabelCell12.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiLabelCell12.BorderColor = System.Drawing.Color.Black;
            this.uiLabelCell12.BorderThickness = 1;
            resources.ApplyResources(this.uiLabelCell12, "uiLabelCell12");
            this.uiLabelCell12.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 62, 36);
            this.uiLabelCell12.Name = "uiLabelCell12";
            this.uiLabelCell12.RoundedCornerRadius = 10;
            this.uiLabelCell12.TabIndex = 21;
            this.uiLabelCell12.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // uiLabelCell1
            // 
            this.uiLabelCell1.AutoSize = false;
            this.uiLabelCell1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiLabelCell1.BorderColor = System.Drawing.Color.Black;
            this.uiLabelCell1.BorderThickness = 1;
            resources.ApplyResources(this.uiLabelCell1, "uiLabelCell1");
            this.uiLabelCell1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 62, 36);
            this.uiLabelCell1.Name = "uiLabelCell1";
            this.uiLabelCell1.RoundedCornerRadius = 10;
            this.uiLabelCell1.TabIndex = 10;
            this.uiLabelCell1.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // uiLabelCell3
            // 
            this.uiLabelCell3.AutoSize = false;
            this.uiLabelCell3.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiLabelCell3.BorderColor = System.Drawing.Color.Black;
            this.uiLabelCell3.BorderThickness = 1;
            resources.ApplyResources(this.uiLabelCell3, "uiLabelCell3");
            this.uiLabelCell3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 62, 36);
            this.uiLabelCell3.Name = "uiLabelCell3";
            this.uiLabelCell3.RoundedCornerRadius = 10;
            this.uiLabelCell3.TabIndex = 12;
            this.uiLabelCell3.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // uiLabelCell5
            // 
            this.uiLabelCell5.AutoSize = false;
            this.uiLabelCell5.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiLabelCell5.BorderColor = System.Drawing.Color.Black;
            this.uiLabelCell5.BorderThickness = 1;
            resources.ApplyResources(this.uiLabelCell5, "uiLabelCell5");
            this.uiLabelCell5.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 62, 36);
            this.uiLabelCell5.Name = "uiLabelCell5";
            this.uiLabelCell5.RoundedCornerRadius = 10;
            this.uiLabelCell5.TabIndex = 14;
            this.uiLabelCell5.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // uiLabelCell7
            // 
            this.uiLabelCell7.AutoSize = false;
            this.uiLabelCell7.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiLabelCell7.BorderColor = System.Drawing.Color.Black;
            this.uiLabelCell7.BorderThickness = 1;
            resources.ApplyResources(this.uiLabelCell7, "uiLabelCell7");
            this.uiLabelCell7.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 62, 36);
            this.uiLabelCell7.Name = "uiLabelCell7";
            this.uiLabelCell7.RoundedCornerRadius = 10;
            this.uiLabelCell7.TabIndex = 16;
            this.uiLabelCell7.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // uiLabelCell9
            // 
            this.uiLabelCell9.AutoSize = false;
            this.uiLabelCell9.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiLabelCell9.BorderColor = System.Drawing.Color.Black;
            this.uiLabelCell9.BorderThickness = 1;
            resources.ApplyResources(this.uiLabelCell9, "uiLabelCell9");
            this.uiLabelCell9.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 62, 36);
            this.uiLabelCell9.Name = "uiLabelCell9";
            this.uiLabelCell9.RoundedCornerRadius = 10;
            this.uiLabelCell9.TabIndex = 18;
            this.uiLabelCell9.Tag = "";
            this.uiLabelCell9.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // uiLabelCell11
            // 
            this.uiLabelCell11.AutoSize = false;
            this.uiLabelCell11.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiLabelCell11.BorderColor = System.Drawing.Color.Black;
            this.uiLabelCell11.BorderThickness = 1;
            resources.ApplyResources(this.uiLabelCell11, "uiLabelCell11");
            this.uiLabelCell11.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 62, 36);
            this.uiLabelCell11.Name = "uiLabelCell11";
            this.uiLabelCell11.RoundedCornerRadius = 10;
            this.uiLabelCell11.TabIndex = 20;
            this.uiLabelCell11.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // uiLabelDL
            // 
            this.uiLabelDL.AutoSize = false;
            this.uiLabelDL.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiLabelDL.BorderColor = System.Drawing.Color.Black;
            this.uiLabelDL.BorderThickness = 1;
            this.uiLabelDL.DisabledBackground.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.uiLabelDL, "uiLabelDL");
            this.uiLabelDL.ForeColor = System.Drawing.Color.Black;
            this.uiLabelDL.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 392, 53);
            this.uiLabelDL.Name = "uiLabelDL";
            this.uiLabelDL.RoundedCornerRadius = 10;
            this.uiLabelDL.TabIndex = 24;
            this.uiLabelDL.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // uiGridPanelCurrentWeight
            // 
            this.uiGridPanelCurrentWeight.BorderColor = System.Drawing.Color.Black;
            this.uiGridPanelCurrentWeight.Children.Add(this.uiLabelCurentWeight, 0, 0);
            this.uiGridPanelCurrentWeight.Children.Add(this.uiLabelCurrentWeight, 1, 0);
            this.uiGridPanelCurrentWeight.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelCurrentWeight.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            resources.ApplyResources(this.uiGridPanelCurrentWeight, "uiGridPanelCurrentWeight");
            this.uiGridPanelCurrentWeight.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 420, 88);
            this.uiGridPanelCurrentWeight.Name = "uiGridPanelCurrentWeight";
            this.uiGridPanelCurrentWeight.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelCurrentWeight.TabIndex = 23;
            // 
            // uiLabelCurentWeight
            // 
            this.uiLabelCurentWeight.AutoSize = false;
            this.uiLabelCurentWeight.BorderColor = System.Drawing.Color.Black;
            this.uiLabelCurentWeight.BorderThickness = 1;
            resources.ApplyResources(this.uiLabelCurentWeight, "uiLabelCurentWeight");
            this.uiLabelCurentWeight.ForeColor = System.Drawing.Color.Black;
            this.uiLabelCurentWeight.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 0, 5, 205, 78);
            this.uiLabelCurentWeight.Name = "uiLabelCurentWeight";
            this.uiLabelCurentWeight.RoundedCornerRadius = 10;
            this.uiLabelCurentWeight.TabIndex = 2;
            this.uiLabelCurentWeight.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // uiLabelCurrentWeight
            // 
            this.uiLabelCurrentWeight.AutoSize = false;
            this.uiLabelCurrentWeight.BorderColor = System.Drawing.Color.Black;
            this.uiLabelCurrentWeight.BorderThickness = 1;
            resources.ApplyResources(this.uiLabelCurrentWeight, "uiLabelCurrentWeight");
            this.uiLabelCurrentWeight.ForeColor = System.Drawing.Color.Black;
            this.uiLabelCurrentWeight.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 5, 5, 5, 205, 78);
            this.uiLabelCurrentWeight.Name = "uiLabelCurrentWeight";
            this.uiLabelCurrentWeight.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.uiLabelCurrentWeight.RoundedCornerRadius = 10;
            this.uiLabelCurrentWeight.TabIndex = 1;
            this.uiLabelCurrentWeight.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            // 
            // uiLabelMsg
            // 
            this.uiLabelMsg.AutoSize = false;
            this.uiLabelMsg.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelMsg, "uiLabelMsg");
            this.uiLabelMsg.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 420, 88);
            this.uiLabelMsg.Name = "uiLabelMsg";
            this.uiLabelMsg.TabIndex = 7;
            this.uiLabelMsg.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // uiUniformGrid1
            // 
            this.uiUniformGrid1.Children.Add(this.uiButtonCalibrate);
            this.uiUniformGrid1.Children.Add(this.uiButtonCancel);
            this.uiUniformGrid1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 420, 88);
            this.uiUniformGrid1.Name = "uiUniformGrid1";
            this.uiUniformGrid1.Rows = 1;
            this.uiUniformGrid1.TabIndex = 24;
            // 
            // uiButtonCalibrate
            // 
            this.uiButtonCalibrate.BackColor = System.Drawing.Color.LemonChiffon;
            this.uiButtonCalibrate.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Turquoise, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonCalibrate.BorderColor = System.Drawing.Color.Turquoise;
            resources.ApplyResources(this.uiButtonCalibrate, "uiButtonCalibrate");
            this.uiButtonCalibrate.ForeColor = System.Drawing.Color.Black;
            this.uiButtonCalibrate.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 200, 78);
            this.uiButtonCalibrate.Name = "uiButtonCalibrate";
            this.uiButtonCalibrate.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonCalibrate.RoundedCornerRadius = 10;
            this.uiButtonCalibrate.TabIndex = 6;
            this.uiButtonCalibrate.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonCalibrate_Click);
            // 
            // uiButtonCancel
            // 
            this.uiButtonCancel.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonCancel.BorderColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.uiButtonCancel, "uiButtonCancel");
            this.uiButtonCancel.ForeColor = System.Drawing.Color.Black;
            this.uiButtonCancel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 200, 78);
            this.uiButtonCancel.Name = "uiButtonCancel";
            this.uiButtonCancel.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonCancel.RoundedCornerRadius = 10;
            this.uiButtonCancel.TabIndex = 5;
            this.uiButtonCancel.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonCancel_Click);
            // 
            // pGridCoeff
            // 
            this.pGridCoeff.BorderColor = System.Drawing.Color.Black;
            this.pGridCoeff.BorderThickness = 1;
            this.pGridCoeff.Children.Add(this.eccentricLoadItem1);
            this.pGridCoeff.Children.Add(this.eccentricLoadItem2);
            this.pGridCoeff.Children.Add(this.eccentricLoadItem3);
            this.pGridCoeff.Children.Add(this.eccentricLoadItem4);
            this.pGridCoeff.Children.Add(this.eccentricLoadItem5);
            this.pGridCoeff.Children.Add(this.eccentricLoadItem6);
            this.pGridCoeff.Children.Add(this.eccentricLoadItem7);
            this.pGridCoeff.Children.Add(this.eccentricLoadItem8);
            this.pGridCoeff.Children.Add(this.eccentricLoadItem9);
            this.pGridCoeff.Children.Add(this.eccentricLoadItem10);
            this.pGridCoeff.Children.Add(this.eccentricLoadItem11);
            this.pGridCoeff.Children.Add(this.eccentricLoadItem12);
            this.pGridCoeff.Columns = 1;
            this.pGridCoeff.EnableScroll = false;
            this.pGridCoeff.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 210, 440);
            this.pGridCoeff.Name = "pGridCoeff";
            this.pGridCoeff.Padding = new Resco.UIElements.Thickness(3);
            this.pGridCoeff.RoundedCornerRadius = 10;
            this.pGridCoeff.Rows = 12;
            this.pGridCoeff.TabIndex = 26;
            // 
            // eccentricLoadItem1
            // 
            this.eccentricLoadItem1.EnableScroll = false;
            this.eccentricLoadItem1.LabelText = "1";
            this.eccentricLoadItem1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 200, 34);
            this.eccentricLoadItem1.Name = "eccentricLoadItem1";
            this.eccentricLoadItem1.TabIndex = 12;
            // 
            // eccentricLoadItem2
            // 
            this.eccentricLoadItem2.LabelText = "2";
            this.eccentricLoadItem2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 200, 34);
            this.eccentricLoadItem2.Name = "eccentricLoadItem2";
            this.eccentricLoadItem2.TabIndex = 1;
            // 
            // eccentricLoadItem3
            // 
            this.eccentricLoadItem3.LabelText = "3";
            this.eccentricLoadItem3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 200, 34);
            this.eccentricLoadItem3.Name = "eccentricLoadItem3";
            this.eccentricLoadItem3.TabIndex = 2;
            // 
            // eccentricLoadItem4
            // 
            this.eccentricLoadItem4.LabelText = "4";
            this.eccentricLoadItem4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 200, 34);
            this.eccentricLoadItem4.Name = "eccentricLoadItem4";
            this.eccentricLoadItem4.TabIndex = 3;
            // 
            // eccentricLoadItem5
            // 
            this.eccentricLoadItem5.LabelText = "5";
            this.eccentricLoadItem5.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 200, 34);
            this.eccentricLoadItem5.Name = "eccentricLoadItem5";
            this.eccentricLoadItem5.TabIndex = 4;
            // 
            // eccentricLoadItem6
            // 
            this.eccentricLoadItem6.LabelText = "6";
            this.eccentricLoadItem6.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 200, 34);
            this.eccentricLoadItem6.Name = "eccentricLoadItem6";
            this.eccentricLoadItem6.TabIndex = 5;
            // 
            // eccentricLoadItem7
            // 
            this.eccentricLoadItem7.LabelText = "7";
            this.eccentricLoadItem7.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 200, 34);
            this.eccentricLoadItem7.Name = "eccentricLoadItem7";
            this.eccentricLoadItem7.TabIndex = 6;
            // 
            // eccentricLoadItem8
            // 
            this.eccentricLoadItem8.LabelText = "8";
            this.eccentricLoadItem8.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 200, 34);
            this.eccentricLoadItem8.Name = "eccentricLoadItem8";
            this.eccentricLoadItem8.TabIndex = 7;
            // 
            // eccentricLoadItem9
            // 
            this.eccentricLoadItem9.LabelText = "9";
            this.eccentricLoadItem9.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 200, 34);
            this.eccentricLoadItem9.Name = "eccentricLoadItem9";
            this.eccentricLoadItem9.TabIndex = 8;
            // 
            // eccentricLoadItem10
            // 
            this.eccentricLoadItem10.LabelText = "10";
            this.eccentricLoadItem10.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 200, 34);
            this.eccentricLoadItem10.Name = "eccentricLoadItem10";
            this.eccentricLoadItem10.TabIndex = 9;
            // 
            // eccentricLoadItem11
            // 
            this.eccentricLoadItem11.LabelText = "11";
            this.eccentricLoadItem11.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 200, 34);
            this.eccentricLoadItem11.Name = "eccentricLoadItem11";
            this.eccentricLoadItem11.TabIndex = 10;
            // 
            // eccentricLoadItem12
            // 
            this.eccentricLoadItem12.LabelText = "12";
            this.eccentricLoadItem12.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 0, 200, 35);
            this.eccentricLoadItem12.Name = "eccentricLoadItem12";
            this.eccentricLoadItem12.TabIndex = 11;
            // 
            // pTimer
            // 
            this.pTimer.Interval = 1000;
            this.pTimer.Tick += new System.EventHandler(this.pTimer_Tick);
            // 
            // FormEccentricLoad
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControlEccentricLoad);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormEccentricLoad";
            this.uiElementPanelControlEccentricLoad.ResumeElementLayout(false);
            this.eccentricLoadItem1.ResumeLayout();
            this.eccentricLoadItem2.ResumeLayout();
            this.eccentricLoadItem3.ResumeLayout();
            this.eccentricLoadItem4.ResumeLayout();
            this.eccentricLoadItem5.ResumeLayout();
            this.eccentricLoadItem6.ResumeLayout();
            this.eccentricLoadItem7.ResumeLayout();
            this.eccentricLoadItem8.ResumeLayout();
            this.eccentricLoadItem9.ResumeLayout();
            this.eccentricLoadItem10.ResumeLayout();
            this.eccentricLoadItem11.ResumeLayout();
            this.eccentricLoadItem12.ResumeLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControlEccentricLoad;
        private Resco.UIElements.UILabel uiLabelEccentricLoadForm;
        private System.Windows.Forms.Timer pTimer;
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private Resco.UIElements.UIGridPanel uiGridPanel2;
        private Resco.UIElements.UIGridPanel uiGridPanel3;
        private Resco.UIElements.UIUniformGrid uiGridPanelCells;
        private Resco.UIElements.UILabel uiLabelCell2;
        private Resco.UIElements.UILabel uiLabelCell4;
        private Resco.UIElements.UILabel uiLabelCell6;
        private Resco.UIElements.UILabel uiLabelCell8;
        private Resco.UIElements.UILabel uiLabelCell10;
        private Resco.UIElements.UILabel uiLabelCell12;
        private Resco.UIElements.UILabel uiLabelCell1;
        private Resco.UIElements.UILabel uiLabelCell3;
        private Resco.UIElements.UILabel uiLabelCell5;
        private Resco.UIElements.UILabel uiLabelCell7;
        private Resco.UIElements.UILabel uiLabelCell9;
        private Resco.UIElements.UILabel uiLabelCell11;
        private Resco.UIElements.UILabel uiLabelDL;
        private Resco.UIElements.UIGridPanel uiGridPanelCurrentWeight;
        private Resco.UIElements.UILabel uiLabelCurentWeight;
        private Resco.UIElements.UILabel uiLabelCurrentWeight;
        private Resco.UIElements.UILabel uiLabelMsg;
        private Resco.UIElements.UIUniformGrid uiUniformGrid1;
        private Resco.UIElements.UIButton uiButtonCalibrate;
        private Resco.UIElements.UIButton uiButtonCancel;
        private Resco.UIElements.UIUniformGrid pGridCoeff;
        private EccentricLoadItem eccentricLoadItem1;
        private EccentricLoadItem eccentricLoadItem2;
        private EccentricLoadItem eccentricLoadItem3;
        private EccentricLoadItem eccentricLoadItem4;
        private EccentricLoadItem eccentricLoadItem5;
        private EccentricLoadItem eccentricLoadItem6;
        private EccentricLoadItem eccentricLoadItem7;
        private EccentricLoadItem eccentricLoadItem8;
        private EccentricLoadItem eccentricLoadItem9;
        private EccentricLoadItem eccentricLoadItem10;
        private EccentricLoadItem eccentricLoadItem11;
        private EccentricLoadItem eccentricLoadItem12;
    }
}
