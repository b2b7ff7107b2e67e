/*
 * Full-screen dialog with one switch that turns the configuration password on or off. The
 * constructor loads the switch from VersionManager.ConfigurationPasswordEnabled. Confirm writes
 * the switch back and closes, while Cancel closes without saving.
 */
using System;

namespace CbScaleConfiguration
{
	internal class PasswordForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControlEstimatedCalibration;

		private Resco.UIElements.UIGridPanel uiGridPanel1;

		private Resco.UIElements.UILabel uiLabelEstimatedCalibrationForm;

		private Resco.UIElements.UIGridPanel pPnlParameters;

		private Resco.UIElements.UILabel pLblHR;

		private AdvUIControls.AdvUISwitchButton pBtnEnabled;

		private Resco.UIElements.UIGridPanel uiGridPanel2;

		private Resco.UIElements.UIButton uiButtonCancel;

		private Resco.UIElements.UIButton uiButtonConfirm;

		public PasswordForm()
		{
			InitializeComponent();
			// Must come after InitializeComponent, because pBtnEnabled is created there.
			pBtnEnabled.Checked = VersionManager.ConfigurationPasswordEnabled;
		}

		private void uiButtonConfirm_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
            // If storing the setting throws, the exception goes to Log.LogFile.ShowError and the
            // form still closes, so the change is not kept and the user cannot retry in the same
            // dialog.
            try
			{
				VersionManager.ConfigurationPasswordEnabled = pBtnEnabled.Checked;
			}
			catch (Exception ex)
			{
				Log.LogFile.ShowError(ex);
			}
            Close();
        }

		private void uiButtonCancel_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
            Close();

        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordForm));
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiLabelEstimatedCalibrationForm = new Resco.UIElements.UILabel();
            this.pPnlParameters = new Resco.UIElements.UIGridPanel();
            this.pLblHR = new Resco.UIElements.UILabel();
            this.pBtnEnabled = new AdvUIControls.AdvUISwitchButton();
            this.uiGridPanel2 = new Resco.UIElements.UIGridPanel();
            this.uiButtonCancel = new Resco.UIElements.UIButton();
            this.uiButtonConfirm = new Resco.UIElements.UIButton();
            this.uiElementPanelControlEstimatedCalibration = new Resco.UIElements.Controls.UIElementPanelControl();
            this.uiElementPanelControlEstimatedCalibration.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.BorderColor = System.Drawing.Color.Black;
            this.uiGridPanel1.BorderThickness = 1;
            this.uiGridPanel1.Children.Add(this.uiLabelEstimatedCalibrationForm, 0, 0);
            this.uiGridPanel1.Children.Add(this.pPnlParameters, 0, 1);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 90, 630, 385);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Padding = new Resco.UIElements.Thickness(3);
            this.uiGridPanel1.RoundedCornerRadius = 10;
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(25D));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D));
            // 
            // uiLabelEstimatedCalibrationForm
            // 
            this.uiLabelEstimatedCalibrationForm.AutoSize = false;
            this.uiLabelEstimatedCalibrationForm.BackColor = System.Drawing.Color.Aqua;
            this.uiLabelEstimatedCalibrationForm.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelEstimatedCalibrationForm, "uiLabelEstimatedCalibrationForm");
            this.uiLabelEstimatedCalibrationForm.ForeColor = System.Drawing.Color.Black;
            this.uiLabelEstimatedCalibrationForm.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 612, 65);
            this.uiLabelEstimatedCalibrationForm.Name = "uiLabelEstimatedCalibrationForm";
            this.uiLabelEstimatedCalibrationForm.RoundedCornerRadius = 10;
            this.uiLabelEstimatedCalibrationForm.TextAlignment = Resco.Drawing.Alignment.Center;
            // 
            // pPnlParameters
            // 
            this.pPnlParameters.Children.Add(this.pLblHR, 0, 0);
            this.pPnlParameters.Children.Add(this.pBtnEnabled, 1, 0);
            this.pPnlParameters.Columns.Add(new Resco.UIElements.GridLinePosition(100D));
            this.pPnlParameters.Columns.Add(new Resco.UIElements.GridLinePosition(100D));
            this.pPnlParameters.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 622, 301);
            this.pPnlParameters.Name = "pPnlParameters";
            this.pPnlParameters.Rows.Add(new Resco.UIElements.GridLinePosition(100D));
            this.pPnlParameters.Rows.Add(new Resco.UIElements.GridLinePosition(100D));
            this.pPnlParameters.TabIndex = 1;
            // 
            // pLblHR
            // 
            this.pLblHR.AutoSize = false;
            this.pLblHR.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pLblHR, "pLblHR");
            this.pLblHR.ForeColor = System.Drawing.Color.Black;
            this.pLblHR.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 150);
            this.pLblHR.Name = "pLblHR";
            this.pLblHR.Padding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            this.pLblHR.TabIndex = 12;
            this.pLblHR.TextAlignment = Resco.Drawing.Alignment.Right;
            // 
            // pBtnEnabled
            // 
            this.pBtnEnabled.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 75, 24);
            this.pBtnEnabled.Name = "pBtnEnabled";
            this.pBtnEnabled.TabIndex = 13;
            // 
            // uiGridPanel2
            // 
            this.uiGridPanel2.Children.Add(this.uiButtonCancel, 0, 0);
            this.uiGridPanel2.Children.Add(this.uiButtonConfirm, 1, 0);
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(100D));
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(100D));
            this.uiGridPanel2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Bottom, 0, 0, 0, 0, 640, 85);
            this.uiGridPanel2.Name = "uiGridPanel2";
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100D));
            this.uiGridPanel2.TabIndex = 1;
            // 
            // uiButtonCancel
            // 
            this.uiButtonCancel.BackColor = System.Drawing.Color.LemonChiffon;
            this.uiButtonCancel.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Right);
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
            this.uiButtonConfirm.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Turquoise, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Right);
            this.uiButtonConfirm.BorderColor = System.Drawing.Color.Turquoise;
            resources.ApplyResources(this.uiButtonConfirm, "uiButtonConfirm");
            this.uiButtonConfirm.ForeColor = System.Drawing.Color.Black;
            this.uiButtonConfirm.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 310, 75);
            this.uiButtonConfirm.Name = "uiButtonConfirm";
            this.uiButtonConfirm.RoundedCornerRadius = 10;
            this.uiButtonConfirm.TabIndex = 8;
            this.uiButtonConfirm.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonConfirm_Click);
            // 
            // uiElementPanelControlEstimatedCalibration
            // 
            this.uiElementPanelControlEstimatedCalibration.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.Right);
            this.uiElementPanelControlEstimatedCalibration.Children.Add(this.uiGridPanel1);
            this.uiElementPanelControlEstimatedCalibration.Children.Add(this.uiGridPanel2);
            resources.ApplyResources(this.uiElementPanelControlEstimatedCalibration, "uiElementPanelControlEstimatedCalibration");
            this.uiElementPanelControlEstimatedCalibration.Name = "uiElementPanelControlEstimatedCalibration";
            // 
            // PasswordForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControlEstimatedCalibration);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PasswordForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControlEstimatedCalibration.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }
    }
}
