/*
 * Shows up to three live weight viewers stacked above a row of command buttons, and highlights the
 * viewer whose scale ScaleManager reports as current. The constructor assigns scale instance names
 * from ScaleDevice.ScaleList to the viewers by position, starts them, subscribes to
 * ScaleManager.CurrentChanged and sets the button state. Clicking a viewer stores its scale name
 * as current, and the form recolours the viewers whenever CurrentChanged fires. The tare, zero and
 * diagnostic buttons act on the current scale only when ScaleManager.CurrentIsValid holds.
 */
using System;
using System.Windows.Forms;
using AdvUIControls;
using AdvUIControls.Drawing;
using Resco.UIElements;
using System.Drawing;
using Log;
using CbScale;
using CbWeightViewer;
using CbWeightViewer.GraphicControls;
using CbConfiguration;

namespace CbTest
{
    internal class FormStart : Form
    {
        #region Constructors and Init
        public FormStart()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // InitList runs before Start so that each viewer already holds its name from ScaleList
            // when it starts.
            InitList();
            uiWeightViewerA.Start();
            uiWeightViewerB.Start();
            uiWeightViewerS.Start();

            ScaleManager.CurrentChanged += currenteScaleChanged;

            checkScale();
        }

        private void InitList()
        {
            string[] scaleInstanceNames = ScaleDevice.ScaleList();
            // Names past the third are ignored. With fewer than three names, the remaining viewers
            // keep their designer names. For example, the list {"A","C"} gives A "A" and B "C",
            // while S keeps "S".
            for (int index = 0; index < scaleInstanceNames.Length; index++)
            {
                switch (index)
                {
                    case 0:
                        uiWeightViewerA.ScaleInstanceName = scaleInstanceNames[index];
                        break;
                    case 1:
                        uiWeightViewerB.ScaleInstanceName = scaleInstanceNames[index];
                        break;
                    case 2:
                        uiWeightViewerS.ScaleInstanceName = scaleInstanceNames[index];
                        break;
                }
            }
        }

        private void currenteScaleChanged(object sender, EventArgs e)
        {
            // CurrentChanged may arrive off the UI thread. Invoke re-enters this handler on the UI
            // thread, and the return stops the switch from running a second time on the calling
            // thread.
            if (this.InvokeRequired)
            {
                base.Invoke(new EventHandler(currenteScaleChanged), new object[] { sender, e });
                return;
            }

            // "C" and "S" both highlight the third viewer. Any other value, including null,
            // matches no case and leaves every colour unchanged.
            switch (ScaleManager.Current)
            {
                case "A":
                    setCurrentWeightViewerColors(uiWeightViewerA);
                    resetWeightViewerColors(uiWeightViewerB);
                    resetWeightViewerColors(uiWeightViewerS);
                    break;
                case "B":
                    setCurrentWeightViewerColors(uiWeightViewerB);
                    resetWeightViewerColors(uiWeightViewerA);
                    resetWeightViewerColors(uiWeightViewerS);
                    break;
                case "C":
                case "S":
                     setCurrentWeightViewerColors(uiWeightViewerS);
                    resetWeightViewerColors(uiWeightViewerA);
                    resetWeightViewerColors(uiWeightViewerB);
                    break;
            }
        }
        private void setCurrentWeightViewerColors(UIUserPanel item)
        {
            item.BackColor = ColorsSet.WeightViewerBack;
            item.BackgroundGradient.StartColor = ColorsSet.WeightViewerBackGradientStart;
            item.BackgroundGradient.EndColor = ColorsSet.WeightViewerBackGradientEnd;
        }
        private void resetWeightViewerColors(UIUserPanel item)
        {
            item.BackColor = Color.Transparent;
            item.BackgroundGradient.StartColor = Color.Transparent;
            item.BackgroundGradient.EndColor = Color.Transparent;
        }
        private void checkScale()
        {
            // These buttons are enabled whenever a current name exists. Their handlers still check
            // CurrentIsValid before acting.
            uiButtonAutoTara.Enabled = (ScaleManager.Current != null);
            uiButtonDiagnostic.Enabled = (ScaleManager.Current != null);
            uiButtonResetWeight.Enabled = (ScaleManager.Current != null);



            // The highlight is applied here only when more than one scale is listed. With a single
            // scale, the viewers stay uncoloured until CurrentChanged fires.
            if (ScaleDevice.ScaleList().Length > 1)
            {
                currenteScaleChanged(null, null);
            }

        }
        /// <summary>
        /// The viewers are stopped while the tool runs. After ShowTool returns, names and button
        /// state are re-read, so any change to ScaleList takes effect when the viewers restart.
        /// </summary>
        private void uiButtonToolsFolder_Click(object sender, UIMouseEventArgs e)
        {
            uiWeightViewerA.Stop();
            uiWeightViewerB.Stop();
            uiWeightViewerS.Stop();
            CbConfiguration.GraphicCommand.ShowTool();
            InitList();
            checkScale();
            uiWeightViewerA.Start();
            uiWeightViewerB.Start();
            uiWeightViewerS.Start();
        }

