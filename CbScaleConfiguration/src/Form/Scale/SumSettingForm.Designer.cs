namespace CbScaleConfiguration.Form.Scale
{
	partial class SumSettingForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SumSettingForm));
			this.checkScalePanel1 = new CbScaleConfiguration.Panel.CheckScalePanel();
			this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
			this.uiUniformGrid1 = new Resco.UIElements.UIUniformGrid();
			this.pBtnCancel = new Resco.UIElements.UIButton();
			this.pBtnConfirm = new Resco.UIElements.UIButton();
			this.checkScalePanel1.SuspendLayout();
			this.uiElementPanelControl1.SuspendElementLayout();
			this.SuspendLayout();
			// 
			// checkScalePanel1
			// 
			this.checkScalePanel1.AllowedScrollDirection = Resco.UIElements.ScrollDirection.Vertical;
			this.checkScalePanel1.BorderColor = System.Drawing.Color.Black;
			this.checkScalePanel1.BorderThickness = 1;
			this.checkScalePanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 100, 630, 375);
			this.checkScalePanel1.Name = "checkScalePanel1";
			this.checkScalePanel1.Padding = new Resco.UIElements.Thickness(3);
			this.checkScalePanel1.RoundedCornerRadius = 10;
			this.checkScalePanel1.TitleLabel = "Sum settings";
			// 
			// uiElementPanelControl1
			// 
			this.uiElementPanelControl1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.Vertical);
			this.uiElementPanelControl1.Children.Add(this.checkScalePanel1);
			this.uiElementPanelControl1.Children.Add(this.uiUniformGrid1);
			resources.ApplyResources(this.uiElementPanelControl1, "uiElementPanelControl1");
			this.uiElementPanelControl1.Name = "uiElementPanelControl1";
			// 
			// uiUniformGrid1
			// 
			this.uiUniformGrid1.Children.Add(this.pBtnCancel);
			this.uiUniformGrid1.Children.Add(this.pBtnConfirm);
			this.uiUniformGrid1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 0, 0, 0, 0, 640, 96);
			this.uiUniformGrid1.Name = "uiUniformGrid1";
			this.uiUniformGrid1.Rows = 1;
			this.uiUniformGrid1.TabIndex = 1;
			// 
			// pBtnCancel
			// 
			this.pBtnCancel.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
			this.pBtnCancel.BorderColor = System.Drawing.Color.LemonChiffon;
			resources.ApplyResources(this.pBtnCancel, "pBtnCancel");
			this.pBtnCancel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.pBtnCancel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 310, 86);
			this.pBtnCancel.Name = "pBtnCancel";
			this.pBtnCancel.RoundedCornerRadius = 10;
			this.pBtnCancel.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnCancel_Click);
			// 
			// pBtnConfirm
			// 
			this.pBtnConfirm.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Turquoise, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
			this.pBtnConfirm.BorderColor = System.Drawing.Color.Turquoise;
			resources.ApplyResources(this.pBtnConfirm, "pBtnConfirm");
			this.pBtnConfirm.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.pBtnConfirm.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 310, 86);
			this.pBtnConfirm.Name = "pBtnConfirm";
			this.pBtnConfirm.RoundedCornerRadius = 10;
			this.pBtnConfirm.TabIndex = 1;
			this.pBtnConfirm.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnConfirm_Click);
			// 
			// SumSettingForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			resources.ApplyResources(this, "$this");
			this.ControlBox = false;
			this.Controls.Add(this.uiElementPanelControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SumSettingForm";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.checkScalePanel1.ResumeLayout();
			this.uiElementPanelControl1.ResumeElementLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private CbScaleConfiguration.Panel.CheckScalePanel checkScalePanel1;
		private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
		private Resco.UIElements.UIUniformGrid uiUniformGrid1;
		private Resco.UIElements.UIButton pBtnCancel;
		private Resco.UIElements.UIButton pBtnConfirm;
	}
}
