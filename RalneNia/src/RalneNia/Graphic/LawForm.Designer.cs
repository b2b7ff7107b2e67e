using System;
using System.Windows.Forms;
using Resco.UIElements;
using Resco.UIElements.Controls;
using AdvUIControls;

namespace RalneNia.Graphic
{
	partial class LawForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LawForm));
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.uiUniformGrid1 = new Resco.UIElements.UIUniformGrid();
            this.pBtnSoftware = new Resco.UIElements.UIButton();
            this.pBtnCancel = new Resco.UIElements.UIButton();
            this.pBtnConfirm = new Resco.UIElements.UIButton();
            this.pUiSeal = new RalneNia.Graphic.UISeal();
            this.pOptionView = new Resco.UIElements.UIOptionView();
            this.pOptSectionLaw = new Resco.UIElements.OptionSection();
            this.pRadioNotApproved = new Resco.UIElements.OptionRadioBox();
            this.pRadioEurope = new Resco.UIElements.OptionRadioBox();
            this.pRadioInational = new Resco.UIElements.OptionRadioBox();
            this.pRadioUSA = new Resco.UIElements.OptionRadioBox();
            this.pOptSectionSeal = new Resco.UIElements.OptionSection();
            this.pRadioHW = new Resco.UIElements.OptionRadioBox();
            this.pRadioSW = new Resco.UIElements.OptionRadioBox();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.pUiSeal.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.uiElementPanelControl1.Children.Add(this.uiUniformGrid1);
            this.uiElementPanelControl1.Children.Add(this.pOptionView);
            resources.ApplyResources(this.uiElementPanelControl1, "uiElementPanelControl1");
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            // 
            // uiUniformGrid1
            // 
            this.uiUniformGrid1.Children.Add(this.pBtnSoftware);
            this.uiUniformGrid1.Children.Add(this.pBtnCancel);
            this.uiUniformGrid1.Children.Add(this.pBtnConfirm);
            this.uiUniformGrid1.Children.Add(this.pUiSeal);
            this.uiUniformGrid1.Columns = 4;
            this.uiUniformGrid1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 0, 384, 0, 0, 640, 95);
            this.uiUniformGrid1.Name = "uiUniformGrid1";
            this.uiUniformGrid1.Rows = 1;
            this.uiUniformGrid1.TabIndex = 1;
            // 
            // pBtnSoftware
            // 
            this.pBtnSoftware.BackColor = System.Drawing.Color.LightGray;
            this.pBtnSoftware.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Turquoise, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.WhiteSmoke, 50, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.pBtnSoftware.BorderColor = System.Drawing.Color.Turquoise;
            resources.ApplyResources(this.pBtnSoftware, "pBtnSoftware");
            this.pBtnSoftware.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnSoftware.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 150, 85);
            this.pBtnSoftware.Name = "pBtnSoftware";
            this.pBtnSoftware.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, 50, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.pBtnSoftware.RoundedCornerRadius = 10;
            this.pBtnSoftware.TabIndex = 1;
            this.pBtnSoftware.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnSoftware_Click);
            // 
            // pBtnCancel
            // 
            this.pBtnCancel.BackColor = System.Drawing.Color.LightGray;
            this.pBtnCancel.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.pBtnCancel.BorderColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.pBtnCancel, "pBtnCancel");
            this.pBtnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnCancel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 150, 85);
            this.pBtnCancel.Name = "pBtnCancel";
            this.pBtnCancel.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, 50, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.pBtnCancel.RoundedCornerRadius = 10;
            this.pBtnCancel.TabIndex = 2;
            this.pBtnCancel.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnCancel_Click);
            // 
            // pBtnConfirm
            // 
            this.pBtnConfirm.BackColor = System.Drawing.Color.LightGray;
            this.pBtnConfirm.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Turquoise, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.pBtnConfirm.BorderColor = System.Drawing.Color.Turquoise;
            resources.ApplyResources(this.pBtnConfirm, "pBtnConfirm");
            this.pBtnConfirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnConfirm.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 150, 85);
            this.pBtnConfirm.Name = "pBtnConfirm";
            this.pBtnConfirm.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, 50, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.pBtnConfirm.RoundedCornerRadius = 10;
            this.pBtnConfirm.TabIndex = 1;
            this.pBtnConfirm.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnConfirm_Click);
            // 
            // pUiSeal
            // 
            this.pUiSeal.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 160, 95);
            this.pUiSeal.Name = "pUiSeal";
            this.pUiSeal.TabIndex = 3;
            // 
            // pOptionView
            // 
            this.pOptionView.AllowedScrollDirection = Resco.UIElements.ScrollDirection.None;
            this.pOptionView.BorderColor = System.Drawing.Color.Black;
            this.pOptionView.BorderThickness = 1;
            resources.ApplyResources(this.pOptionView, "pOptionView");
            this.pOptionView.ForeColor = System.Drawing.Color.Black;
            this.pOptionView.HeaderFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.pOptionView.HeaderForeColor = System.Drawing.Color.Black;
            this.pOptionView.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 95, 630, 380);
            this.pOptionView.Name = "pOptionView";
            this.pOptionView.Padding = new Resco.UIElements.Thickness(3);
            this.pOptionView.RoundedCornerRadius = 10;
            this.pOptionView.RowColor = System.Drawing.Color.WhiteSmoke;
            this.pOptionView.RowHeight = 50;
            this.pOptionView.Sections.Add(this.pOptSectionLaw);
            this.pOptionView.Sections.Add(this.pOptSectionSeal);
            this.pOptionView.SelectedForeColor = System.Drawing.Color.Black;
            this.pOptionView.TabIndex = 2;
            this.pOptionView.ItemChanged += new Resco.UIElements.UIOptionActionEventArgsHandler(this.pOptionView_ItemChanged);
            // 
            // pOptSectionLaw
            // 
            this.pOptSectionLaw.Items.Add(this.pRadioNotApproved);
            this.pOptSectionLaw.Items.Add(this.pRadioEurope);
            this.pOptSectionLaw.Items.Add(this.pRadioInational);
            this.pOptSectionLaw.Items.Add(this.pRadioUSA);
            this.pOptSectionLaw.Name = "pOptSectionLaw";
            this.pOptSectionLaw.Spacing = 5;
            this.pOptSectionLaw.Text = "Law";
            this.pOptSectionLaw.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // pRadioNotApproved
            // 
            this.pRadioNotApproved.Name = "pRadioNotApproved";
            this.pRadioNotApproved.Text = "Not Approved";
            // 
            // pRadioEurope
            // 
            this.pRadioEurope.Name = "pRadioEurope";
            this.pRadioEurope.Text = "Europe";
            // 
            // pRadioInational
            // 
            this.pRadioInational.Name = "pRadioInational";
            this.pRadioInational.Text = "International";
            // 
            // pRadioUSA
            // 
            this.pRadioUSA.Name = "pRadioUSA";
            this.pRadioUSA.Text = "USA";
            // 
            // pOptSectionSeal
            // 
            this.pOptSectionSeal.Items.Add(this.pRadioHW);
            this.pOptSectionSeal.Items.Add(this.pRadioSW);
            this.pOptSectionSeal.Name = "pOptSectionSeal";
            this.pOptSectionSeal.Spacing = 5;
            this.pOptSectionSeal.Text = "Seal Type";
            this.pOptSectionSeal.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // pRadioHW
            // 
            this.pRadioHW.Name = "pRadioHW";
            this.pRadioHW.Text = "Hardware";
            // 
            // pRadioSW
            // 
            this.pRadioSW.Name = "pRadioSW";
            this.pRadioSW.Text = "Software";
            // 
            // uiTextBoxButton1
            // 
            this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.Settings;
            this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.BorderThickness = 0;
            this.uiTextBoxButton1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 18, 18);
            this.uiTextBoxButton1.Name = "uiTextBoxButton1";
            this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.Information;
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.Always;
            // 
            // LawForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LawForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closed += new System.EventHandler(this.LawForm_Closed);
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.pUiSeal.ResumeLayout();
            this.ResumeLayout(false);

		}

		#endregion

		private UIElementPanelControl uiElementPanelControl1;
		private UITextBoxButton uiTextBoxButton1;
		private UIUniformGrid uiUniformGrid1;
		private UIButton pBtnCancel;
		private UIButton pBtnConfirm;

		private UIOptionView pOptionView;
		private OptionSection pOptSectionLaw;
		private OptionRadioBox pRadioNotApproved;
		private OptionRadioBox pRadioEurope;
		private OptionRadioBox pRadioInational;
		private OptionRadioBox pRadioUSA;

		private OptionSection pOptSectionSeal;
		private OptionRadioBox pRadioHW;
		private OptionRadioBox pRadioSW;
		private UIButton pBtnSoftware;
        private UISeal pUiSeal;


	}
}
