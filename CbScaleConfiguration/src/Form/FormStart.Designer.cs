using System;
using System.Drawing;
using System.Windows.Forms;

namespace CbScaleConfiguration.Form
{
    internal class FormStart : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private AdvUIControls.AdvUIElementPanelControl uiElementPanelControl;
        private Resco.UIElements.UIGridPanel uiGridPanel;
        private Resco.UIElements.UIGridPanel uiGridPanelCmd;
        private AdvUIControls.AdvUIButton uiButtonTools;
        private Resco.UIElements.UIGridPanel pGridBtnA;
        private AdvUIControls.AdvUIButton pBtnDiagnosticA;
        private AdvUIControls.AdvUIButton pBtnZeroA;
        private CbWeightViewer.GraphicControls.UIWeightViewer uiWeightViewerA;
        private AdvUIControls.AdvUIButton pBtnChangeUMA;

        #region Code
        private void ShowDiagnostic(string scale)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (!EVDELIX.Scale.IsValidName(scale))
                    return;

                StopViewers();
                Scale.DiagnosticForm dgf = new Scale.DiagnosticForm(RalneNia.ScaleManager.Instance.ScaleListByName[scale],false);
                dgf.ShowDialog();
                StartViewers();
            }
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
            Cursor.Current = Cursors.Default;
        }

        public FormStart()
        {
            InitializeComponent();
            InitList();
            StartViewers();
            Resco.Controls.MessageBox.MessageBoxEx.Settings.TextFont = new Font("Tahoma", 16.0F, FontStyle.Regular);
            Resco.Controls.MessageBox.MessageBoxEx.Settings.TitleFont = new Font("Tahoma", 16.0F, FontStyle.Regular);
        }

        private void InitList()
        {
            System.Collections.Generic.List<string> scaleList = EVDELIX.Scale.GetScaleList();
            for (int i = 0; i < scaleList.Count; i++)
            {
                switch (i)
                {
                    case 0:uiWeightViewerA.ScaleInstanceName = scaleList[i]; break;
                }
            }

        }

        private void uiButtonToolsFolder_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
			Cursor.Current = Cursors.WaitCursor;
            try
            {
                StopViewers();
                MetroMenuForm m = new MetroMenuForm();
                m.ShowDialog();
                InitList();
                StartViewers();
            }
            catch (Exception ex)
            {
				Log.LogFile.ShowError(ex);
            }
			Cursor.Current = Cursors.Default;
        }

        private void StopViewers()
        {
            uiWeightViewerA.Stop();
        }
        private void StartViewers()
        {
            uiWeightViewerA.Start();
        }

        private void pBtnDiagnosticA_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            ShowDiagnostic(uiWeightViewerA.ScaleInstanceName);
        }

        private void pBtnChangeUMA_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (!EVDELIX.Scale.IsValidName(uiWeightViewerA.ScaleInstanceName)) return;

                EVDELIX.Scale.ChangeUnit(uiWeightViewerA.ScaleInstanceName);
            }
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
            Cursor.Current = Cursors.Default;
        }

        private void pBtnZeroA_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (!EVDELIX.Scale.IsValidName(uiWeightViewerA.ScaleInstanceName)) return;

                EVDELIX.Scale.Zero(uiWeightViewerA.ScaleInstanceName);
            }
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
            Cursor.Current = Cursors.Default;
        }

        #endregion


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStart));
            this.uiElementPanelControl = new AdvUIControls.AdvUIElementPanelControl();
			this.uiGridPanel = new Resco.UIElements.UIGridPanel();
			this.uiGridPanelCmd = new Resco.UIElements.UIGridPanel();
			this.uiButtonTools = new AdvUIControls.AdvUIButton();
			this.uiWeightViewerA = new CbWeightViewer.GraphicControls.UIWeightViewer();
			this.pGridBtnA = new Resco.UIElements.UIGridPanel();
			this.pBtnDiagnosticA = new AdvUIControls.AdvUIButton();
			this.pBtnChangeUMA = new AdvUIControls.AdvUIButton();
			this.pBtnZeroA = new AdvUIControls.AdvUIButton();
			this.uiElementPanelControl.SuspendElementLayout();
			((Resco.UIElements.UIElement)(this.uiWeightViewerA)).SuspendLayout();
			this.SuspendLayout();
			this.uiElementPanelControl.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.LeftToRight);
			((Resco.UIElements.Controls.UIElementPanelControl)(this.uiElementPanelControl)).Children.Add(((Resco.UIElements.UIElement)(this.uiGridPanel)));
			resources.ApplyResources(((object)(this.uiElementPanelControl)), "uiElementPanelControl");
			((System.Windows.Forms.Control)(this.uiElementPanelControl)).Name = "uiElementPanelControl";
			((Resco.UIElements.UIGridPanel)(this.uiGridPanel)).Children.Add(((Resco.UIElements.UIElement)(this.uiGridPanelCmd)), 0, 2);
			((Resco.UIElements.UIGridPanel)(this.uiGridPanel)).Children.Add(((Resco.UIElements.UIElement)(this.uiWeightViewerA)), 0, 0);
			((Resco.UIElements.UIGridPanel)(this.uiGridPanel)).Children.Add(((Resco.UIElements.UIElement)(this.pGridBtnA)), 0, 1);
			this.uiGridPanel.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.RelativeSize, true));
			((Resco.UIElements.UIElement)(this.uiGridPanel)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 640, 480);
			((Resco.UIElements.UIElement)(this.uiGridPanel)).Name = "uiGridPanel";
			((Resco.UIElements.UIGridPanel)(this.uiGridPanel)).Rows.Add(new Resco.UIElements.GridLinePosition(150, Resco.UIElements.GridLineValueType.RelativeSize, true));
			((Resco.UIElements.UIGridPanel)(this.uiGridPanel)).Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.RelativeSize, true));
			((Resco.UIElements.UIGridPanel)(this.uiGridPanel)).Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.RelativeSize, true));
			((Resco.UIElements.UIElement)(this.uiGridPanel)).TabIndex = 7;
			((Resco.UIElements.UIGridPanel)(this.uiGridPanelCmd)).BackgroundImageLayout = Resco.UIElements.ImageLayout.Center;
			((Resco.UIElements.UIGridPanel)(this.uiGridPanelCmd)).Children.Add(((Resco.UIElements.UIElement)(this.uiButtonTools)), 2, 0);
			this.uiGridPanelCmd.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.RelativeSize, true));
			this.uiGridPanelCmd.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.RelativeSize, true));
			this.uiGridPanelCmd.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.RelativeSize, true));
			((Resco.UIElements.UIElement)(this.uiGridPanelCmd)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 640, 137);
			((Resco.UIElements.UIElement)(this.uiGridPanelCmd)).Name = "uiGridPanelCmd";
			((Resco.UIElements.UIGridPanel)(this.uiGridPanelCmd)).Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.RelativeSize, true));
			((Resco.UIElements.UIElement)(this.uiGridPanelCmd)).TabIndex = 4;
			((Resco.UIElements.UIElement)(this.uiButtonTools)).BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Turquoise, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.LeftToRight);
			((Resco.UIElements.UIElement)(this.uiButtonTools)).BorderThickness = 0;
			resources.ApplyResources(((object)(this.uiButtonTools)), "uiButtonTools");
			((Resco.UIElements.UIControl)(this.uiButtonTools)).ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			((Resco.UIElements.UILabel)(this.uiButtonTools)).Image = ((System.Drawing.Image)(resources.GetObject("uiButtonTools.Image")));
			((Resco.UIElements.UILabel)(this.uiButtonTools)).ImageTransparentColor = System.Drawing.Color.White;
			((Resco.UIElements.UIElement)(this.uiButtonTools)).IsFocusable = false;
			((Resco.UIElements.UIElement)(this.uiButtonTools)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 203, 127);
			((Resco.UIElements.UIElement)(this.uiButtonTools)).Name = "uiButtonTools";
			((Resco.UIElements.UIElement)(this.uiButtonTools)).RoundedCornerRadius = 10;
			((Resco.UIElements.UIElement)(this.uiButtonTools)).TabIndex = 1;
			((Resco.UIElements.UIElement)(this.uiButtonTools)).Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonToolsFolder_Click);
			((Resco.UIElements.UIElement)(this.uiWeightViewerA)).BorderThickness = 2;
			this.uiWeightViewerA.CenterZeroLabelLocation = new System.Drawing.Point(42, 32);
			this.uiWeightViewerA.CenterZeroLabelSize = new System.Drawing.Size(40, 30);
			((Resco.UIElements.UIScrollView)(this.uiWeightViewerA)).EnableScroll = false;
			((Resco.UIElements.UIElement)(this.uiWeightViewerA)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 2, 2, 2, 2, 636, 201);
			this.uiWeightViewerA.MinWeightLabelLocation = new System.Drawing.Point(84, 32);
			this.uiWeightViewerA.MinWeightLabelSize = new System.Drawing.Size(40, 30);
			((Resco.UIElements.UIElement)(this.uiWeightViewerA)).Name = "uiWeightViewerA";
			this.uiWeightViewerA.NetWeightForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.uiWeightViewerA.NetWeightLabelFont = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Bold);
			this.uiWeightViewerA.NetWeightLabelLocation = new System.Drawing.Point(100, 100);
			this.uiWeightViewerA.NetWeightLabelSize = new System.Drawing.Size(380, 80);
			this.uiWeightViewerA.NetWeightUnitLabelFont = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
			this.uiWeightViewerA.NetWeightUnitLabelLocation = new System.Drawing.Point(500, 120);
			this.uiWeightViewerA.NetWeightUnitLabelSize = new System.Drawing.Size(50, 48);
			this.uiWeightViewerA.ScaleInstanceName = "A";
			this.uiWeightViewerA.ScaleLabelLocation = new System.Drawing.Point(555, 0);
			this.uiWeightViewerA.ScaleLabelSize = new System.Drawing.Size(40, 30);
			this.uiWeightViewerA.StandstillLabelSize = new System.Drawing.Size(40, 30);
			((Resco.UIElements.UIElement)(this.uiWeightViewerA)).TabIndex = 5;
			this.uiWeightViewerA.Tare1WeightForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.uiWeightViewerA.Tare1WeightLabelFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.uiWeightViewerA.Tare1WeightLabelLocation = new System.Drawing.Point(440, 22);
			this.uiWeightViewerA.Tare1WeightLabelSize = new System.Drawing.Size(0, 0);
			this.uiWeightViewerA.Tare2WeightForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.uiWeightViewerA.Tare2WeightLabelFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.uiWeightViewerA.Tare2WeightLabelLocation = new System.Drawing.Point(440, 44);
			this.uiWeightViewerA.Tare2WeightLabelSize = new System.Drawing.Size(0, 0);
			this.uiWeightViewerA.TareTypeLabelLocation = new System.Drawing.Point(0, 32);
			this.uiWeightViewerA.TareTypeLabelSize = new System.Drawing.Size(40, 30);
			this.uiWeightViewerA.TareWeightForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.uiWeightViewerA.TareWeightLabelFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.uiWeightViewerA.TareWeightLabelLocation = new System.Drawing.Point(440, 0);
			this.uiWeightViewerA.TareWeightLabelSize = new System.Drawing.Size(0, 0);
			this.uiWeightViewerA.WeightTypeLabelLocation = new System.Drawing.Point(84, 0);
			this.uiWeightViewerA.WeightTypeLabelSize = new System.Drawing.Size(40, 30);
			this.uiWeightViewerA.WRangeLabelSize = new System.Drawing.Size(40, 30);
			((Resco.UIElements.UIGridPanel)(this.pGridBtnA)).Children.Add(((Resco.UIElements.UIElement)(this.pBtnDiagnosticA)), 2, 0);
			((Resco.UIElements.UIGridPanel)(this.pGridBtnA)).Children.Add(((Resco.UIElements.UIElement)(this.pBtnChangeUMA)), 1, 0);
			((Resco.UIElements.UIGridPanel)(this.pGridBtnA)).Children.Add(((Resco.UIElements.UIElement)(this.pBtnZeroA)), 0, 0);
			this.pGridBtnA.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.RelativeSize, true));
			this.pGridBtnA.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.RelativeSize, true));
			this.pGridBtnA.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.RelativeSize, true));
			((Resco.UIElements.UIElement)(this.pGridBtnA)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 640, 137);
			((Resco.UIElements.UIElement)(this.pGridBtnA)).Name = "pGridBtnA";
			((Resco.UIElements.UIGridPanel)(this.pGridBtnA)).Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.RelativeSize, true));
			((Resco.UIElements.UIElement)(this.pGridBtnA)).TabIndex = 6;
			((Resco.UIElements.UIElement)(this.pBtnDiagnosticA)).BackColor = System.Drawing.Color.Transparent;
			((Resco.UIElements.UIElement)(this.pBtnDiagnosticA)).BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, 50, 50, Resco.Drawing.FillDirection.LeftToRight);
			((Resco.UIElements.UIElement)(this.pBtnDiagnosticA)).BorderColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(((object)(this.pBtnDiagnosticA)), "pBtnDiagnosticA");
			((Resco.UIElements.UIControl)(this.pBtnDiagnosticA)).ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			((Resco.UIElements.UILabel)(this.pBtnDiagnosticA)).ImageTransparentColor = System.Drawing.Color.Fuchsia;
			((Resco.UIElements.UIElement)(this.pBtnDiagnosticA)).IsFocusable = false;
			((Resco.UIElements.UIElement)(this.pBtnDiagnosticA)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 2, 2, 2, 2, 209, 133);
			((Resco.UIElements.UIElement)(this.pBtnDiagnosticA)).Name = "pBtnDiagnosticA";
			((Resco.UIElements.UIElement)(this.pBtnDiagnosticA)).RoundedCornerRadius = 10;
			((Resco.UIElements.UIElement)(this.pBtnDiagnosticA)).TabIndex = 1;
			((Resco.UIElements.UILabel)(this.pBtnDiagnosticA)).TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
			((Resco.UIElements.UIElement)(this.pBtnDiagnosticA)).Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnDiagnosticA_Click);
			((Resco.UIElements.UIElement)(this.pBtnChangeUMA)).BackColor = System.Drawing.Color.Transparent;
			((Resco.UIElements.UIElement)(this.pBtnChangeUMA)).BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, 50, 50, Resco.Drawing.FillDirection.LeftToRight);
			((Resco.UIElements.UIElement)(this.pBtnChangeUMA)).BorderColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(((object)(this.pBtnChangeUMA)), "pBtnChangeUMA");
			((Resco.UIElements.UIControl)(this.pBtnChangeUMA)).ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			((Resco.UIElements.UILabel)(this.pBtnChangeUMA)).ImageTransparentColor = System.Drawing.Color.Fuchsia;
			((Resco.UIElements.UIElement)(this.pBtnChangeUMA)).IsFocusable = false;
			((Resco.UIElements.UIElement)(this.pBtnChangeUMA)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 2, 2, 2, 2, 209, 133);
			((Resco.UIElements.UIElement)(this.pBtnChangeUMA)).Name = "pBtnChangeUMA";
			((Resco.UIElements.UIElement)(this.pBtnChangeUMA)).RoundedCornerRadius = 10;
			((Resco.UIElements.UIElement)(this.pBtnChangeUMA)).TabIndex = 1;
			((Resco.UIElements.UILabel)(this.pBtnChangeUMA)).TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
			((Resco.UIElements.UIElement)(this.pBtnChangeUMA)).Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnChangeUMA_Click);
			((Resco.UIElements.UIElement)(this.pBtnZeroA)).BackColor = System.Drawing.Color.Transparent;
			((Resco.UIElements.UIElement)(this.pBtnZeroA)).BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, 50, 50, Resco.Drawing.FillDirection.LeftToRight);
			((Resco.UIElements.UIElement)(this.pBtnZeroA)).BorderColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(((object)(this.pBtnZeroA)), "pBtnZeroA");
			((Resco.UIElements.UIControl)(this.pBtnZeroA)).ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			((Resco.UIElements.UILabel)(this.pBtnZeroA)).ImageTransparentColor = System.Drawing.Color.Fuchsia;
			((Resco.UIElements.UIElement)(this.pBtnZeroA)).IsFocusable = false;
			((Resco.UIElements.UIElement)(this.pBtnZeroA)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 2, 2, 2, 2, 209, 133);
			((Resco.UIElements.UIElement)(this.pBtnZeroA)).Name = "pBtnZeroA";
			((Resco.UIElements.UIElement)(this.pBtnZeroA)).RoundedCornerRadius = 10;
			((Resco.UIElements.UIElement)(this.pBtnZeroA)).TabIndex = 1;
			((Resco.UIElements.UILabel)(this.pBtnZeroA)).TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
			((Resco.UIElements.UIElement)(this.pBtnZeroA)).Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnZeroA_Click);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this, "$this");
			this.ControlBox = false;
			this.Controls.Add(this.uiElementPanelControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormStart";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.uiElementPanelControl.ResumeElementLayout(false);
			((Resco.UIElements.UIElement)(this.uiWeightViewerA)).ResumeLayout();
			this.ResumeLayout(false);
        }

        #endregion
    }
}
