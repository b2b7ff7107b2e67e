using System.Windows.Forms;
using Resco.Drawing;
using Resco.UIElements;
using Resco.UIElements.Controls;
using Resco.UIElements.Effects;
using Color = System.Drawing.Color;

namespace CbScaleConfiguration
{
    /// <summary>
    ///     Class MetroMenuForm.
    /// </summary>
    internal partial class MetroMenuForm
    {
        #region FIELDS

        private System.ComponentModel.IContainer components;

        private UIElementPanelControl uiElementPanelControl1;

        private UIGridPanel uiGridPanel1;
        private UIUniformGrid uiUniformGrid1;

        private UIButton pBtnScale;
        private UIButton pBtnSeal;
        private UIButton pMetroInfo;
        private UIButton pBtnSystemInfo;
        private UIButton pWeightViewerCfg;
        private UILabel uiLabel1;
        private UIButton pBtnEventLogger;
        private UIButton pBtnDiagnosticCfg;
        private UIButton pDiagnosticLog;
        private UIButton pBtnClose;
        #endregion

        #region OVERRIDES

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        ///     true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region METHODS

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MetroMenuForm));
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.pBtnClose = new Resco.UIElements.UIButton();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiUniformGrid1 = new Resco.UIElements.UIUniformGrid();
            this.pBtnScale = new Resco.UIElements.UIButton();
            this.pBtnSeal = new Resco.UIElements.UIButton();
            this.pMetroInfo = new Resco.UIElements.UIButton();
            this.pBtnSystemInfo = new Resco.UIElements.UIButton();
            this.pWeightViewerCfg = new Resco.UIElements.UIButton();
            this.pBtnEventLogger = new Resco.UIElements.UIButton();
            this.pBtnDiagnosticCfg = new Resco.UIElements.UIButton();
            this.pDiagnosticLog = new Resco.UIElements.UIButton();
            this.uiLabel1 = new Resco.UIElements.UILabel();
            ((Resco.UIElements.Controls.UIElementControl)(this.uiElementPanelControl1)).SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            ((Resco.UIElements.Controls.UIElementControl)(this.uiElementPanelControl1)).BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.BackwardDiagonal);
            this.uiElementPanelControl1.Children.Add(this.uiGridPanel1);
            this.uiElementPanelControl1.Children.Add(this.pBtnClose);
            resources.ApplyResources(this.uiElementPanelControl1, "uiElementPanelControl1");
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            // 
            // pBtnClose
            // 
            this.pBtnClose.BackColor = System.Drawing.Color.Transparent;
            this.pBtnClose.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pBtnClose, "pBtnClose");
            ((Resco.UIElements.UIControl)(this.pBtnClose)).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            ((Resco.UIElements.UILabel)(this.pBtnClose)).Image = ((System.Drawing.Image)(resources.GetObject("pBtnClose.Image")));
            ((Resco.UIElements.UILabel)(this.pBtnClose)).ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnClose.IsFocusable = false;
            this.pBtnClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Bottom, 5, 5, 5, 5, 630, 80);
            this.pBtnClose.Name = "pBtnClose";
            this.pBtnClose.RoundedCornerRadius = 10;
            this.pBtnClose.TabIndex = 1;
            ((Resco.UIElements.UILabel)(this.pBtnClose)).TextImageRelation = Resco.UIElements.TextImageRelation.Overlay;
            this.pBtnClose.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnClose_Click);
            // 
            // uiGridPanel1
            // 
            ((Resco.UIElements.UIElement)(this.uiGridPanel1)).BorderColor = System.Drawing.Color.Black;
            ((Resco.UIElements.UIElement)(this.uiGridPanel1)).BorderThickness = 1;
            this.uiGridPanel1.Children.Add(this.uiUniformGrid1, 0, 1);
            this.uiGridPanel1.Children.Add(this.uiLabel1, 0, 0);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Ratio, true));
            ((Resco.UIElements.UIElement)(this.uiGridPanel1)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 90, 630, 385);
            this.uiGridPanel1.Name = "uiGridPanel1";
            ((Resco.UIElements.UIElement)(this.uiGridPanel1)).Padding = new Resco.UIElements.Thickness(3);
            ((Resco.UIElements.UIElement)(this.uiGridPanel1)).RoundedCornerRadius = 10;
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(45D, Resco.UIElements.GridLineValueType.Fixed, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Ratio, true));
            // 
            // uiUniformGrid1
            // 
            ((Resco.UIElements.UIPanel)(this.uiUniformGrid1)).Children.Add(this.pBtnScale);
            ((Resco.UIElements.UIPanel)(this.uiUniformGrid1)).Children.Add(this.pBtnSeal);
            ((Resco.UIElements.UIPanel)(this.uiUniformGrid1)).Children.Add(this.pMetroInfo);
            ((Resco.UIElements.UIPanel)(this.uiUniformGrid1)).Children.Add(this.pBtnSystemInfo);
            ((Resco.UIElements.UIPanel)(this.uiUniformGrid1)).Children.Add(this.pWeightViewerCfg);
            ((Resco.UIElements.UIPanel)(this.uiUniformGrid1)).Children.Add(this.pBtnEventLogger);
            ((Resco.UIElements.UIPanel)(this.uiUniformGrid1)).Children.Add(this.pBtnDiagnosticCfg);
            ((Resco.UIElements.UIPanel)(this.uiUniformGrid1)).Children.Add(this.pDiagnosticLog);
            ((Resco.UIElements.UIElement)(this.uiUniformGrid1)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 622, 332);
            this.uiUniformGrid1.Name = "uiUniformGrid1";
            this.uiUniformGrid1.Rows = 4;
            ((Resco.UIElements.UIElement)(this.uiUniformGrid1)).TabIndex = 2;
            // 
            // pBtnScale
            // 
            ((Resco.UIElements.UIElement)(this.pBtnScale)).BackColor = System.Drawing.Color.Transparent;
            ((Resco.UIElements.UIElement)(this.pBtnScale)).BorderThickness = 0;
            resources.ApplyResources(this.pBtnScale, "pBtnScale");
            ((Resco.UIElements.UIControl)(this.pBtnScale)).ForeColor = System.Drawing.Color.Black;
            ((Resco.UIElements.UILabel)(this.pBtnScale)).Image = ((System.Drawing.Image)(resources.GetObject("pBtnScale.Image")));
            ((Resco.UIElements.UILabel)(this.pBtnScale)).ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnScale.IsFocusable = false;
            this.pBtnScale.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 83);
            this.pBtnScale.Name = "pBtnScale";
            this.pBtnScale.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LightGray, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.WhiteSmoke, 50, 50, Resco.Drawing.FillDirection.BackwardDiagonal);
            this.pBtnScale.PressedText.ForeColor = System.Drawing.Color.Black;
            ((Resco.UIElements.UIElement)(this.pBtnScale)).RoundedCornerRadius = 10;
            ((Resco.UIElements.UIControl)(this.pBtnScale)).TextAlignment = Resco.Drawing.Alignment.Left;
            ((Resco.UIElements.UILabel)(this.pBtnScale)).TextImageSpacing = 5;
            this.pBtnScale.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnScale_Click);
            // 
            // pBtnSeal
            // 
            ((Resco.UIElements.UIElement)(this.pBtnSeal)).BackColor = System.Drawing.Color.Transparent;
            ((Resco.UIElements.UIElement)(this.pBtnSeal)).BorderThickness = 0;
            resources.ApplyResources(this.pBtnSeal, "pBtnSeal");
            ((Resco.UIElements.UIControl)(this.pBtnSeal)).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            ((Resco.UIElements.UILabel)(this.pBtnSeal)).Image = ((System.Drawing.Image)(resources.GetObject("pBtnSeal.Image")));
            ((Resco.UIElements.UILabel)(this.pBtnSeal)).ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnSeal.IsFocusable = false;
            this.pBtnSeal.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 83);
            this.pBtnSeal.Name = "pBtnSeal";
            this.pBtnSeal.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LightGray, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.WhiteSmoke, 50, 50, Resco.Drawing.FillDirection.BackwardDiagonal);
            this.pBtnSeal.PressedText.ForeColor = System.Drawing.Color.Black;
            ((Resco.UIElements.UIElement)(this.pBtnSeal)).RoundedCornerRadius = 10;
            ((Resco.UIElements.UIElement)(this.pBtnSeal)).TabIndex = 1;
            ((Resco.UIElements.UIControl)(this.pBtnSeal)).TextAlignment = Resco.Drawing.Alignment.Left;
            ((Resco.UIElements.UILabel)(this.pBtnSeal)).TextImageSpacing = 5;
            this.pBtnSeal.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnSeal_Click);
            // 
            // pMetroInfo
            // 
            ((Resco.UIElements.UIElement)(this.pMetroInfo)).BackColor = System.Drawing.Color.Transparent;
            ((Resco.UIElements.UIElement)(this.pMetroInfo)).BorderThickness = 0;
            resources.ApplyResources(this.pMetroInfo, "pMetroInfo");
            ((Resco.UIElements.UIControl)(this.pMetroInfo)).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            ((Resco.UIElements.UILabel)(this.pMetroInfo)).Image = ((System.Drawing.Image)(resources.GetObject("pMetroInfo.Image")));
            ((Resco.UIElements.UILabel)(this.pMetroInfo)).ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pMetroInfo.IsFocusable = false;
            this.pMetroInfo.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 83);
            this.pMetroInfo.Name = "pMetroInfo";
            this.pMetroInfo.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LightGray, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.WhiteSmoke, 50, 50, Resco.Drawing.FillDirection.BackwardDiagonal);
            this.pMetroInfo.PressedText.ForeColor = System.Drawing.Color.Black;
            ((Resco.UIElements.UIElement)(this.pMetroInfo)).RoundedCornerRadius = 10;
            ((Resco.UIElements.UIElement)(this.pMetroInfo)).TabIndex = 2;
            ((Resco.UIElements.UIControl)(this.pMetroInfo)).TextAlignment = Resco.Drawing.Alignment.Left;
            ((Resco.UIElements.UILabel)(this.pMetroInfo)).TextImageSpacing = 5;
            this.pMetroInfo.Click += new Resco.UIElements.UIMouseEventHandler(this.pMetroInfo_Click);
            // 
            // pBtnSystemInfo
            // 
            ((Resco.UIElements.UIElement)(this.pBtnSystemInfo)).BackColor = System.Drawing.Color.Transparent;
            ((Resco.UIElements.UIElement)(this.pBtnSystemInfo)).BorderThickness = 0;
            resources.ApplyResources(this.pBtnSystemInfo, "pBtnSystemInfo");
            ((Resco.UIElements.UIControl)(this.pBtnSystemInfo)).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            ((Resco.UIElements.UILabel)(this.pBtnSystemInfo)).Image = ((System.Drawing.Image)(resources.GetObject("pBtnSystemInfo.Image")));
            ((Resco.UIElements.UILabel)(this.pBtnSystemInfo)).ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnSystemInfo.IsFocusable = false;
            this.pBtnSystemInfo.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 83);
            this.pBtnSystemInfo.Name = "pBtnSystemInfo";
            this.pBtnSystemInfo.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LightGray, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.WhiteSmoke, 50, 50, Resco.Drawing.FillDirection.BackwardDiagonal);
            this.pBtnSystemInfo.PressedText.ForeColor = System.Drawing.Color.Black;
            ((Resco.UIElements.UIElement)(this.pBtnSystemInfo)).RoundedCornerRadius = 10;
            ((Resco.UIElements.UIElement)(this.pBtnSystemInfo)).TabIndex = 2;
            ((Resco.UIElements.UIControl)(this.pBtnSystemInfo)).TextAlignment = Resco.Drawing.Alignment.Left;
            ((Resco.UIElements.UILabel)(this.pBtnSystemInfo)).TextImageSpacing = 5;
            this.pBtnSystemInfo.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnSystemInfo_Click);
            // 
            // pWeightViewerCfg
            // 
            ((Resco.UIElements.UIElement)(this.pWeightViewerCfg)).BackColor = System.Drawing.Color.Transparent;
            ((Resco.UIElements.UIElement)(this.pWeightViewerCfg)).BorderThickness = 0;
            resources.ApplyResources(this.pWeightViewerCfg, "pWeightViewerCfg");
            ((Resco.UIElements.UIControl)(this.pWeightViewerCfg)).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            ((Resco.UIElements.UILabel)(this.pWeightViewerCfg)).Image = ((System.Drawing.Image)(resources.GetObject("pWeightViewerCfg.Image")));
            ((Resco.UIElements.UILabel)(this.pWeightViewerCfg)).ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pWeightViewerCfg.IsFocusable = false;
            this.pWeightViewerCfg.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 83);
            this.pWeightViewerCfg.Name = "pWeightViewerCfg";
            this.pWeightViewerCfg.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LightGray, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.WhiteSmoke, 50, 50, Resco.Drawing.FillDirection.BackwardDiagonal);
            this.pWeightViewerCfg.PressedText.ForeColor = System.Drawing.Color.Black;
            ((Resco.UIElements.UIElement)(this.pWeightViewerCfg)).RoundedCornerRadius = 10;
            ((Resco.UIElements.UIElement)(this.pWeightViewerCfg)).TabIndex = 2;
            ((Resco.UIElements.UIControl)(this.pWeightViewerCfg)).TextAlignment = Resco.Drawing.Alignment.Left;
            ((Resco.UIElements.UILabel)(this.pWeightViewerCfg)).TextImageSpacing = 5;
            this.pWeightViewerCfg.Click += new Resco.UIElements.UIMouseEventHandler(this.pWeightViewerCfg_Click);
            // 
            // pBtnEventLogger
            // 
            ((Resco.UIElements.UIElement)(this.pBtnEventLogger)).BackColor = System.Drawing.Color.Transparent;
            ((Resco.UIElements.UIElement)(this.pBtnEventLogger)).BorderThickness = 0;
            resources.ApplyResources(this.pBtnEventLogger, "pBtnEventLogger");
            ((Resco.UIElements.UIControl)(this.pBtnEventLogger)).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            ((Resco.UIElements.UILabel)(this.pBtnEventLogger)).Image = ((System.Drawing.Image)(resources.GetObject("pBtnEventLogger.Image")));
            ((Resco.UIElements.UILabel)(this.pBtnEventLogger)).ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnEventLogger.IsFocusable = false;
            this.pBtnEventLogger.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 83);
            this.pBtnEventLogger.Name = "pBtnEventLogger";
            this.pBtnEventLogger.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LightGray, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.WhiteSmoke, 50, 50, Resco.Drawing.FillDirection.BackwardDiagonal);
            this.pBtnEventLogger.PressedText.ForeColor = System.Drawing.Color.Black;
            ((Resco.UIElements.UIElement)(this.pBtnEventLogger)).RoundedCornerRadius = 10;
            ((Resco.UIElements.UIElement)(this.pBtnEventLogger)).TabIndex = 2;
            ((Resco.UIElements.UIControl)(this.pBtnEventLogger)).TextAlignment = Resco.Drawing.Alignment.Left;
            ((Resco.UIElements.UILabel)(this.pBtnEventLogger)).TextImageSpacing = 5;
            this.pBtnEventLogger.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnEventLogger_Click);
            // 
            // pBtnDiagnosticCfg
            // 
            ((Resco.UIElements.UIElement)(this.pBtnDiagnosticCfg)).BackColor = System.Drawing.Color.Transparent;
            ((Resco.UIElements.UIElement)(this.pBtnDiagnosticCfg)).BorderThickness = 0;
            resources.ApplyResources(this.pBtnDiagnosticCfg, "pBtnDiagnosticCfg");
            ((Resco.UIElements.UIControl)(this.pBtnDiagnosticCfg)).ForeColor = System.Drawing.Color.Black;
            ((Resco.UIElements.UILabel)(this.pBtnDiagnosticCfg)).Image = ((System.Drawing.Image)(resources.GetObject("pBtnDiagnosticCfg.Image")));
            ((Resco.UIElements.UILabel)(this.pBtnDiagnosticCfg)).ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnDiagnosticCfg.IsFocusable = false;
            this.pBtnDiagnosticCfg.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 83);
            this.pBtnDiagnosticCfg.Name = "pBtnDiagnosticCfg";
            this.pBtnDiagnosticCfg.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LightGray, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.WhiteSmoke, 50, 50, Resco.Drawing.FillDirection.BackwardDiagonal);
            this.pBtnDiagnosticCfg.PressedText.ForeColor = System.Drawing.Color.Black;
            ((Resco.UIElements.UIElement)(this.pBtnDiagnosticCfg)).RoundedCornerRadius = 10;
            ((Resco.UIElements.UIElement)(this.pBtnDiagnosticCfg)).TabIndex = 3;
            ((Resco.UIElements.UIControl)(this.pBtnDiagnosticCfg)).TextAlignment = Resco.Drawing.Alignment.Left;
            ((Resco.UIElements.UILabel)(this.pBtnDiagnosticCfg)).TextImageSpacing = 5;
            this.pBtnDiagnosticCfg.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnDiagnosticCfg_Click);
            // 
            // pDiagnosticLog
            // 
            ((Resco.UIElements.UIElement)(this.pDiagnosticLog)).BackColor = System.Drawing.Color.Transparent;
            ((Resco.UIElements.UIElement)(this.pDiagnosticLog)).BorderThickness = 0;
            resources.ApplyResources(this.pDiagnosticLog, "pDiagnosticLog");
            ((Resco.UIElements.UIControl)(this.pDiagnosticLog)).ForeColor = System.Drawing.Color.Black;
            ((Resco.UIElements.UILabel)(this.pDiagnosticLog)).Image = ((System.Drawing.Image)(resources.GetObject("pDiagnosticLog.Image")));
            ((Resco.UIElements.UILabel)(this.pDiagnosticLog)).ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pDiagnosticLog.IsFocusable = false;
            this.pDiagnosticLog.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 83);
            this.pDiagnosticLog.Name = "pDiagnosticLog";
            this.pDiagnosticLog.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LightGray, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.WhiteSmoke, 50, 50, Resco.Drawing.FillDirection.BackwardDiagonal);
            this.pDiagnosticLog.PressedText.ForeColor = System.Drawing.Color.Black;
            ((Resco.UIElements.UIElement)(this.pDiagnosticLog)).RoundedCornerRadius = 10;
            ((Resco.UIElements.UIElement)(this.pDiagnosticLog)).TabIndex = 3;
            ((Resco.UIElements.UIControl)(this.pDiagnosticLog)).TextAlignment = Resco.Drawing.Alignment.Left;
            ((Resco.UIElements.UILabel)(this.pDiagnosticLog)).TextImageSpacing = 5;
            this.pDiagnosticLog.Click += new Resco.UIElements.UIMouseEventHandler(this.pDiagnosticLog_Click);
            // 
            // uiLabel1
            // 
            ((Resco.UIElements.UIElement)(this.uiLabel1)).AutoSize = false;
            ((Resco.UIElements.UIElement)(this.uiLabel1)).BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.uiLabel1, "uiLabel1");
            ((Resco.UIElements.UIControl)(this.uiLabel1)).ForeColor = System.Drawing.Color.Black;
            ((Resco.UIElements.UIElement)(this.uiLabel1)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 612, 35);
            this.uiLabel1.Name = "uiLabel1";
            ((Resco.UIElements.UIElement)(this.uiLabel1)).RoundedCornerRadius = 10;
            ((Resco.UIElements.UIElement)(this.uiLabel1)).TabIndex = 3;
            ((Resco.UIElements.UIControl)(this.uiLabel1)).TextAlignment = Resco.Drawing.Alignment.Near;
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
            ((Resco.UIElements.Controls.UIElementControl)(this.uiElementPanelControl1)).ResumeElementLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