        private void uiButtonAutoTara_Click(object sender, UIMouseEventArgs e)
        {
            if (!ScaleManager.CurrentIsValid)
                return;
            string scaleInstanceName = ScaleManager.Current;

            // The net and gross readings are compared as strings. If they differ, the tare is
            // cleared; if they are equal, an autotare is taken. For example, net "0.50" and gross
            // "1.20" lead to ClearTare.
            if (ScaleDevice.GetNet(scaleInstanceName).sValue != ScaleDevice.GetGross(scaleInstanceName).sValue)
            {
                ScaleDevice.ClearTare(scaleInstanceName);
            }
            else
                ScaleDevice.Autotare(scaleInstanceName);
        }

        private void uiButtonResetWeight_Click(object sender, UIMouseEventArgs e)
        {
            if (!ScaleManager.CurrentIsValid)
                return;
            ScaleDevice.Zero(ScaleManager.Current);
        }

        private void uiButtonDiagnostic_Click(object sender, UIMouseEventArgs e)
        {
            if (!ScaleManager.CurrentIsValid)
                return;
            CbScale.GraphicCommand.ShowDiagnostic(ScaleManager.Current);
        }

        private void uiWeightViewer_Click(object sender, UIMouseEventArgs e)
        {
            // All three viewers share this handler, so sender identifies which viewer's scale
            // becomes current.
            ScaleManager.Current = ((UIWeightViewer)sender).ScaleInstanceName;
        }

        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
			// Only the designer container is disposed here. The viewers are stopped in the tools
			// handler, not here.
			if( disposing && components != null )
            {
                components.Dispose();
            }

