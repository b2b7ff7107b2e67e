/*
 * Lets the user set scale diagnostics on or off, pick the folder for the diagnostic log, and
 * switch statistics collection, all held in static manager properties. The constructor pauses
 * running diagnostics and loads the stored values into the controls. Confirm writes the control
 * values back and restarts diagnostics if enabled, while Cancel writes nothing and restarts them
 * on the stored flag alone. The statistics switch has its own handler, which asks for a password
 * before it may be turned off and keeps it on when statistics are stored as off.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Resco.Drawing;
using Resco.UIElements;
using AdvUIControls;
using Resco.UIElements.Controls;
using Resco.MessageBox;
using Path;
using TelriVan.Communication;


namespace CbScaleConfiguration.Form.Scale
{
    /// <summary>
    /// The form to configure the scale diagnostic
    /// </summary>
    internal class ScaleDiagnosticForm : System.Windows.Forms.Form
    {
        #region .Ctor 

        /// <summary>
        /// Initializes a new instance of the ScaleDiagnosticForm class
        /// </summary>
        public ScaleDiagnosticForm()
        {
            this.InitializeComponent();

            // Diagnostics stay paused while this form is open. Confirm and Cancel each restart
            // them only when the stored Enable flag is true, so any new exit path must do the
            // same.
            ScaleCommandManager.StopDiagnostic();

            // Each control starts from the value currently stored in its manager, so opening and
            // confirming without edits rewrites the same settings.
            this.pBtnEnable.Checked = ScaleDiagnosticManager.Enable;
            // The drop-down list gets the same large font whether or not an item is selected.
            this.pComboDir.ListView.Font = new System.Drawing.Font("Tahoma", 18, FontStyle.Regular);
            this.pComboDir.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 18, FontStyle.Regular);
            // The folder choices are fixed: the environment's external folder plus three literal
            // paths, and the combo holds them as strings so SelectedItem.ToString returns the path
            // itself.
            this.pComboDir.DataSource = new string[] { Path.EnvironmentInfo.Instance.ExternFolder,"\\Storage Card\\", "\\Hard Disk\\", "\\Hard Disk2\\" };
            String lStrLogFileDir = ScaleDiagnosticManager.LogFileDir;
            // With no stored folder, the selection stays at whatever the combo shows after
            // binding.
            if (!String.IsNullOrEmpty(lStrLogFileDir))
                this.pComboDir.SelectedItem = lStrLogFileDir;
            this.pSwitchEnableStat.Checked = StatisticManager.IsEnabled;
            // The handler is attached after the initial Checked assignment so that loading the
            // stored value does not open the password prompt.
            this.pSwitchEnableStat.CheckedChanged += new EventHandler(uiSwitchButton1_CheckedChanged);
        }

        #endregion


        private void uiButtonConfirm_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                // The settings are saved in this order. If SelectedItem is null, ToString throws
                // after statistics and Enable are already stored, and StartDiagnostic is skipped.
                StatisticManager.IsEnabled = this.pSwitchEnableStat.Checked;
                ScaleDiagnosticManager.Enable = this.pBtnEnable.Checked;
                // The folder is saved exactly as listed, including its trailing backslash.
                ScaleDiagnosticManager.LogFileDir = this.pComboDir.SelectedItem.ToString();

                // The flag is read back from the manager just written, so it matches the Enable
                // switch.
                if (ScaleDiagnosticManager.Enable)
                {
                    ScaleCommandManager.StartDiagnostic();
                }
            }
            catch (Exception lEx)
            {
                // Errors are shown through the application log rather than rethrown, so the caller
                // of Click never sees them.
                Log.LogFile.ShowError(lEx);
            }
            // The form closes even when saving failed, after the error is shown.
            this.Close();
        }

        private void uiButtonCancel_Click(object sender, UIMouseEventArgs e)
        {
            // Cancel saves nothing. It only undoes the pause made in the constructor.
            if (ScaleDiagnosticManager.Enable)
            {
                ScaleCommandManager.StartDiagnostic();
            }


            this.Close();
        }

        void uiSwitchButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Only the ref call below reads lLogin; its value after the call is not used. When
            // statistics are stored as off, every change forces the switch back on, so this form
            // can turn statistics on but cannot leave them off.
            EVDELIX.GraphicCommand.Login lLogin = EVDELIX.GraphicCommand.Login.Yearly;
            // This checks the stored setting, not the switch. The switch is only written to
            // StatisticManager on Confirm, so until then turning statistics off always asks for
            // the password; refused, the switch goes back on.
            if (StatisticManager.IsEnabled)
            {
                // A change to on skips the prompt. If the reset to true raises CheckedChanged
                // again, the switch is on, so the nested call changes nothing.
                if (!this.pSwitchEnableStat.Checked
                    && !EVDELIX.GraphicCommand.ShowYearPwdForm(ref lLogin, EVDELIX.GraphicCommand.ModeForm.All))
                    this.pSwitchEnableStat.Checked = true;
            }
            else
                this.pSwitchEnableStat.Checked = true;
        }
 

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base call disposes the form's child controls, so the panels and buttons need no
            // release of their own.
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScaleDiagnosticForm));
            this.uiElementPanelControlEstimatedCalibration = new Resco.UIElements.Controls.UIElementPanelControl();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiLabelEstimatedCalibrationForm = new Resco.UIElements.UILabel();
            this.pPnlParameters = new Resco.UIElements.UIGridPanel();
            this.pLblEnable = new Resco.UIElements.UILabel();
            this.pBtnEnable = new AdvUIControls.AdvUISwitchButton();
            this.pLblPath = new Resco.UIElements.UILabel();
            this.pComboDir = new Resco.UIElements.UIComboBox();
            this.pSwitchEnableStat = new Resco.UIElements.UISwitchButton();
            this.uiLabel1 = new Resco.UIElements.UILabel();
            this.uiGridPanel2 = new Resco.UIElements.UIGridPanel();
            this.uiButtonCancel = new Resco.UIElements.UIButton();
            this.uiButtonConfirm = new Resco.UIElements.UIButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.uiElementPanelControlEstimatedCalibration.SuspendElementLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControlEstimatedCalibration
            // 
            this.uiElementPanelControlEstimatedCalibration.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.LeftToRight);
            this.uiElementPanelControlEstimatedCalibration.Children.Add(this.uiGridPanel1);
            this.uiElementPanelControlEstimatedCalibration.Children.Add(this.uiGridPanel2);
            resources.ApplyResources(this.uiElementPanelControlEstimatedCalibration, "uiElementPanelControlEstimatedCalibration");
            this.uiElementPanelControlEstimatedCalibration.Name = "uiElementPanelControlEstimatedCalibration";
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.BorderColor = System.Drawing.Color.Black;
            this.uiGridPanel1.BorderThickness = 1;
            this.uiGridPanel1.Children.Add(this.uiLabelEstimatedCalibrationForm, 0, 0);
            this.uiGridPanel1.Children.Add(this.pPnlParameters, 0, 1);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 85, 630, 390);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Padding = new Resco.UIElements.Thickness(3);
            this.uiGridPanel1.RoundedCornerRadius = 10;
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(45, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            // 
            // uiLabelEstimatedCalibrationForm
            // 
            this.uiLabelEstimatedCalibrationForm.AutoSize = false;
            this.uiLabelEstimatedCalibrationForm.BackColor = System.Drawing.Color.Aqua;
            this.uiLabelEstimatedCalibrationForm.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelEstimatedCalibrationForm, "uiLabelEstimatedCalibrationForm");
            this.uiLabelEstimatedCalibrationForm.ForeColor = System.Drawing.Color.Black;
            this.uiLabelEstimatedCalibrationForm.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 612, 35);
            this.uiLabelEstimatedCalibrationForm.Name = "uiLabelEstimatedCalibrationForm";
            this.uiLabelEstimatedCalibrationForm.RoundedCornerRadius = 10;
            this.uiLabelEstimatedCalibrationForm.TextAlignment = Resco.Drawing.Alignment.Left;
            
            // 
            // pPnlParameters
            // 
            this.pPnlParameters.Children.Add(this.pLblEnable, 0, 1);
            this.pPnlParameters.Children.Add(this.pBtnEnable, 1, 1);
            this.pPnlParameters.Children.Add(this.pLblPath, 0, 2);
            this.pPnlParameters.Children.Add(this.pComboDir, 1, 2);
            this.pPnlParameters.Children.Add(this.pSwitchEnableStat, 1, 0);
            this.pPnlParameters.Children.Add(this.uiLabel1, 0, 0);
            this.pPnlParameters.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.pPnlParameters.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.pPnlParameters.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 622, 337);
            this.pPnlParameters.Name = "pPnlParameters";
            this.pPnlParameters.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.pPnlParameters.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.pPnlParameters.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.pPnlParameters.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.pPnlParameters.TabIndex = 1;
            // 
            // pLblEnable
            // 
            this.pLblEnable.AutoSize = false;
            this.pLblEnable.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pLblEnable, "pLblEnable");
            this.pLblEnable.ForeColor = System.Drawing.Color.Black;
            this.pLblEnable.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 84);
            this.pLblEnable.Name = "pLblEnable";
            this.pLblEnable.Padding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            this.pLblEnable.TabIndex = 12;
            this.pLblEnable.TextAlignment = Resco.Drawing.Alignment.BottomRight;
            this.pLblEnable.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            // 
            // pBtnEnable
            // 
            this.pBtnEnable.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 75, 24);
            this.pBtnEnable.Name = "pBtnEnable";
            this.pBtnEnable.TabIndex = 13;
            // 
            // pLblPath
            // 
            this.pLblPath.AutoSize = false;
            this.pLblPath.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pLblPath, "pLblPath");
            this.pLblPath.ForeColor = System.Drawing.Color.Black;
            this.pLblPath.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 84);
            this.pLblPath.Name = "pLblPath";
            this.pLblPath.Padding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            this.pLblPath.TabIndex = 12;
            this.pLblPath.TextAlignment = Resco.Drawing.Alignment.BottomRight;
            this.pLblPath.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            // 
            // pComboDir
            // 
            this.pComboDir.BackColor = System.Drawing.Color.Transparent;
            this.pComboDir.BorderColor = System.Drawing.Color.Black;
            this.pComboDir.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "PARAM_Z_FORZ", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pComboDir, "pComboDir");
            this.pComboDir.IsFocusable = false;
            this.pComboDir.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 301, 74);
            this.pComboDir.Name = "pComboDir";
            this.pComboDir.RoundedCornerRadius = 10;
            this.pComboDir.TabIndex = 1;
            // 
            // pSwitchEnableStat
            // 
            this.pSwitchEnableStat.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 75, 24);
            this.pSwitchEnableStat.Name = "pSwitchEnableStat";
            this.pSwitchEnableStat.TabIndex = 6;
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = false;
            this.uiLabel1.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabel1, "uiLabel1");
            this.uiLabel1.ForeColor = System.Drawing.Color.Black;
            this.uiLabel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 84);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Padding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            this.uiLabel1.TabIndex = 12;
            this.uiLabel1.TextAlignment = Resco.Drawing.Alignment.BottomRight;
            this.uiLabel1.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            // 
            // uiGridPanel2
            // 
            this.uiGridPanel2.Children.Add(this.uiButtonCancel, 0, 0);
            this.uiGridPanel2.Children.Add(this.uiButtonConfirm, 1, 0);
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Bottom, 0, 0, 0, 0, 640, 85);
            this.uiGridPanel2.Name = "uiGridPanel2";
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel2.TabIndex = 1;
            // 
            // uiButtonCancel
            // 
            this.uiButtonCancel.BackColor = System.Drawing.Color.LemonChiffon;
            this.uiButtonCancel.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.LeftToRight);
            this.uiButtonCancel.BorderColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.uiButtonCancel, "uiButtonCancel");
            this.uiButtonCancel.ForeColor = System.Drawing.Color.Black;
            this.uiButtonCancel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 310, 75);
            this.uiButtonCancel.Name = "uiButtonCancel";
            this.uiButtonCancel.RoundedCornerRadius = 10;
            this.uiButtonCancel.TabIndex = 9;
            this.uiButtonCancel.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonCancel_Click);
            // 
            // uiButtonConfirm
            // 
            this.uiButtonConfirm.BackColor = System.Drawing.Color.LemonChiffon;
            this.uiButtonConfirm.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Turquoise, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.LeftToRight);
            this.uiButtonConfirm.BorderColor = System.Drawing.Color.Turquoise;
            resources.ApplyResources(this.uiButtonConfirm, "uiButtonConfirm");
            this.uiButtonConfirm.ForeColor = System.Drawing.Color.Black;
            this.uiButtonConfirm.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 310, 75);
            this.uiButtonConfirm.Name = "uiButtonConfirm";
            this.uiButtonConfirm.RoundedCornerRadius = 10;
            this.uiButtonConfirm.TabIndex = 8;
            this.uiButtonConfirm.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonConfirm_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            // 
            // ScaleDiagnosticForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControlEstimatedCalibration);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ScaleDiagnosticForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControlEstimatedCalibration.ResumeElementLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControlEstimatedCalibration;
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private Resco.UIElements.UILabel uiLabelEstimatedCalibrationForm;
        private Resco.UIElements.UIGridPanel pPnlParameters;
        private Resco.UIElements.UILabel pLblEnable;
        /// <summary>
        /// Holds the diagnostic Enable flag until Confirm saves it.
        /// </summary>
        private AdvUIControls.AdvUISwitchButton pBtnEnable;
        private Resco.UIElements.UIGridPanel uiGridPanel2;
        private Resco.UIElements.UIButton uiButtonCancel;
        private Resco.UIElements.UIButton uiButtonConfirm;
        private Resco.UIElements.UILabel pLblPath;
        /// <summary>
        /// Holds the chosen log folder; Confirm reads its SelectedItem.
        /// </summary>
        private Resco.UIElements.UIComboBox pComboDir;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Holds the statistics choice, guarded by the password handler while the form is open.
        /// </summary>
        private Resco.UIElements.UISwitchButton pSwitchEnableStat;
        private Resco.UIElements.UILabel uiLabel1;

    }
}
