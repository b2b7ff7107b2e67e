/*
 * A full-screen form stacks five weight viewers, one each for scale instances A, B, C, D and S,
 * above a row of four command buttons. The constructor starts every viewer, subscribes to
 * ScaleManager.CurrentChanged and runs checkScale. Clicking a viewer makes its ScaleInstanceName
 * the current scale, and the change handler highlights that viewer and clears the other four. The
 * tare, zero and diagnostic buttons act on the current scale and do nothing while CurrentIsValid
 * is false. The tools button stops every viewer around the tool display and restarts them
 * afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AdvUIControls;
using AdvUIControls.Drawing;
using CbScale;
using CbWeightViewer.GraphicControls;
using AccessLvl;
using Log;

namespace CbTest {
	internal class FormStart5 : Form {
		private System.ComponentModel.IContainer components;

        private AdvUIControls.AdvUIElementPanelControl uiElementPanelControl;
        private Resco.UIElements.UIGridPanel uiGridPanel;
        private Resco.UIElements.UIGridPanel uiGridPanelCmd;
        private AccessLvl.AdvUIButton uiButtonAutoTara;
        private AccessLvl.AdvUIButton uiButtonResetWeight;
        private AccessLvl.AdvUIButton uiButtonDiagnostic;
        private AccessLvl.AdvUIButton uiButtonTools;
        private AdvUIControls.ReportBar uiReportBar;

        private UIWeightViewer uiWeightViewerA;
        private UIWeightViewer uiWeightViewerB;
        private UIWeightViewer uiWeightViewerC;
        private UIWeightViewer uiWeightViewerS;
        private UIWeightViewer uiWeightViewerD;
		
		public FormStart5() {
			InitializeComponent();

            uiWeightViewerA.Start();
            uiWeightViewerB.Start();
            uiWeightViewerC.Start();
            uiWeightViewerD.Start();
            uiWeightViewerS.Start();

            ScaleManager.CurrentChanged += new EventHandler(currenteScaleChanged);
            checkScale();
        }

        private void currenteScaleChanged(object sender, EventArgs e) {

            // CurrentChanged may be raised off the UI thread, so the same call is re-sent through
            // Invoke and the colors are changed only on the thread that owns the controls.
            if (this.InvokeRequired) {
                this.Invoke(new EventHandler(currenteScaleChanged), sender, e);
                return;
            }

            // A name other than these five, including null, matches no case and leaves every
            // viewer's colors as they were.
            switch (ScaleManager.Current) {
                case "A":
                    setCurrentWeightViewerColors(uiWeightViewerA);
                    resetWeightViewerColors(uiWeightViewerB);
                    resetWeightViewerColors(uiWeightViewerC);
                    resetWeightViewerColors(uiWeightViewerD);
                    resetWeightViewerColors(uiWeightViewerS);
                    break;
                case "B":
                    setCurrentWeightViewerColors(uiWeightViewerB);
                    resetWeightViewerColors(uiWeightViewerA);
                    resetWeightViewerColors(uiWeightViewerC);
                    resetWeightViewerColors(uiWeightViewerD);
                    resetWeightViewerColors(uiWeightViewerS);
                    break;
                case "C":
                    setCurrentWeightViewerColors(uiWeightViewerC);
                    resetWeightViewerColors(uiWeightViewerA);
                    resetWeightViewerColors(uiWeightViewerB);
                    resetWeightViewerColors(uiWeightViewerD);
                    resetWeightViewerColors(uiWeightViewerS);
                    break;
                case "D":
                    setCurrentWeightViewerColors(uiWeightViewerD);
                    resetWeightViewerColors(uiWeightViewerA);
                    resetWeightViewerColors(uiWeightViewerB);
                    resetWeightViewerColors(uiWeightViewerC);
                    resetWeightViewerColors(uiWeightViewerS);
                    break;
                case "S":
                    setCurrentWeightViewerColors(uiWeightViewerS);
                    resetWeightViewerColors(uiWeightViewerA);
                    resetWeightViewerColors(uiWeightViewerB);
                    resetWeightViewerColors(uiWeightViewerC);
                    resetWeightViewerColors(uiWeightViewerD);
                    break;
            }
        }

        /// <summary>
        /// The highlight sets the solid back color and both gradient ends from ColorsSet.
        /// </summary>
        private void setCurrentWeightViewerColors(Resco.UIElements.UIUserPanel item) {

            item.BackColor = ColorsSet.WeightViewerBack;
            item.BackgroundGradient.StartColor = ColorsSet.WeightViewerBackGradientStart;
            item.BackgroundGradient.EndColor = ColorsSet.WeightViewerBackGradientEnd;
        }

        /// <summary>
        /// All three colors are set to Transparent, which undoes setCurrentWeightViewerColors.
        /// </summary>
        private void resetWeightViewerColors(Resco.UIElements.UIUserPanel item) {

            item.BackColor = Color.Transparent;
            item.BackgroundGradient.StartColor = Color.Transparent;
            item.BackgroundGradient.EndColor = Color.Transparent;
        }

        private void checkScale() {
            // These three scale buttons are enabled only when a current scale name is set; Tools
            // is not touched here and stays usable.
            this.uiButtonAutoTara.Enabled = !(ScaleManager.Current == null);
            this.uiButtonDiagnostic.Enabled = !(ScaleManager.Current == null);
            this.uiButtonResetWeight.Enabled = !(ScaleManager.Current == null);

            // The highlight is applied only when ScaleList reports more than one scale, so with a
            // single scale no viewer is colored. Passing null sender and args is harmless because
            // the handler reads neither.
            if (ScaleDevice.ScaleList().Length > 1) {
                this.currenteScaleChanged(null, null);
            }
        }

        /// <summary>
        /// Viewers are stopped before ShowTool and restarted only after it returns. checkScale runs
        /// in between, so button states and the highlight reflect any change made in the tools.
        /// </summary>
        private void uiButtonToolsFolder_Click(object sender, Resco.UIElements.UIMouseEventArgs e) {
            this.uiWeightViewerA.Stop();
            this.uiWeightViewerB.Stop();
            this.uiWeightViewerC.Stop();
            this.uiWeightViewerD.Stop();
            this.uiWeightViewerS.Stop();

            CbConfiguration.GraphicCommand.ShowTool();
            this.checkScale();

            this.uiWeightViewerA.Start();
            this.uiWeightViewerB.Start();
            this.uiWeightViewerC.Start();
            this.uiWeightViewerD.Start();
            this.uiWeightViewerS.Start();
        }

        private void uiButtonAutoTara_Click(object sender, Resco.UIElements.UIMouseEventArgs e) {
            if (!ScaleManager.CurrentIsValid) return;
            string currentScaleName = ScaleManager.Current;

            // Net and gross are compared as values: net "12.0" against gross "15.0" differ, so the
            // tare is cleared; both "15.0" are equal, so an automatic tare is taken.
            if (ScaleDevice.GetNet(currentScaleName).sValue != ScaleDevice.GetGross(currentScaleName).sValue) {
                ScaleDevice.ClearTare(currentScaleName);
            }
            else {
                ScaleDevice.Autotare(currentScaleName);
            }
        }

        private void uiButtonResetWeight_Click(object sender, Resco.UIElements.UIMouseEventArgs e) {
            if (!ScaleManager.CurrentIsValid) return;
            ScaleDevice.Zero(ScaleManager.Current);
        }

        private void uiButtonDiagnostic_Click(object sender, Resco.UIElements.UIMouseEventArgs e) {
            if (!ScaleManager.CurrentIsValid) return;
            CbScale.GraphicCommand.ShowDiagnostic(ScaleManager.Current);
        }

        private void uiWeightViewer_Click(object sender, Resco.UIElements.UIMouseEventArgs e) {
            // All five viewers share this handler. The sender's ScaleInstanceName becomes the
            // current scale, and the highlight then follows through currenteScaleChanged.
            ScaleManager.Current = ((UIWeightViewer)sender).ScaleInstanceName;
        }

        /// <summary>
        /// The designer's components container is disposed only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing) {
			if(disposing ) {
				if(components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// The grid has six rows: five equal percent rows for the viewers and a 55-pixel row for
		/// the button grid. Viewer D sits in row 3 and S in row 4, so the screen order is A, B, C,
		/// D, S.
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStart5));
            this.uiElementPanelControl = new AdvUIControls.AdvUIElementPanelControl();
            this.uiGridPanel = new Resco.UIElements.UIGridPanel();
            this.uiGridPanelCmd = new Resco.UIElements.UIGridPanel();
            this.uiButtonAutoTara = new AccessLvl.AdvUIButton();
            this.uiButtonResetWeight = new AccessLvl.AdvUIButton();
            this.uiButtonDiagnostic = new AccessLvl.AdvUIButton();
            this.uiButtonTools = new AccessLvl.AdvUIButton();
            this.uiWeightViewerA = new CbWeightViewer.GraphicControls.UIWeightViewer();
            this.uiWeightViewerB = new CbWeightViewer.GraphicControls.UIWeightViewer();
            this.uiWeightViewerC = new CbWeightViewer.GraphicControls.UIWeightViewer();
            this.uiWeightViewerS = new CbWeightViewer.GraphicControls.UIWeightViewer();
            this.uiWeightViewerD = new CbWeightViewer.GraphicControls.UIWeightViewer();
            this.uiReportBar = new AdvUIControls.ReportBar();
            this.uiElementPanelControl.SuspendElementLayout();
            this.uiWeightViewerA.SuspendLayout();
            this.uiWeightViewerB.SuspendLayout();
            this.uiWeightViewerC.SuspendLayout();
            this.uiWeightViewerS.SuspendLayout();
            this.uiWeightViewerD.SuspendLayout();
            this.uiReportBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl
            // 
            this.uiElementPanelControl.AutoColors = true;
            this.uiElementPanelControl.BackColor = System.Drawing.Color.Transparent;
            this.uiElementPanelControl.Children.Add(this.uiGridPanel);
            this.uiElementPanelControl.Children.Add(this.uiReportBar);
            this.uiElementPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl.Name = "uiElementPanelControl";
            this.uiElementPanelControl.Size = new System.Drawing.Size(640, 480);
            this.uiElementPanelControl.TabIndex = 26;
            // 
            // uiGridPanel
            // 
            this.uiGridPanel.Children.Add(this.uiGridPanelCmd, 0, 5);
            this.uiGridPanel.Children.Add(this.uiWeightViewerA, 0, 0);
            this.uiGridPanel.Children.Add(this.uiWeightViewerB, 0, 1);
            this.uiGridPanel.Children.Add(this.uiWeightViewerC, 0, 2);
            this.uiGridPanel.Children.Add(this.uiWeightViewerS, 0, 4);
            this.uiGridPanel.Children.Add(this.uiWeightViewerD, 0, 3);
            this.uiGridPanel.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 20, 0, 0, 640, 460);
            this.uiGridPanel.Name = "uiGridPanel";
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(55, Resco.UIElements.GridLineValueType.Absolute, true));
            this.uiGridPanel.TabIndex = 7;
            // 
            // uiGridPanelCmd
            // 
            this.uiGridPanelCmd.BackgroundImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.uiGridPanelCmd.Children.Add(this.uiButtonAutoTara, 0, 0);
            this.uiGridPanelCmd.Children.Add(this.uiButtonResetWeight, 1, 0);
            this.uiGridPanelCmd.Children.Add(this.uiButtonDiagnostic, 2, 0);
            this.uiGridPanelCmd.Children.Add(this.uiButtonTools, 3, 0);
            this.uiGridPanelCmd.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelCmd.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelCmd.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelCmd.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelCmd.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 640, 55);
            this.uiGridPanelCmd.Name = "uiGridPanelCmd";
            this.uiGridPanelCmd.Padding = new Resco.UIElements.Thickness(3);
            this.uiGridPanelCmd.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelCmd.TabIndex = 4;
            // 
            // uiButtonAutoTara
            // 
            this.uiButtonAutoTara.AutoColors = true;
            this.uiButtonAutoTara.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonAutoTara.BorderThickness = 0;
            this.uiButtonAutoTara.DisabledBackground.BorderThickness = 0;
            this.uiButtonAutoTara.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.uiButtonAutoTara.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonAutoTara.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonAutoTara.Image")));
            this.uiButtonAutoTara.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonAutoTara.IsFocusable = false;
            this.uiButtonAutoTara.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 148, 39);
            this.uiButtonAutoTara.Name = "uiButtonAutoTara";
            this.uiButtonAutoTara.RoundedCornerRadius = 10;
            this.uiButtonAutoTara.TabIndex = 1;
            this.uiButtonAutoTara.Text = "Tara";
            this.uiButtonAutoTara.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonAutoTara_Click);
            // 
            // uiButtonResetWeight
            // 
            this.uiButtonResetWeight.AutoColors = true;
            this.uiButtonResetWeight.BorderThickness = 0;
            this.uiButtonResetWeight.DisabledBackground.BorderThickness = 0;
            this.uiButtonResetWeight.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.uiButtonResetWeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonResetWeight.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonResetWeight.Image")));
            this.uiButtonResetWeight.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonResetWeight.IsFocusable = false;
            this.uiButtonResetWeight.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 148, 39);
            this.uiButtonResetWeight.Name = "uiButtonResetWeight";
            this.uiButtonResetWeight.RoundedCornerRadius = 10;
            this.uiButtonResetWeight.TabIndex = 1;
            this.uiButtonResetWeight.Text = "Reset weight";
            this.uiButtonResetWeight.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonResetWeight_Click);
            // 
            // uiButtonDiagnostic
            // 
            this.uiButtonDiagnostic.AutoColors = true;
            this.uiButtonDiagnostic.BorderThickness = 0;
            this.uiButtonDiagnostic.DisabledBackground.BorderThickness = 0;
            this.uiButtonDiagnostic.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.uiButtonDiagnostic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonDiagnostic.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonDiagnostic.Image")));
            this.uiButtonDiagnostic.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonDiagnostic.IsFocusable = false;
            this.uiButtonDiagnostic.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 148, 39);
            this.uiButtonDiagnostic.Name = "uiButtonDiagnostic";
            this.uiButtonDiagnostic.RoundedCornerRadius = 10;
            this.uiButtonDiagnostic.TabIndex = 1;
            this.uiButtonDiagnostic.Text = "Diagnostic";
            this.uiButtonDiagnostic.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonDiagnostic_Click);
            // 
            // uiButtonTools
            // 
            this.uiButtonTools.AutoColors = true;
            this.uiButtonTools.BorderThickness = 0;
            this.uiButtonTools.DisabledBackground.BorderThickness = 0;
            this.uiButtonTools.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.uiButtonTools.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonTools.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonTools.Image")));
            this.uiButtonTools.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonTools.IsFocusable = false;
            this.uiButtonTools.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 148, 39);
            this.uiButtonTools.Name = "uiButtonTools";
            this.uiButtonTools.RoundedCornerRadius = 10;
            this.uiButtonTools.TabIndex = 1;
            this.uiButtonTools.Text = "Tools";
            this.uiButtonTools.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonToolsFolder_Click);
            // 
            // uiWeightViewerA
            // 
            this.uiWeightViewerA.BorderThickness = 2;
            this.uiWeightViewerA.CenterZeroLabelLocation = new System.Drawing.Point(42, 24);
            this.uiWeightViewerA.CenterZeroLabelSize = new System.Drawing.Size(40, 22);
            this.uiWeightViewerA.DisplayTara = true;
            this.uiWeightViewerA.EnableScroll = false;
            this.uiWeightViewerA.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 640, 81);
            this.uiWeightViewerA.MinWeightLabelLocation = new System.Drawing.Point(0, 48);
            this.uiWeightViewerA.MinWeightLabelSize = new System.Drawing.Size(40, 22);
            this.uiWeightViewerA.Name = "uiWeightViewerA";
            this.uiWeightViewerA.NetWeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerA.NetWeightLabelFont = new System.Drawing.Font("Tahoma", 42F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerA.NetWeightLabelLocation = new System.Drawing.Point(85, 0);
            this.uiWeightViewerA.NetWeightLabelSize = new System.Drawing.Size(340, 80);
            this.uiWeightViewerA.NetWeightUnitLabelFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerA.NetWeightUnitLabelLocation = new System.Drawing.Point(405, 24);
            this.uiWeightViewerA.NetWeightUnitLabelSize = new System.Drawing.Size(50, 48);
            this.uiWeightViewerA.ScaleInstanceName = "A";
            this.uiWeightViewerA.ScaleLabelLocation = new System.Drawing.Point(590, 0);
            this.uiWeightViewerA.ScaleLabelSize = new System.Drawing.Size(30, 30);
            this.uiWeightViewerA.StandstillLabelSize = new System.Drawing.Size(40, 23);
            this.uiWeightViewerA.TabIndex = 5;
            this.uiWeightViewerA.Tare1WeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerA.Tare1WeightLabelFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerA.Tare1WeightLabelLocation = new System.Drawing.Point(460, 44);
            this.uiWeightViewerA.Tare1WeightLabelSize = new System.Drawing.Size(130, 22);
            this.uiWeightViewerA.Tare2WeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerA.Tare2WeightLabelFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerA.Tare2WeightLabelLocation = new System.Drawing.Point(460, 66);
            this.uiWeightViewerA.Tare2WeightLabelSize = new System.Drawing.Size(130, 22);
            this.uiWeightViewerA.TareTypeLabelLocation = new System.Drawing.Point(0, 24);
            this.uiWeightViewerA.TareTypeLabelSize = new System.Drawing.Size(40, 22);
            this.uiWeightViewerA.TareWeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerA.TareWeightLabelFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerA.TareWeightLabelLocation = new System.Drawing.Point(460, 22);
            this.uiWeightViewerA.TareWeightLabelSize = new System.Drawing.Size(130, 22);
            this.uiWeightViewerA.WeightTypeLabelLocation = new System.Drawing.Point(42, 48);
            this.uiWeightViewerA.WeightTypeLabelSize = new System.Drawing.Size(40, 22);
            this.uiWeightViewerA.WRangeLabelSize = new System.Drawing.Size(40, 22);
            this.uiWeightViewerA.Click += new Resco.UIElements.UIMouseEventHandler(this.uiWeightViewer_Click);
            // 
            // uiWeightViewerB
            // 
            this.uiWeightViewerB.BorderThickness = 2;
            this.uiWeightViewerB.CenterZeroLabelLocation = new System.Drawing.Point(42, 24);
            this.uiWeightViewerB.CenterZeroLabelSize = new System.Drawing.Size(40, 22);
            this.uiWeightViewerB.DisplayTara = true;
            this.uiWeightViewerB.EnableScroll = false;
            this.uiWeightViewerB.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 640, 81);
            this.uiWeightViewerB.MinWeightLabelLocation = new System.Drawing.Point(0, 48);
            this.uiWeightViewerB.MinWeightLabelSize = new System.Drawing.Size(40, 22);
            this.uiWeightViewerB.Name = "uiWeightViewerB";
            this.uiWeightViewerB.NetWeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerB.NetWeightLabelFont = new System.Drawing.Font("Tahoma", 42F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerB.NetWeightLabelLocation = new System.Drawing.Point(85, 0);
            this.uiWeightViewerB.NetWeightLabelSize = new System.Drawing.Size(340, 80);
            this.uiWeightViewerB.NetWeightUnitLabelFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerB.NetWeightUnitLabelLocation = new System.Drawing.Point(405, 24);
            this.uiWeightViewerB.NetWeightUnitLabelSize = new System.Drawing.Size(50, 48);
            this.uiWeightViewerB.ScaleInstanceName = "B";
            this.uiWeightViewerB.ScaleLabelLocation = new System.Drawing.Point(590, 0);
            this.uiWeightViewerB.ScaleLabelSize = new System.Drawing.Size(30, 30);
            this.uiWeightViewerB.StandstillLabelSize = new System.Drawing.Size(40, 23);
            this.uiWeightViewerB.TabIndex = 5;
            this.uiWeightViewerB.Tare1WeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerB.Tare1WeightLabelFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerB.Tare1WeightLabelLocation = new System.Drawing.Point(460, 44);
            this.uiWeightViewerB.Tare1WeightLabelSize = new System.Drawing.Size(130, 22);
            this.uiWeightViewerB.Tare2WeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerB.Tare2WeightLabelFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerB.Tare2WeightLabelLocation = new System.Drawing.Point(460, 66);
            this.uiWeightViewerB.Tare2WeightLabelSize = new System.Drawing.Size(130, 22);
            this.uiWeightViewerB.TareTypeLabelLocation = new System.Drawing.Point(0, 24);
            this.uiWeightViewerB.TareTypeLabelSize = new System.Drawing.Size(40, 22);
            this.uiWeightViewerB.TareWeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerB.TareWeightLabelFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerB.TareWeightLabelLocation = new System.Drawing.Point(460, 22);
            this.uiWeightViewerB.TareWeightLabelSize = new System.Drawing.Size(130, 22);
            this.uiWeightViewerB.WeightTypeLabelLocation = new System.Drawing.Point(42, 48);
            this.uiWeightViewerB.WeightTypeLabelSize = new System.Drawing.Size(40, 22);
            this.uiWeightViewerB.WRangeLabelSize = new System.Drawing.Size(40, 23);
            this.uiWeightViewerB.Click += new Resco.UIElements.UIMouseEventHandler(this.uiWeightViewer_Click);
            // 
            // uiWeightViewerC
            // 
            this.uiWeightViewerC.BorderThickness = 2;
            this.uiWeightViewerC.CenterZeroLabelLocation = new System.Drawing.Point(42, 24);
            this.uiWeightViewerC.CenterZeroLabelSize = new System.Drawing.Size(40, 22);
            this.uiWeightViewerC.DisplayTara = true;
            this.uiWeightViewerC.EnableScroll = false;
            this.uiWeightViewerC.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 640, 81);
            this.uiWeightViewerC.MinWeightLabelLocation = new System.Drawing.Point(0, 48);
            this.uiWeightViewerC.MinWeightLabelSize = new System.Drawing.Size(40, 22);
            this.uiWeightViewerC.Name = "uiWeightViewerC";
            this.uiWeightViewerC.NetWeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerC.NetWeightLabelFont = new System.Drawing.Font("Tahoma", 42F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerC.NetWeightLabelLocation = new System.Drawing.Point(85, 0);
            this.uiWeightViewerC.NetWeightLabelSize = new System.Drawing.Size(340, 80);
            this.uiWeightViewerC.NetWeightUnitLabelFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerC.NetWeightUnitLabelLocation = new System.Drawing.Point(405, 24);
            this.uiWeightViewerC.NetWeightUnitLabelSize = new System.Drawing.Size(50, 48);
            this.uiWeightViewerC.ScaleInstanceName = "C";
            this.uiWeightViewerC.ScaleLabelLocation = new System.Drawing.Point(590, 0);
            this.uiWeightViewerC.ScaleLabelSize = new System.Drawing.Size(30, 30);
            this.uiWeightViewerC.StandstillLabelSize = new System.Drawing.Size(40, 23);
            this.uiWeightViewerC.TabIndex = 5;
            this.uiWeightViewerC.Tare1WeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerC.Tare1WeightLabelFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerC.Tare1WeightLabelLocation = new System.Drawing.Point(460, 44);
            this.uiWeightViewerC.Tare1WeightLabelSize = new System.Drawing.Size(130, 22);
            this.uiWeightViewerC.Tare2WeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerC.Tare2WeightLabelFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerC.Tare2WeightLabelLocation = new System.Drawing.Point(460, 66);
            this.uiWeightViewerC.Tare2WeightLabelSize = new System.Drawing.Size(130, 22);
            this.uiWeightViewerC.TareTypeLabelLocation = new System.Drawing.Point(0, 24);
            this.uiWeightViewerC.TareTypeLabelSize = new System.Drawing.Size(40, 22);
            this.uiWeightViewerC.TareWeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerC.TareWeightLabelFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerC.TareWeightLabelLocation = new System.Drawing.Point(460, 22);
            this.uiWeightViewerC.TareWeightLabelSize = new System.Drawing.Size(130, 22);
            this.uiWeightViewerC.WeightTypeLabelLocation = new System.Drawing.Point(42, 48);
            this.uiWeightViewerC.WeightTypeLabelSize = new System.Drawing.Size(40, 22);
            this.uiWeightViewerC.WRangeLabelSize = new System.Drawing.Size(40, 23);
            this.uiWeightViewerC.Click += new Resco.UIElements.UIMouseEventHandler(this.uiWeightViewer_Click);
            // 
            // uiWeightViewerS
            // 
            this.uiWeightViewerS.BorderThickness = 2;
            this.uiWeightViewerS.CenterZeroLabelLocation = new System.Drawing.Point(42, 24);
            this.uiWeightViewerS.CenterZeroLabelSize = new System.Drawing.Size(40, 22);
            this.uiWeightViewerS.DisplayTara = true;
            this.uiWeightViewerS.EnableScroll = false;
            this.uiWeightViewerS.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 640, 81);
            this.uiWeightViewerS.MinWeightLabelLocation = new System.Drawing.Point(0, 48);
            this.uiWeightViewerS.MinWeightLabelSize = new System.Drawing.Size(40, 22);
            this.uiWeightViewerS.Name = "uiWeightViewerS";
            this.uiWeightViewerS.NetWeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerS.NetWeightLabelFont = new System.Drawing.Font("Tahoma", 42F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerS.NetWeightLabelLocation = new System.Drawing.Point(85, 0);
            this.uiWeightViewerS.NetWeightLabelSize = new System.Drawing.Size(340, 80);
            this.uiWeightViewerS.NetWeightUnitLabelFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerS.NetWeightUnitLabelLocation = new System.Drawing.Point(405, 24);
            this.uiWeightViewerS.NetWeightUnitLabelSize = new System.Drawing.Size(50, 48);
            this.uiWeightViewerS.ScaleInstanceName = "S";
            this.uiWeightViewerS.ScaleLabelLocation = new System.Drawing.Point(590, 0);
            this.uiWeightViewerS.ScaleLabelSize = new System.Drawing.Size(30, 30);
            this.uiWeightViewerS.StandstillLabelSize = new System.Drawing.Size(40, 23);
            this.uiWeightViewerS.TabIndex = 5;
            this.uiWeightViewerS.Tare1WeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerS.Tare1WeightLabelFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerS.Tare1WeightLabelLocation = new System.Drawing.Point(460, 44);
            this.uiWeightViewerS.Tare1WeightLabelSize = new System.Drawing.Size(130, 22);
            this.uiWeightViewerS.Tare2WeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerS.Tare2WeightLabelFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerS.Tare2WeightLabelLocation = new System.Drawing.Point(460, 66);
            this.uiWeightViewerS.Tare2WeightLabelSize = new System.Drawing.Size(130, 22);
            this.uiWeightViewerS.TareTypeLabelLocation = new System.Drawing.Point(0, 24);
            this.uiWeightViewerS.TareTypeLabelSize = new System.Drawing.Size(40, 22);
            this.uiWeightViewerS.TareWeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerS.TareWeightLabelFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerS.TareWeightLabelLocation = new System.Drawing.Point(460, 22);
            this.uiWeightViewerS.TareWeightLabelSize = new System.Drawing.Size(130, 22);
            this.uiWeightViewerS.WeightTypeLabelLocation = new System.Drawing.Point(42, 48);
            this.uiWeightViewerS.WeightTypeLabelSize = new System.Drawing.Size(40, 22);
            this.uiWeightViewerS.WRangeLabelSize = new System.Drawing.Size(40, 23);
            this.uiWeightViewerS.Click += new Resco.UIElements.UIMouseEventHandler(this.uiWeightViewer_Click);
            // 
            // uiWeightViewerD
            // 
            this.uiWeightViewerD.BorderThickness = 2;
            this.uiWeightViewerD.CenterZeroLabelLocation = new System.Drawing.Point(42, 24);
            this.uiWeightViewerD.CenterZeroLabelSize = new System.Drawing.Size(40, 22);
            this.uiWeightViewerD.DisplayTara = true;
            this.uiWeightViewerD.EnableScroll = false;
            this.uiWeightViewerD.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 640, 81);
            this.uiWeightViewerD.MinWeightLabelLocation = new System.Drawing.Point(0, 48);
            this.uiWeightViewerD.MinWeightLabelSize = new System.Drawing.Size(40, 22);
            this.uiWeightViewerD.Name = "uiWeightViewerD";
            this.uiWeightViewerD.NetWeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerD.NetWeightLabelFont = new System.Drawing.Font("Tahoma", 42F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerD.NetWeightLabelLocation = new System.Drawing.Point(85, 0);
            this.uiWeightViewerD.NetWeightLabelSize = new System.Drawing.Size(340, 80);
            this.uiWeightViewerD.NetWeightUnitLabelFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerD.NetWeightUnitLabelLocation = new System.Drawing.Point(405, 24);
            this.uiWeightViewerD.NetWeightUnitLabelSize = new System.Drawing.Size(50, 48);
            this.uiWeightViewerD.ScaleInstanceName = "D";
            this.uiWeightViewerD.ScaleLabelLocation = new System.Drawing.Point(590, 0);
            this.uiWeightViewerD.ScaleLabelSize = new System.Drawing.Size(30, 30);
            this.uiWeightViewerD.StandstillLabelSize = new System.Drawing.Size(40, 23);
            this.uiWeightViewerD.TabIndex = 5;
            this.uiWeightViewerD.Tare1WeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerD.Tare1WeightLabelFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerD.Tare1WeightLabelLocation = new System.Drawing.Point(460, 44);
            this.uiWeightViewerD.Tare1WeightLabelSize = new System.Drawing.Size(130, 22);
            this.uiWeightViewerD.Tare2WeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerD.Tare2WeightLabelFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerD.Tare2WeightLabelLocation = new System.Drawing.Point(460, 66);
            this.uiWeightViewerD.Tare2WeightLabelSize = new System.Drawing.Size(130, 22);
            this.uiWeightViewerD.TareTypeLabelLocation = new System.Drawing.Point(0, 24);
            this.uiWeightViewerD.TareTypeLabelSize = new System.Drawing.Size(40, 22);
            this.uiWeightViewerD.TareWeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerD.TareWeightLabelFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerD.TareWeightLabelLocation = new System.Drawing.Point(460, 22);
            this.uiWeightViewerD.TareWeightLabelSize = new System.Drawing.Size(130, 22);
            this.uiWeightViewerD.WeightTypeLabelLocation = new System.Drawing.Point(42, 48);
            this.uiWeightViewerD.WeightTypeLabelSize = new System.Drawing.Size(40, 22);
            this.uiWeightViewerD.WRangeLabelSize = new System.Drawing.Size(40, 23);
            this.uiWeightViewerD.Click += new Resco.UIElements.UIMouseEventHandler(this.uiWeightViewer_Click);
            // 
            // uiReportBar
            // 
            this.uiReportBar.BackColor = System.Drawing.Color.Black;
            this.uiReportBar.BackgroundImageLayout = Resco.UIElements.ImageLayout.Center;
            this.uiReportBar.BorderThickness = 0;
            this.uiReportBar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 0, 0, 0, 440, 640, 20);
            this.uiReportBar.Name = "uiReportBar";
            this.uiReportBar.TabIndex = 2;
            // 
            // FormStart5
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormStart5";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl.ResumeElementLayout(false);
            this.uiWeightViewerA.ResumeLayout();
            this.uiWeightViewerB.ResumeLayout();
            this.uiWeightViewerC.ResumeLayout();
            this.uiWeightViewerS.ResumeLayout();
            this.uiWeightViewerD.ResumeLayout();
            this.uiReportBar.ResumeLayout();
            this.ResumeLayout(false);
        }
		#endregion
    }

  
}
