using System.Windows.Forms;

namespace RalneNia.Graphic
{
    partial class MetroMenuForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MetroMenuForm));
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiUniformGrid1 = new Resco.UIElements.UIUniformGrid();
            this.pMetroInfo = new Resco.UIElements.UIButton();
            this.pBtnEventLogger = new Resco.UIElements.UIButton();
            this.uiButtonAlibiMemory = new Resco.UIElements.UIButton();
            this.uiButtonDeleteAlibiMem = new Resco.UIElements.UIButton();
            this.uiLabel1 = new Resco.UIElements.UILabel();
            this.pBtnClose = new Resco.UIElements.UIButton();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.Diagonal);
            this.uiElementPanelControl1.Children.Add(this.uiGridPanel1);
            this.uiElementPanelControl1.Children.Add(this.pBtnClose);
            resources.ApplyResources(this.uiElementPanelControl1, "uiElementPanelControl1");
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.BorderColor = System.Drawing.Color.Black;
            this.uiGridPanel1.BorderThickness = 1;
            this.uiGridPanel1.Children.Add(this.uiUniformGrid1, 0, 1);
            this.uiGridPanel1.Children.Add(this.uiLabel1, 0, 0);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 90, 630, 385);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Padding = new Resco.UIElements.Thickness(3);
            this.uiGridPanel1.RoundedCornerRadius = 10;
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(45D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            // 
            // uiUniformGrid1
            // 
            this.uiUniformGrid1.Children.Add(this.pMetroInfo);
            this.uiUniformGrid1.Children.Add(this.pBtnEventLogger);
            this.uiUniformGrid1.Children.Add(this.uiButtonAlibiMemory);
            this.uiUniformGrid1.Children.Add(this.uiButtonDeleteAlibiMem);
            this.uiUniformGrid1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 622, 332);
            this.uiUniformGrid1.Name = "uiUniformGrid1";
            this.uiUniformGrid1.Rows = 4;
            this.uiUniformGrid1.TabIndex = 2;
            // 
            // pMetroInfo
            // 
            this.pMetroInfo.BackColor = System.Drawing.Color.Transparent;
            this.pMetroInfo.BorderThickness = 0;
            resources.ApplyResources(this.pMetroInfo, "pMetroInfo");
            this.pMetroInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pMetroInfo.Image = ((System.Drawing.Image)(resources.GetObject("pMetroInfo.Image")));
            this.pMetroInfo.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pMetroInfo.IsFocusable = false;
            this.pMetroInfo.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 83);
            this.pMetroInfo.Name = "pMetroInfo";
            this.pMetroInfo.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LightGray, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.WhiteSmoke, 50, 50, Resco.Drawing.FillDirection.Diagonal);
            this.pMetroInfo.PressedText.ForeColor = System.Drawing.Color.Black;
            this.pMetroInfo.RoundedCornerRadius = 10;
            this.pMetroInfo.TabIndex = 2;
            this.pMetroInfo.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            this.pMetroInfo.TextImageSpacing = 5;
            this.pMetroInfo.Click += new Resco.UIElements.UIMouseEventHandler(this.pMetroInfo_Click);
            // 
            // pBtnEventLogger
            // 
            this.pBtnEventLogger.BackColor = System.Drawing.Color.Transparent;
            this.pBtnEventLogger.BorderThickness = 0;
            resources.ApplyResources(this.pBtnEventLogger, "pBtnEventLogger");
            this.pBtnEventLogger.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnEventLogger.Image = ((System.Drawing.Image)(resources.GetObject("pBtnEventLogger.Image")));
            this.pBtnEventLogger.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnEventLogger.IsFocusable = false;
            this.pBtnEventLogger.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 83);
            this.pBtnEventLogger.Name = "pBtnEventLogger";
            this.pBtnEventLogger.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LightGray, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.WhiteSmoke, 50, 50, Resco.Drawing.FillDirection.Diagonal);
            this.pBtnEventLogger.PressedText.ForeColor = System.Drawing.Color.Black;
            this.pBtnEventLogger.RoundedCornerRadius = 10;
            this.pBtnEventLogger.TabIndex = 2;
            this.pBtnEventLogger.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            this.pBtnEventLogger.TextImageSpacing = 5;
            this.pBtnEventLogger.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnEventLogger_Click);
            // 
            // uiButtonAlibiMemory
            // 
            this.uiButtonAlibiMemory.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonAlibiMemory.BorderThickness = 0;
            resources.ApplyResources(this.uiButtonAlibiMemory, "uiButtonAlibiMemory");
            this.uiButtonAlibiMemory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonAlibiMemory.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonAlibiMemory.Image")));
            this.uiButtonAlibiMemory.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonAlibiMemory.IsFocusable = false;
            this.uiButtonAlibiMemory.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 83);
            this.uiButtonAlibiMemory.Name = "uiButtonAlibiMemory";
            this.uiButtonAlibiMemory.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LightGray, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.WhiteSmoke, 50, 50, Resco.Drawing.FillDirection.Diagonal);
            this.uiButtonAlibiMemory.PressedText.ForeColor = System.Drawing.Color.Black;
            this.uiButtonAlibiMemory.RoundedCornerRadius = 10;
            this.uiButtonAlibiMemory.TabIndex = 2;
            this.uiButtonAlibiMemory.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            this.uiButtonAlibiMemory.TextImageSpacing = 5;
            this.uiButtonAlibiMemory.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonAlibiMemory_Click);
            // 
            // uiButtonDeleteAlibiMem
            // 
            this.uiButtonDeleteAlibiMem.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonDeleteAlibiMem.BorderThickness = 0;
            resources.ApplyResources(this.uiButtonDeleteAlibiMem, "uiButtonDeleteAlibiMem");
            this.uiButtonDeleteAlibiMem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonDeleteAlibiMem.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonDeleteAlibiMem.Image")));
            this.uiButtonDeleteAlibiMem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonDeleteAlibiMem.IsFocusable = false;
            this.uiButtonDeleteAlibiMem.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 83);
            this.uiButtonDeleteAlibiMem.Name = "uiButtonDeleteAlibiMem";
            this.uiButtonDeleteAlibiMem.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LightGray, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.WhiteSmoke, 50, 50, Resco.Drawing.FillDirection.Diagonal);
            this.uiButtonDeleteAlibiMem.PressedText.ForeColor = System.Drawing.Color.Black;
            this.uiButtonDeleteAlibiMem.RoundedCornerRadius = 10;
            this.uiButtonDeleteAlibiMem.TabIndex = 2;
            this.uiButtonDeleteAlibiMem.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            this.uiButtonDeleteAlibiMem.TextImageSpacing = 5;
            this.uiButtonDeleteAlibiMem.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonDeleteAlibiMem_Click);
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = false;
            this.uiLabel1.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.uiLabel1, "uiLabel1");
            this.uiLabel1.ForeColor = System.Drawing.Color.Black;
            this.uiLabel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 612, 35);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.RoundedCornerRadius = 10;
            this.uiLabel1.TabIndex = 3;
            this.uiLabel1.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // pBtnClose
            // 
            this.pBtnClose.BackColor = System.Drawing.Color.Transparent;
            this.pBtnClose.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pBtnClose, "pBtnClose");
            this.pBtnClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnClose.Image = ((System.Drawing.Image)(resources.GetObject("pBtnClose.Image")));
            this.pBtnClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnClose.IsFocusable = false;
            this.pBtnClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 5, 5, 5, 5, 630, 80);
            this.pBtnClose.Name = "pBtnClose";
            this.pBtnClose.RoundedCornerRadius = 10;
            this.pBtnClose.TabIndex = 1;
            this.pBtnClose.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            this.pBtnClose.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnClose_Click);
            // 
            // MetroMenuForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MetroMenuForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);
        }

        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UIButton pBtnClose;
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private Resco.UIElements.UIUniformGrid uiUniformGrid1;
        private Resco.UIElements.UIButton pMetroInfo;
        private Resco.UIElements.UILabel uiLabel1;
        private Resco.UIElements.UIButton pBtnEventLogger;
        private Resco.UIElements.UIButton uiButtonAlibiMemory;
        private Resco.UIElements.UIButton uiButtonDeleteAlibiMem;

    }
}
