using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Resco.UIElements;
using RalneNia;
using Log;
using CbScaleConfiguration.Form.Scale;
using EVDELIX;
using CaldaRel;
using CbWeightViewer.GraphicControls;

namespace CbScaleConfiguration.Form
{
    partial class FormStart3
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private AdvUIControls.AdvUIElementPanelControl uiElementPanelControl;
        private Resco.UIElements.UIGridPanel uiGridPanel;
        private AdvUIControls.AdvUIButton uiButtonTools;
        private UIWeightViewer uiWeightViewerB;
        private UIWeightViewer uiWeightViewerA;
        private UIWeightViewer uiWeightViewerS;
        private AdvUIControls.AdvUIButton uiButtonExit;
        private Resco.UIElements.UIGridPanel uiGridPanelCmd;
        private Resco.UIElements.UIGridPanel pGridBtnA;
        private AdvUIControls.AdvUIButton pBtnDiagnosticA;
        private Resco.UIElements.UIGridPanel pGridBtnB;
        private AdvUIControls.AdvUIButton pBtnDiagnosticB;
        private Resco.UIElements.UIGridPanel pGridBtnS;
        private AdvUIControls.AdvUIButton pBtnDiagnosticS;
        private AdvUIControls.AdvUIButton pBtnChangeUMA;
        private AdvUIControls.AdvUIButton pBtnChangeUMB;
        private AdvUIControls.AdvUIButton pBtnChangeUMS;
        private AdvUIControls.AdvUIButton pBtnZeroA;
        private AdvUIControls.AdvUIButton pBtnZeroB;
        private AdvUIControls.AdvUIButton pBtnZeroS;
        private AdvUIControls.AdvUIButton pBtnCOM;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStart3));
            this.uiElementPanelControl = new AdvUIControls.AdvUIElementPanelControl();
            this.uiGridPanel = new Resco.UIElements.UIGridPanel();
            this.uiGridPanelCmd = new Resco.UIElements.UIGridPanel();
            this.uiButtonTools = new AdvUIControls.AdvUIButton();
            this.pBtnCOM = new AdvUIControls.AdvUIButton();
            this.uiWeightViewerB = new CbWeightViewer.GraphicControls.UIWeightViewer();
            this.uiWeightViewerA = new CbWeightViewer.GraphicControls.UIWeightViewer();
            this.uiWeightViewerS = new CbWeightViewer.GraphicControls.UIWeightViewer();
            this.pGridBtnA = new Resco.UIElements.UIGridPanel();
            this.pBtnDiagnosticA = new AdvUIControls.AdvUIButton();
            this.pBtnChangeUMA = new AdvUIControls.AdvUIButton();
            this.pBtnZeroA = new AdvUIControls.AdvUIButton();
            this.pGridBtnB = new Resco.UIElements.UIGridPanel();
            this.pBtnDiagnosticB = new AdvUIControls.AdvUIButton();
            this.pBtnChangeUMB = new AdvUIControls.AdvUIButton();
            this.pBtnZeroB = new AdvUIControls.AdvUIButton();
            this.pGridBtnS = new Resco.UIElements.UIGridPanel();
            this.pBtnDiagnosticS = new AdvUIControls.AdvUIButton();
            this.pBtnChangeUMS = new AdvUIControls.AdvUIButton();
            this.pBtnZeroS = new AdvUIControls.AdvUIButton();
            this.uiButtonExit = new AdvUIControls.AdvUIButton();
            this.uiElementPanelControl.SuspendElementLayout();
            this.uiWeightViewerB.SuspendLayout();
            this.uiWeightViewerA.SuspendLayout();
            this.uiWeightViewerS.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl
            //
            this.uiElementPanelControl.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.TopDown);
            this.uiElementPanelControl.Children.Add(this.uiGridPanel);
            resources.ApplyResources(this.uiElementPanelControl, "uiElementPanelControl");
            this.uiElementPanelControl.Name = "uiElementPanelControl";
            // 
            // uiGridPanel
            //
            this.uiGridPanel.Children.Add(this.uiGridPanelCmd, 0, 6);
            this.uiGridPanel.Children.Add(this.uiWeightViewerB, 0, 2);
            this.uiGridPanel.Children.Add(this.uiWeightViewerA, 0, 0);
            this.uiGridPanel.Children.Add(this.uiWeightViewerS, 0, 4);
            this.uiGridPanel.Children.Add(this.pGridBtnA, 0, 1);
            this.uiGridPanel.Children.Add(this.pGridBtnB, 0, 3);
            this.uiGridPanel.Children.Add(this.pGridBtnS, 0, 5);
            this.uiGridPanel.Columns.Add(new Resco.UIElements.GridLinePosition(100D));
            this.uiGridPanel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 640, 480);
            this.uiGridPanel.Name = "uiGridPanel";
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(100D));
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(50D));
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(100D));
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(50D));
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(100D));
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(50D));
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(75D));
            this.uiGridPanel.TabIndex = 7;
            // 
            // uiGridPanelCmd
            //
            this.uiGridPanelCmd.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.uiGridPanelCmd.CellPadding = new Resco.UIElements.Thickness(5, 5, 5, 5);
            this.uiGridPanelCmd.Children.Add(this.uiButtonTools, 2, 0);
            this.uiGridPanelCmd.Children.Add(this.pBtnCOM, 1, 0);
            this.uiGridPanelCmd.Children.Add(this.uiButtonExit, 0, 0);
            this.uiGridPanelCmd.Columns.Add(new Resco.UIElements.GridLinePosition(100D));
            this.uiGridPanelCmd.Columns.Add(new Resco.UIElements.GridLinePosition(100D));
            this.uiGridPanelCmd.Columns.Add(new Resco.UIElements.GridLinePosition(100D));
            this.uiGridPanelCmd.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 640, 68);
            this.uiGridPanelCmd.Name = "uiGridPanelCmd";
            this.uiGridPanelCmd.Rows.Add(new Resco.UIElements.GridLinePosition(100D));
            this.uiGridPanelCmd.TabIndex = 4;
            // 
            // uiButtonTools
            //
            this.uiButtonTools.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Turquoise, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.TopDown);
            this.uiButtonTools.BorderThickness = 0;
            resources.ApplyResources(this.uiButtonTools, "uiButtonTools");
            this.uiButtonTools.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiButtonTools.ImageTransparentColor = System.Drawing.Color.White;
            this.uiButtonTools.IsFocusable = false;
            this.uiButtonTools.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 203, 58);
            this.uiButtonTools.Name = "uiButtonTools";
            this.uiButtonTools.TabIndex = 1;
            this.uiButtonTools.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonToolsFolder_Click);
            // 
            // pBtnCOM
            //
            this.pBtnCOM.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Turquoise, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.TopDown);
            this.pBtnCOM.BorderThickness = 0;
            resources.ApplyResources(this.pBtnCOM, "pBtnCOM");
            this.pBtnCOM.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnCOM.ImageTransparentColor = System.Drawing.Color.White;
            this.pBtnCOM.IsFocusable = false;
            this.pBtnCOM.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 203, 58);
            this.pBtnCOM.Name = "pBtnCOM";
            this.pBtnCOM.TabIndex = 1;
            this.pBtnCOM.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnCOM_Click);
            // 
            // uiWeightViewerB
            //
            this.uiWeightViewerB.BorderThickness = 2;
            this.uiWeightViewerB.CenterZeroLabelLocation = new System.Drawing.Point(42, 32);
            this.uiWeightViewerB.CenterZeroLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerB.EnableScroll = false;
            this.uiWeightViewerB.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 2, 2, 2, 2, 636, 87);
            this.uiWeightViewerB.MinWeightLabelLocation = new System.Drawing.Point(84, 32);
            this.uiWeightViewerB.MinWeightLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerB.Name = "uiWeightViewerB";
            this.uiWeightViewerB.NetWeightForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiWeightViewerB.NetWeightLabelFont = new Font("Tahoma", 40F, FontStyle.Bold);
            this.uiWeightViewerB.NetWeightLabelLocation = new System.Drawing.Point(130, 0);
            this.uiWeightViewerB.NetWeightLabelSize = new System.Drawing.Size(380, 80);
            this.uiWeightViewerB.NetWeightUnitLabelFont = new Font("Tahoma", 18F, FontStyle.Bold);
            this.uiWeightViewerB.NetWeightUnitLabelForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiWeightViewerB.NetWeightUnitLabelLocation = new System.Drawing.Point(500, 24);
            this.uiWeightViewerB.NetWeightUnitLabelSize = new System.Drawing.Size(50, 48);
            this.uiWeightViewerB.RoundedCornerRadius = 0;
            this.uiWeightViewerB.ScaleInstanceName = "B";
            this.uiWeightViewerB.ScaleLabelForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiWeightViewerB.ScaleLabelLocation = new System.Drawing.Point(555, 0);
            this.uiWeightViewerB.ScaleLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerB.StandstillLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerB.TabIndex = 5;
            this.uiWeightViewerB.Tare1WeightForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiWeightViewerB.Tare1WeightLabelFont = new Font("Tahoma", 12F, FontStyle.Bold);
            this.uiWeightViewerB.Tare1WeightLabelLocation = new System.Drawing.Point(440, 22);
            this.uiWeightViewerB.Tare1WeightLabelSize = new System.Drawing.Size(0, 0);
            this.uiWeightViewerB.Tare2WeightForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiWeightViewerB.Tare2WeightLabelFont = new Font("Tahoma", 12F, FontStyle.Bold);
            this.uiWeightViewerB.Tare2WeightLabelLocation = new System.Drawing.Point(440, 44);
            this.uiWeightViewerB.Tare2WeightLabelSize = new System.Drawing.Size(0, 0);
            this.uiWeightViewerB.TareTypeLabelLocation = new System.Drawing.Point(0, 32);
            this.uiWeightViewerB.TareTypeLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerB.TareWeightForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiWeightViewerB.TareWeightLabelFont = new Font("Tahoma", 12F, FontStyle.Bold);
            this.uiWeightViewerB.TareWeightLabelLocation = new System.Drawing.Point(440, 0);
            this.uiWeightViewerB.TareWeightLabelSize = new System.Drawing.Size(0, 0);
            this.uiWeightViewerB.WeightTypeLabelLocation = new System.Drawing.Point(84, 0);
            this.uiWeightViewerB.WeightTypeLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerB.WRangeLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerB.Click += new Resco.UIElements.UIMouseEventHandler(this.uiWeightViewerB_Click);
            // 
            // uiWeightViewerA
            //
            this.uiWeightViewerA.BorderThickness = 2;
            this.uiWeightViewerA.CenterZeroLabelLocation = new System.Drawing.Point(42, 32);
            this.uiWeightViewerA.CenterZeroLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerA.EnableScroll = false;
            this.uiWeightViewerA.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 2, 2, 2, 2, 636, 87);
            this.uiWeightViewerA.MinWeightLabelLocation = new System.Drawing.Point(84, 32);
            this.uiWeightViewerA.MinWeightLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerA.Name = "uiWeightViewerA";
            this.uiWeightViewerA.NetWeightForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiWeightViewerA.NetWeightLabelFont = new Font("Tahoma", 40F, FontStyle.Bold);
            this.uiWeightViewerA.NetWeightLabelLocation = new System.Drawing.Point(130, 0);
            this.uiWeightViewerA.NetWeightLabelSize = new System.Drawing.Size(380, 80);
            this.uiWeightViewerA.NetWeightUnitLabelFont = new Font("Tahoma", 18F, FontStyle.Bold);
            this.uiWeightViewerA.NetWeightUnitLabelForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiWeightViewerA.NetWeightUnitLabelLocation = new System.Drawing.Point(500, 24);
            this.uiWeightViewerA.NetWeightUnitLabelSize = new System.Drawing.Size(50, 48);
            this.uiWeightViewerA.RoundedCornerRadius = 0;
            this.uiWeightViewerA.ScaleInstanceName = "A";
            this.uiWeightViewerA.ScaleLabelForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiWeightViewerA.ScaleLabelLocation = new System.Drawing.Point(555, 0);
            this.uiWeightViewerA.ScaleLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerA.StandstillLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerA.TabIndex = 5;
            this.uiWeightViewerA.Tare1WeightForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiWeightViewerA.Tare1WeightLabelFont = new Font("Tahoma", 12F, FontStyle.Bold);
            this.uiWeightViewerA.Tare1WeightLabelLocation = new System.Drawing.Point(440, 22);
            this.uiWeightViewerA.Tare1WeightLabelSize = new System.Drawing.Size(0, 0);
            this.uiWeightViewerA.Tare2WeightForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiWeightViewerA.Tare2WeightLabelFont = new Font("Tahoma", 12F, FontStyle.Bold);
            this.uiWeightViewerA.Tare2WeightLabelLocation = new System.Drawing.Point(440, 44);
            this.uiWeightViewerA.Tare2WeightLabelSize = new System.Drawing.Size(0, 0);
            this.uiWeightViewerA.TareTypeLabelLocation = new System.Drawing.Point(0, 32);
            this.uiWeightViewerA.TareTypeLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerA.TareWeightForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiWeightViewerA.TareWeightLabelFont = new Font("Tahoma", 12F, FontStyle.Bold);
            this.uiWeightViewerA.TareWeightLabelLocation = new System.Drawing.Point(440, 0);
            this.uiWeightViewerA.TareWeightLabelSize = new System.Drawing.Size(0, 0);
            this.uiWeightViewerA.WeightTypeLabelLocation = new System.Drawing.Point(84, 0);
            this.uiWeightViewerA.WeightTypeLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerA.WRangeLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerA.Click += new Resco.UIElements.UIMouseEventHandler(this.uiWeightViewerA_Click);
            // 
            // uiWeightViewerS
            //
            this.uiWeightViewerS.BorderThickness = 2;
            this.uiWeightViewerS.CenterZeroLabelLocation = new System.Drawing.Point(42, 32);
            this.uiWeightViewerS.CenterZeroLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerS.EnableScroll = false;
            this.uiWeightViewerS.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 2, 2, 2, 2, 636, 87);
            this.uiWeightViewerS.MinWeightLabelLocation = new System.Drawing.Point(84, 32);
            this.uiWeightViewerS.MinWeightLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerS.Name = "uiWeightViewerS";
            this.uiWeightViewerS.NetWeightForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiWeightViewerS.NetWeightLabelFont = new Font("Tahoma", 40F, FontStyle.Bold);
            this.uiWeightViewerS.NetWeightLabelLocation = new System.Drawing.Point(130, 0);
            this.uiWeightViewerS.NetWeightLabelSize = new System.Drawing.Size(380, 80);
            this.uiWeightViewerS.NetWeightUnitLabelFont = new Font("Tahoma", 18F, FontStyle.Bold);
            this.uiWeightViewerS.NetWeightUnitLabelForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiWeightViewerS.NetWeightUnitLabelLocation = new System.Drawing.Point(500, 24);
            this.uiWeightViewerS.NetWeightUnitLabelSize = new System.Drawing.Size(50, 48);
            this.uiWeightViewerS.RoundedCornerRadius = 0;
            this.uiWeightViewerS.ScaleInstanceName = "S";
            this.uiWeightViewerS.ScaleLabelForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiWeightViewerS.ScaleLabelLocation = new System.Drawing.Point(555, 0);
            this.uiWeightViewerS.ScaleLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerS.StandstillLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerS.TabIndex = 5;
            this.uiWeightViewerS.Tare1WeightForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiWeightViewerS.Tare1WeightLabelFont = new Font("Tahoma", 12F, FontStyle.Bold);
            this.uiWeightViewerS.Tare1WeightLabelLocation = new System.Drawing.Point(440, 22);
            this.uiWeightViewerS.Tare1WeightLabelSize = new System.Drawing.Size(0, 0);
            this.uiWeightViewerS.Tare2WeightForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiWeightViewerS.Tare2WeightLabelFont = new Font("Tahoma", 12F, FontStyle.Bold);
            this.uiWeightViewerS.Tare2WeightLabelLocation = new System.Drawing.Point(440, 44);
            this.uiWeightViewerS.Tare2WeightLabelSize = new System.Drawing.Size(0, 0);
            this.uiWeightViewerS.TareTypeLabelLocation = new System.Drawing.Point(0, 32);
            this.uiWeightViewerS.TareTypeLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerS.TareWeightForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiWeightViewerS.TareWeightLabelFont = new Font("Tahoma", 12F, FontStyle.Bold);
            this.uiWeightViewerS.TareWeightLabelLocation = new System.Drawing.Point(440, 0);
            this.uiWeightViewerS.TareWeightLabelSize = new System.Drawing.Size(0, 0);
            this.uiWeightViewerS.WeightTypeLabelLocation = new System.Drawing.Point(84, 0);
            this.uiWeightViewerS.WeightTypeLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerS.WRangeLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerS.Click += new Resco.UIElements.UIMouseEventHandler(this.uiWeightViewerS_Click);
            // 
            // pGridBtnA
            //
            this.pGridBtnA.Children.Add(this.pBtnDiagnosticA, 2, 0);
            this.pGridBtnA.Children.Add(this.pBtnChangeUMA, 1, 0);
            this.pGridBtnA.Children.Add(this.pBtnZeroA, 0, 0);
            this.pGridBtnA.Columns.Add(new Resco.UIElements.GridLinePosition(100D));
            this.pGridBtnA.Columns.Add(new Resco.UIElements.GridLinePosition(100D));
            this.pGridBtnA.Columns.Add(new Resco.UIElements.GridLinePosition(100D));
            this.pGridBtnA.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 640, 45);
            this.pGridBtnA.Name = "pGridBtnA";
            this.pGridBtnA.Rows.Add(new Resco.UIElements.GridLinePosition(100D));
            this.pGridBtnA.TabIndex = 6;
            //
            // pBtnDiagnosticA
            //
            this.pBtnDiagnosticA.BackColor = System.Drawing.Color.Transparent;
            this.pBtnDiagnosticA.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, 50, 50, Resco.Drawing.FillDirection.TopDown);
            this.pBtnDiagnosticA.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.pBtnDiagnosticA, "pBtnDiagnosticA");
            this.pBtnDiagnosticA.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnDiagnosticA.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnDiagnosticA.IsFocusable = false;
            this.pBtnDiagnosticA.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 2, 2, 2, 2, 209, 41);
            this.pBtnDiagnosticA.Name = "pBtnDiagnosticA";
            this.pBtnDiagnosticA.TabIndex = 1;
            this.pBtnDiagnosticA.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            this.pBtnDiagnosticA.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnDiagnosticA_Click);
            // 
            // pBtnChangeUMA
            //
            this.pBtnChangeUMA.BackColor = System.Drawing.Color.Transparent;
            this.pBtnChangeUMA.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, 50, 50, Resco.Drawing.FillDirection.TopDown);
            this.pBtnChangeUMA.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.pBtnChangeUMA, "pBtnChangeUMA");
            this.pBtnChangeUMA.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnChangeUMA.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnChangeUMA.IsFocusable = false;
            this.pBtnChangeUMA.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 2, 2, 2, 2, 209, 41);
            this.pBtnChangeUMA.Name = "pBtnChangeUMA";
            this.pBtnChangeUMA.TabIndex = 1;
            this.pBtnChangeUMA.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            this.pBtnChangeUMA.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnChangeUMA_Click);
            // 
            // pBtnZeroA
            //
            this.pBtnZeroA.BackColor = System.Drawing.Color.Transparent;
            this.pBtnZeroA.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, 50, 50, Resco.Drawing.FillDirection.TopDown);
            this.pBtnZeroA.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.pBtnZeroA, "pBtnZeroA");
            this.pBtnZeroA.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnZeroA.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnZeroA.IsFocusable = false;
            this.pBtnZeroA.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 2, 2, 2, 2, 209, 41);
            this.pBtnZeroA.Name = "pBtnZeroA";
            this.pBtnZeroA.TabIndex = 1;
            this.pBtnZeroA.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            this.pBtnZeroA.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnZeroA_Click);
            // 
            // pGridBtnB
            //
            this.pGridBtnB.Children.Add(this.pBtnDiagnosticB, 2, 0);
            this.pGridBtnB.Children.Add(this.pBtnChangeUMB, 1, 0);
            this.pGridBtnB.Children.Add(this.pBtnZeroB, 0, 0);
            this.pGridBtnB.Columns.Add(new Resco.UIElements.GridLinePosition(100D));
            this.pGridBtnB.Columns.Add(new Resco.UIElements.GridLinePosition(100D));
            this.pGridBtnB.Columns.Add(new Resco.UIElements.GridLinePosition(100D));
            this.pGridBtnB.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 640, 45);
            this.pGridBtnB.Name = "pGridBtnB";
            this.pGridBtnB.Rows.Add(new Resco.UIElements.GridLinePosition(100D));
            this.pGridBtnB.TabIndex = 7;
            // 
            // pBtnDiagnosticB
            //
            this.pBtnDiagnosticB.BackColor = System.Drawing.Color.Transparent;
            this.pBtnDiagnosticB.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, 50, 50, Resco.Drawing.FillDirection.TopDown);
            this.pBtnDiagnosticB.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.pBtnDiagnosticB, "pBtnDiagnosticB");
            this.pBtnDiagnosticB.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnDiagnosticB.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnDiagnosticB.IsFocusable = false;
            this.pBtnDiagnosticB.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 2, 2, 2, 2, 209, 41);
            this.pBtnDiagnosticB.Name = "pBtnDiagnosticB";
            this.pBtnDiagnosticB.TabIndex = 1;
            this.pBtnDiagnosticB.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            this.pBtnDiagnosticB.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnDiagnosticB_Click);
            // 
            // pBtnChangeUMB
            //
            this.pBtnChangeUMB.BackColor = System.Drawing.Color.Transparent;
            this.pBtnChangeUMB.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, 50, 50, Resco.Drawing.FillDirection.TopDown);
            this.pBtnChangeUMB.BorderColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.pBtnChangeUMB, "pBtnChangeUMB");
            this.pBtnChangeUMB.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnChangeUMB.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnChangeUMB.IsFocusable = false;
            this.pBtnChangeUMB.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 2, 2, 2, 2, 209, 41);
            this.pBtnChangeUMB.Name = "pBtnChangeUMB";
            this.pBtnChangeUMB.TabIndex = 1;
            this.pBtnChangeUMB.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            this.pBtnChangeUMB.Click += new Resco.UIElements.UIMouseEventHandler(this.ChangeUMB_Click);
            // 
            // pBtnZeroB
            //
            this.pBtnZeroB.BackColor = System.Drawing.Color.Transparent;
            this.pBtnZeroB.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, 50, 50, Resco.Drawing.FillDirection.TopDown);
            this.pBtnZeroB.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.pBtnZeroB, "pBtnZeroB");
            this.pBtnZeroB.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnZeroB.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnZeroB.IsFocusable = false;
            this.pBtnZeroB.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 2, 2, 2, 2, 209, 41);
            this.pBtnZeroB.Name = "pBtnZeroB";
            this.pBtnZeroB.TabIndex = 1;
            this.pBtnZeroB.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            this.pBtnZeroB.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnZeroB_Click);
            // 
            // pGridBtnS
            //
            this.pGridBtnS.Children.Add(this.pBtnDiagnosticS, 2, 0);
            this.pGridBtnS.Children.Add(this.pBtnChangeUMS, 1, 0);
            this.pGridBtnS.Children.Add(this.pBtnZeroS, 0, 0);
            this.pGridBtnS.Columns.Add(new Resco.UIElements.GridLinePosition(100D));
            this.pGridBtnS.Columns.Add(new Resco.UIElements.GridLinePosition(100D));
            this.pGridBtnS.Columns.Add(new Resco.UIElements.GridLinePosition(100D));
            this.pGridBtnS.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 640, 45);
            this.pGridBtnS.Name = "pGridBtnS";
            this.pGridBtnS.Rows.Add(new Resco.UIElements.GridLinePosition(100D));
            this.pGridBtnS.TabIndex = 8;
            // 
            // pBtnDiagnosticS
            //
            this.pBtnDiagnosticS.BackColor = System.Drawing.Color.Transparent;
            this.pBtnDiagnosticS.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, 50, 50, Resco.Drawing.FillDirection.TopDown);
            this.pBtnDiagnosticS.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.pBtnDiagnosticS, "pBtnDiagnosticS");
            this.pBtnDiagnosticS.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnDiagnosticS.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnDiagnosticS.IsFocusable = false;
            this.pBtnDiagnosticS.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 2, 2, 2, 2, 209, 41);
            this.pBtnDiagnosticS.Name = "pBtnDiagnosticS";
            this.pBtnDiagnosticS.TabIndex = 1;
            this.pBtnDiagnosticS.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            this.pBtnDiagnosticS.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnDiagnosticS_Click);
            // 
            // pBtnChangeUMS
            //
            this.pBtnChangeUMS.BackColor = System.Drawing.Color.Transparent;
            this.pBtnChangeUMS.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, 50, 50, Resco.Drawing.FillDirection.TopDown);
            this.pBtnChangeUMS.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.pBtnChangeUMS, "pBtnChangeUMS");
            this.pBtnChangeUMS.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnChangeUMS.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnChangeUMS.IsFocusable = false;
            this.pBtnChangeUMS.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 2, 2, 2, 2, 209, 41);
            this.pBtnChangeUMS.Name = "pBtnChangeUMS";
            this.pBtnChangeUMS.TabIndex = 1;
            this.pBtnChangeUMS.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            this.pBtnChangeUMS.Click += new Resco.UIElements.UIMouseEventHandler(this.ChangeUMS_Click);
            // 
            // pBtnZeroS
            //
            this.pBtnZeroS.BackColor = System.Drawing.Color.Transparent;
            this.pBtnZeroS.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, 50, 50, Resco.Drawing.FillDirection.TopDown);
            this.pBtnZeroS.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.pBtnZeroS, "pBtnZeroS");
            this.pBtnZeroS.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnZeroS.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnZeroS.IsFocusable = false;
            this.pBtnZeroS.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 2, 2, 2, 2, 209, 41);
            this.pBtnZeroS.Name = "pBtnZeroS";
            this.pBtnZeroS.TabIndex = 1;
            this.pBtnZeroS.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            this.pBtnZeroS.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnZeroS_Click);
            // 
            // uiButtonExit
            //
            this.uiButtonExit.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.IndianRed, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.TopDown);
            this.uiButtonExit.BorderThickness = 0;
            resources.ApplyResources(this.uiButtonExit, "uiButtonExit");
            this.uiButtonExit.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiButtonExit.ImageTransparentColor = System.Drawing.Color.White;
            this.uiButtonExit.IsFocusable = false;
            this.uiButtonExit.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 203, 58);
            this.uiButtonExit.Name = "uiButtonExit";
            this.uiButtonExit.TabIndex = 1;
            this.uiButtonExit.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonExit_Click);
            // 
            // FormStart3
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormStart3";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl.ResumeElementLayout(false);
            this.uiWeightViewerB.ResumeLayout();
            this.uiWeightViewerA.ResumeLayout();
            this.uiWeightViewerS.ResumeLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