            base.Dispose( disposing );
        }
        #endregion

        #region Properties
        #endregion

        #region Windows Form Designer generated code
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        AdvUIElementPanelControl uiElementPanelControl;
        ReportBar uiReportBar;
        UIGridPanel uiGridPanel;
        private UIGridPanel uiGridPanelCmd;
        private CbWeightViewer.GraphicControls.UIWeightViewer uiWeightViewerA;
        private CbWeightViewer.GraphicControls.UIWeightViewer uiWeightViewerB;
        private CbWeightViewer.GraphicControls.UIWeightViewer uiWeightViewerS;
        private AccessLvl.AdvUIButton uiButtonAutoTara;
        private AccessLvl.AdvUIButton uiButtonResetWeight;
        private AccessLvl.AdvUIButton uiButtonDiagnostic;
        private AccessLvl.AdvUIButton uiButtonTools;
        // This is a private method which is used as part of InitializeComponent to set value for your component.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStart));
            this.uiElementPanelControl = new AdvUIControls.AdvUIElementPanelControl();
            this.uiGridPanel = new Resco.UIElements.UIGridPanel();
            this.uiGridPanelCmd = new Resco.UIElements.UIGridPanel();
            this.uiButtonAutoTara = new AccessLvl.AdvUIButton();
            this.uiButtonResetWeight = new AccessLvl.AdvUIButton();
            this.uiButtonDiagnostic = new AccessLvl.AdvUIButton();
            this.uiButtonTools = new AccessLvl.AdvUIButton();
            this.uiWeightViewerA = new CbWeightViewer.GraphicControls.UIWeightViewer();
            this.uiWeightViewerB = new CbWeightViewer.GraphicControls.UIWeightViewer();
            this.uiWeightViewerS = new CbWeightViewer.GraphicControls.UIWeightViewer();
            this.uiReportBar = new AdvUIControls.ReportBar();
            this.uiElementPanelControl.SuspendElementLayout();
            this.uiWeightViewerA.SuspendLayout();
            this.uiWeightViewerB.SuspendLayout();
            this.uiWeightViewerS.SuspendLayout();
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
            this.uiGridPanel.Children.Add(this.uiGridPanelCmd, 0, 3);
            this.uiGridPanel.Children.Add(this.uiWeightViewerA, 0, 0);
            this.uiGridPanel.Children.Add(this.uiWeightViewerB, 0, 1);
            this.uiGridPanel.Children.Add(this.uiWeightViewerS, 0, 2);
            this.uiGridPanel.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 30, 0, 0, 640, 450);
            this.uiGridPanel.Name = "uiGridPanel";
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(90D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(90D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(90D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(80D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel.TabIndex = 7;
            // 
            // uiGridPanelCmd
            // 
            this.uiGridPanelCmd.BackgroundImageLayout = Resco.UIElements.ImageLayout.Center;
            this.uiGridPanelCmd.Children.Add(this.uiButtonAutoTara, 0, 0);
            this.uiGridPanelCmd.Children.Add(this.uiButtonResetWeight, 1, 0);
            this.uiGridPanelCmd.Children.Add(this.uiButtonDiagnostic, 2, 0);
            this.uiGridPanelCmd.Children.Add(this.uiButtonTools, 3, 0);
            this.uiGridPanelCmd.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanelCmd.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanelCmd.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanelCmd.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanelCmd.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 102);
            this.uiGridPanelCmd.Name = "uiGridPanelCmd";
            this.uiGridPanelCmd.Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
            this.uiGridPanelCmd.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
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
            this.uiButtonAutoTara.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 148, 86);
            this.uiButtonAutoTara.Name = "uiButtonAutoTara";
            this.uiButtonAutoTara.RoundedCornerRadius = 10;
            this.uiButtonAutoTara.TabIndex = 1;
            this.uiButtonAutoTara.Text = "Tara";
            this.uiButtonAutoTara.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            this.uiButtonAutoTara.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonAutoTara_Click);
            // 
            // uiButtonResetWeight
            // 
            this.uiButtonResetWeight.AutoColors = true;
            this.uiButtonResetWeight.BorderThickness = 0;
            this.uiButtonResetWeight.DisabledBackground.BorderThickness = 0;
            this.uiButtonResetWeight.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.uiButtonResetWeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonResetWeight.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonResetWeight.Image")));
            this.uiButtonResetWeight.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonResetWeight.IsFocusable = false;
            this.uiButtonResetWeight.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 148, 86);
            this.uiButtonResetWeight.Name = "uiButtonResetWeight";
            this.uiButtonResetWeight.RoundedCornerRadius = 10;
            this.uiButtonResetWeight.TabIndex = 1;
            this.uiButtonResetWeight.Text = "Reset weight";
            this.uiButtonResetWeight.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            this.uiButtonResetWeight.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonResetWeight_Click);
            // 
            // uiButtonDiagnostic
            // 
            this.uiButtonDiagnostic.AutoColors = true;
            this.uiButtonDiagnostic.BorderThickness = 0;
            this.uiButtonDiagnostic.DisabledBackground.BorderThickness = 0;
            this.uiButtonDiagnostic.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.uiButtonDiagnostic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonDiagnostic.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonDiagnostic.Image")));
            this.uiButtonDiagnostic.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonDiagnostic.IsFocusable = false;
            this.uiButtonDiagnostic.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 148, 86);
            this.uiButtonDiagnostic.Name = "uiButtonDiagnostic";
            this.uiButtonDiagnostic.RoundedCornerRadius = 10;
            this.uiButtonDiagnostic.TabIndex = 1;
            this.uiButtonDiagnostic.Text = "Diagnostic";
            this.uiButtonDiagnostic.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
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
            this.uiButtonTools.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 148, 86);
            this.uiButtonTools.Name = "uiButtonTools";
            this.uiButtonTools.RoundedCornerRadius = 10;
            this.uiButtonTools.TabIndex = 1;
            this.uiButtonTools.Text = "Tools";
            this.uiButtonTools.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            this.uiButtonTools.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonToolsFolder_Click);
            // 
            // uiWeightViewerA
            // 
            this.uiWeightViewerA.BorderThickness = 2;
            this.uiWeightViewerA.CenterZeroLabelLocation = new System.Drawing.Point(42, 32);
            this.uiWeightViewerA.CenterZeroLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerA.DisplayTara = true;
            this.uiWeightViewerA.EnableScroll = false;
            this.uiWeightViewerA.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 636, 111);
            this.uiWeightViewerA.MinWeightLabelLocation = new System.Drawing.Point(0, 64);
            this.uiWeightViewerA.MinWeightLabelSize = new System.Drawing.Size(40, 30);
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
            this.uiWeightViewerA.StandstillLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerA.TabIndex = 5;
            this.uiWeightViewerA.Tare1WeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerA.Tare1WeightLabelFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerA.Tare1WeightLabelLocation = new System.Drawing.Point(460, 44);
            this.uiWeightViewerA.Tare1WeightLabelSize = new System.Drawing.Size(130, 22);
            this.uiWeightViewerA.Tare2WeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerA.Tare2WeightLabelFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerA.Tare2WeightLabelLocation = new System.Drawing.Point(460, 66);
            this.uiWeightViewerA.Tare2WeightLabelSize = new System.Drawing.Size(130, 22);
            this.uiWeightViewerA.TareTypeLabelLocation = new System.Drawing.Point(0, 32);
            this.uiWeightViewerA.TareTypeLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerA.TareWeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerA.TareWeightLabelFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerA.TareWeightLabelLocation = new System.Drawing.Point(460, 22);
            this.uiWeightViewerA.TareWeightLabelSize = new System.Drawing.Size(130, 22);
            this.uiWeightViewerA.WeightTypeLabelLocation = new System.Drawing.Point(42, 64);
            this.uiWeightViewerA.WeightTypeLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerA.WRangeLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerA.Click += new Resco.UIElements.UIMouseEventHandler(this.uiWeightViewer_Click);
            // 
            // uiWeightViewerB
            // 
            this.uiWeightViewerB.BorderThickness = 2;
            this.uiWeightViewerB.CenterZeroLabelLocation = new System.Drawing.Point(42, 32);
            this.uiWeightViewerB.CenterZeroLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerB.DisplayTara = true;
            this.uiWeightViewerB.EnableScroll = false;
            this.uiWeightViewerB.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 636, 111);
            this.uiWeightViewerB.MinWeightLabelLocation = new System.Drawing.Point(0, 64);
            this.uiWeightViewerB.MinWeightLabelSize = new System.Drawing.Size(40, 30);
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
            this.uiWeightViewerB.StandstillLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerB.TabIndex = 5;
            this.uiWeightViewerB.Tare1WeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerB.Tare1WeightLabelFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerB.Tare1WeightLabelLocation = new System.Drawing.Point(460, 44);
            this.uiWeightViewerB.Tare1WeightLabelSize = new System.Drawing.Size(130, 22);
            this.uiWeightViewerB.Tare2WeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerB.Tare2WeightLabelFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerB.Tare2WeightLabelLocation = new System.Drawing.Point(460, 66);
            this.uiWeightViewerB.Tare2WeightLabelSize = new System.Drawing.Size(130, 22);
            this.uiWeightViewerB.TareTypeLabelLocation = new System.Drawing.Point(0, 32);
            this.uiWeightViewerB.TareTypeLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerB.TareWeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerB.TareWeightLabelFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerB.TareWeightLabelLocation = new System.Drawing.Point(460, 22);
            this.uiWeightViewerB.TareWeightLabelSize = new System.Drawing.Size(130, 22);
            this.uiWeightViewerB.WeightTypeLabelLocation = new System.Drawing.Point(42, 64);
            this.uiWeightViewerB.WeightTypeLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerB.WRangeLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerB.Click += new Resco.UIElements.UIMouseEventHandler(this.uiWeightViewer_Click);
            // 
            // uiWeightViewerS
            // 
            this.uiWeightViewerS.BorderThickness = 2;
            this.uiWeightViewerS.CenterZeroLabelLocation = new System.Drawing.Point(42, 32);
            this.uiWeightViewerS.CenterZeroLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerS.DisplayTara = true;
            this.uiWeightViewerS.EnableScroll = false;
            this.uiWeightViewerS.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 636, 111);
            this.uiWeightViewerS.MinWeightLabelLocation = new System.Drawing.Point(0, 64);
            this.uiWeightViewerS.MinWeightLabelSize = new System.Drawing.Size(40, 30);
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
            this.uiWeightViewerS.StandstillLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerS.TabIndex = 5;
            this.uiWeightViewerS.Tare1WeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerS.Tare1WeightLabelFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerS.Tare1WeightLabelLocation = new System.Drawing.Point(460, 44);
            this.uiWeightViewerS.Tare1WeightLabelSize = new System.Drawing.Size(130, 22);
            this.uiWeightViewerS.Tare2WeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerS.Tare2WeightLabelFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerS.Tare2WeightLabelLocation = new System.Drawing.Point(460, 66);
            this.uiWeightViewerS.Tare2WeightLabelSize = new System.Drawing.Size(130, 22);
            this.uiWeightViewerS.TareTypeLabelLocation = new System.Drawing.Point(0, 32);
            this.uiWeightViewerS.TareTypeLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerS.TareWeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiWeightViewerS.TareWeightLabelFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.uiWeightViewerS.TareWeightLabelLocation = new System.Drawing.Point(460, 22);
            this.uiWeightViewerS.TareWeightLabelSize = new System.Drawing.Size(130, 22);
            this.uiWeightViewerS.WeightTypeLabelLocation = new System.Drawing.Point(42, 64);
            this.uiWeightViewerS.WeightTypeLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerS.WRangeLabelSize = new System.Drawing.Size(40, 30);
            this.uiWeightViewerS.Click += new Resco.UIElements.UIMouseEventHandler(this.uiWeightViewer_Click);
            // 
            // uiReportBar
            // 
            this.uiReportBar.BackColor = System.Drawing.Color.Black;
            this.uiReportBar.BackgroundImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.uiReportBar.BorderThickness = 0;
            this.uiReportBar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 0, 0, 0, 440, 640, 30);
            this.uiReportBar.Name = "uiReportBar";
            this.uiReportBar.TabIndex = 2;
            // 
            // FormStart
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormStart";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl.ResumeElementLayout(false);
            this.uiWeightViewerA.ResumeLayout();
            this.uiWeightViewerB.ResumeLayout();
            this.uiWeightViewerS.ResumeLayout();
            this.uiReportBar.ResumeLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
