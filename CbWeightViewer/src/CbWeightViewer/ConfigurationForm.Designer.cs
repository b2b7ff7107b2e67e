using System;

namespace CbWeightViewer
{
    partial class ConfigurationForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControlEstimatedCalibration;
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private Resco.UIElements.UILabel uiLabelEstimatedCalibrationForm;
        private Resco.UIElements.UIGridPanel pPnlParameters;
        private Resco.UIElements.UILabel uiLabelGross;
        private Resco.UIElements.UILabel pLblHR;
        private AdvUIControls.AdvUISwitchButton pBtnHR;
        private Resco.UIElements.UIGridPanel uiGridPanel2;
        private Resco.UIElements.UIButton uiButtonCancel;
        private Resco.UIElements.UIButton uiButtonConfirm;
        private Resco.UIElements.UIComboBox pComboGross;

        #endregion //Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigurationForm));
            this.uiElementPanelControlEstimatedCalibration = new Resco.UIElements.Controls.UIElementPanelControl();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiLabelEstimatedCalibrationForm = new Resco.UIElements.UILabel();
            this.pPnlParameters = new Resco.UIElements.UIGridPanel();
            this.uiLabelGross = new Resco.UIElements.UILabel();
            this.pLblHR = new Resco.UIElements.UILabel();
            this.pBtnHR = new AdvUIControls.AdvUISwitchButton();
            this.pComboGross = new Resco.UIElements.UIComboBox();
            this.uiGridPanel2 = new Resco.UIElements.UIGridPanel();
            this.uiButtonCancel = new Resco.UIElements.UIButton();
            this.uiButtonConfirm = new Resco.UIElements.UIButton();
            this.uiElementPanelControlEstimatedCalibration.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControlEstimatedCalibration
            // 
            resources.ApplyResources(this.uiElementPanelControlEstimatedCalibration, "uiElementPanelControlEstimatedCalibration");
            this.uiElementPanelControlEstimatedCalibration.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.ToRight);
            this.uiElementPanelControlEstimatedCalibration.Children.Add(this.uiGridPanel1);
            this.uiElementPanelControlEstimatedCalibration.Children.Add(this.uiGridPanel2);
            this.uiElementPanelControlEstimatedCalibration.Name = "uiElementPanelControlEstimatedCalibration";
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.BorderColor = System.Drawing.Color.Black;
            this.uiGridPanel1.BorderThickness = 1;
            this.uiGridPanel1.Children.Add(this.uiLabelEstimatedCalibrationForm, 0, 0);
            this.uiGridPanel1.Children.Add(this.pPnlParameters, 0, 1);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percents, true));
            this.uiGridPanel1.Font = null;
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 85, 630, 390);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Padding = new Resco.UIElements.Thickness(3);
            this.uiGridPanel1.RoundedCornerRadius = 10;
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(45, Resco.UIElements.GridLineValueType.Pixels, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percents, true));
            // 
            // uiLabelEstimatedCalibrationForm
            // 
            this.uiLabelEstimatedCalibrationForm.AutoSize = false;
            this.uiLabelEstimatedCalibrationForm.BackColor = System.Drawing.Color.Aqua;
            this.uiLabelEstimatedCalibrationForm.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelEstimatedCalibrationForm, "uiLabelEstimatedCalibrationForm");
            this.uiLabelEstimatedCalibrationForm.ForeColor = System.Drawing.Color.Black;
            this.uiLabelEstimatedCalibrationForm.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 612, 35);
            this.uiLabelEstimatedCalibrationForm.Name = "uiLabelEstimatedCalibrationForm";
            this.uiLabelEstimatedCalibrationForm.RoundedCornerRadius = 10;
            this.uiLabelEstimatedCalibrationForm.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // pPnlParameters
            // 
            this.pPnlParameters.Children.Add(this.uiLabelGross, 0, 0);
            this.pPnlParameters.Children.Add(this.pLblHR, 0, 1);
            this.pPnlParameters.Children.Add(this.pBtnHR, 1, 1);
            this.pPnlParameters.Children.Add(this.pComboGross, 1, 0);
            this.pPnlParameters.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percents, true));
            this.pPnlParameters.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percents, true));
            this.pPnlParameters.Font = null;
            this.pPnlParameters.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 622, 337);
            this.pPnlParameters.Name = "pPnlParameters";
            this.pPnlParameters.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percents, true));
            this.pPnlParameters.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percents, true));
            this.pPnlParameters.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percents, true));
            this.pPnlParameters.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percents, true));
            this.pPnlParameters.TabIndex = 1;
            // 
            // uiLabelGross
            // 
            this.uiLabelGross.AutoSize = false;
            this.uiLabelGross.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelGross, "uiLabelGross");
            this.uiLabelGross.ForeColor = System.Drawing.Color.Black;
            this.uiLabelGross.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 84);
            this.uiLabelGross.Name = "uiLabelGross";
            this.uiLabelGross.Padding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            this.uiLabelGross.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.uiLabelGross.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            // 
            // pLblHR
            // 
            this.pLblHR.AutoSize = false;
            this.pLblHR.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pLblHR, "pLblHR");
            this.pLblHR.ForeColor = System.Drawing.Color.Black;
            this.pLblHR.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 84);
            this.pLblHR.Name = "pLblHR";
            this.pLblHR.Padding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            this.pLblHR.TabIndex = 12;
            this.pLblHR.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblHR.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            // 
            // pBtnHR
            // 
            this.pBtnHR.Font = null;
            this.pBtnHR.IsFocusable = false;
            this.pBtnHR.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 75, 24);
            this.pBtnHR.Name = "pBtnHR";
            this.pBtnHR.TabIndex = 13;
            resources.ApplyResources(this.pBtnHR, "pBtnHR");
            // 
            // pComboGross
            // 
            this.pComboGross.BackColor = System.Drawing.Color.Transparent;
            this.pComboGross.BorderColor = System.Drawing.Color.Black;
            this.pComboGross.DisabledBackground.BackColor = System.Drawing.Color.Gainsboro;
            this.pComboGross.DisabledBackground.BorderThickness = 0;
            this.pComboGross.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pComboGross.DisabledText.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pComboGross, "pComboGross");
            this.pComboGross.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 301, 74);
            this.pComboGross.Name = "pComboGross";
            this.pComboGross.RoundedCornerRadius = 10;
            this.pComboGross.TabIndex = 14;
            // 
            // uiGridPanel2
            // 
            this.uiGridPanel2.Children.Add(this.uiButtonCancel, 0, 0);
            this.uiGridPanel2.Children.Add(this.uiButtonConfirm, 1, 0);
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percents, true));
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percents, true));
            this.uiGridPanel2.Font = null;
            this.uiGridPanel2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 0, 0, 0, 0, 640, 85);
            this.uiGridPanel2.Name = "uiGridPanel2";
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percents, true));
            this.uiGridPanel2.TabIndex = 1;
            // 
            // uiButtonCancel
            // 
            this.uiButtonCancel.BackColor = System.Drawing.Color.LemonChiffon;
            this.uiButtonCancel.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.ToRight);
            this.uiButtonCancel.BorderColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.uiButtonCancel, "uiButtonCancel");
            this.uiButtonCancel.ForeColor = System.Drawing.Color.Black;
            this.uiButtonCancel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 310, 75);
            this.uiButtonCancel.Name = "uiButtonCancel";
            this.uiButtonCancel.RoundedCornerRadius = 10;
            this.uiButtonCancel.TabIndex = 9;
            this.uiButtonCancel.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonCancel_Click);
            // 
            // uiButtonConfirm
            // 
            this.uiButtonConfirm.BackColor = System.Drawing.Color.LemonChiffon;
            this.uiButtonConfirm.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Turquoise, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.ToRight);
            this.uiButtonConfirm.BorderColor = System.Drawing.Color.Turquoise;
            resources.ApplyResources(this.uiButtonConfirm, "uiButtonConfirm");
            this.uiButtonConfirm.ForeColor = System.Drawing.Color.Black;
            this.uiButtonConfirm.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 310, 75);
            this.uiButtonConfirm.Name = "uiButtonConfirm";
            this.uiButtonConfirm.RoundedCornerRadius = 10;
            this.uiButtonConfirm.TabIndex = 8;
            this.uiButtonConfirm.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonConfirm_Click);
            // 
            // ConfigurationForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControlEstimatedCalibration);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ConfigurationForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControlEstimatedCalibration.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }

        public ConfigurationForm()
        {
            InitializeComponent();

            this.pComboGross.ListView.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.pComboGross.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.pComboGross.DataSource = new string[] {"G","B"};
            this.pComboGross.SelectedItem = Configuration.GrossSymbol;
            this.pBtnHR.Checked = HRManager.HighResolution;

            this.pComboGross.Enabled = !EVDELIX.EVDELIX.IsLegalInstrument;
            this.pBtnHR.AutoCheck = !EVDELIX.EVDELIX.IsLegalInstrument;
        }

        private void uiButtonConfirm_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            try
            {
                HRManager.HighResolution = this.pBtnHR.Checked;
                if (this.pComboGross.SelectedIndex < 0)
                    return;

                Configuration.GrossSymbol = Convert.ToString(this.pComboGross.SelectedItem);
                
            }
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
            
            this.Close();
        }

        private void uiButtonCancel_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            this.Close();
        }

    }
}
