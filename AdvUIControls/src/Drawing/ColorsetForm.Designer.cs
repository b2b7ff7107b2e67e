using System.Resources;
using Resco.Drawing;
using Resco.UIElements;
using System.Drawing;

namespace AdvUIControls.Drawing
{
	partial class ColorsetForm
	{
		private System.ComponentModel.IContainer components;
		private AdvUIElementPanelControl uiElementPanelControl;
		private AdvUICaption uiLabelCaption;
		private AdvUIOptionView uiOptionView;
		private OptionSection colorsetSection;
		private UIUniformGrid uiUniformGrid;
		private AdvUIButton uiButtonBack;
		private AdvUIButton uiButtonSaveExit;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
				this.components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(global::AdvUIControls.Drawing.ColorsetForm));
			this.uiElementPanelControl = new AdvUIElementPanelControl();
			this.uiLabelCaption = new AdvUICaption();
			this.uiOptionView = new AdvUIOptionView();
			this.colorsetSection = new global::Resco.UIElements.OptionSection();
			this.uiUniformGrid = new global::Resco.UIElements.UIUniformGrid();
			this.uiButtonBack = new AdvUIButton();
			this.uiButtonSaveExit = new AdvUIButton();
			this.uiElementPanelControl.SuspendElementLayout();
			base.SuspendLayout();
			this.uiElementPanelControl.AutoColors = true;
			this.uiElementPanelControl.BackgroundImageLayout = global::Resco.UIElements.ImageLayout.ZoomBiggerSide;
			this.uiElementPanelControl.Children.Add(this.uiLabelCaption);
			this.uiElementPanelControl.Children.Add(this.uiOptionView);
			this.uiElementPanelControl.Children.Add(this.uiUniformGrid);
			this.uiElementPanelControl.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.uiElementPanelControl.Name = "uiElementPanelControl";
			this.uiElementPanelControl.Size = new global::System.Drawing.Size(640, 480);
			this.uiLabelCaption.AutoColors = true;
			this.uiLabelCaption.AutoSize = false;
			this.uiLabelCaption.Font = new global::System.Drawing.Font("Tahoma", 16f, global::System.Drawing.FontStyle.Bold);
			this.uiLabelCaption.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Stretch, global::Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 30);
			this.uiLabelCaption.Name = "uiLabelCaption";
			this.uiLabelCaption.RoundedCornerRadius = 10;
			this.uiLabelCaption.TabIndex = 2;
			this.uiLabelCaption.Text = "Themes";
			this.uiLabelCaption.TextAlignment = global::Resco.Drawing.Alignment.LeftBaseline;
			this.uiLabelCaption.TextPadding = new global::Resco.UIElements.Thickness(5, 0, 0, 0);
			this.uiOptionView.AutoColors = true;
			this.uiOptionView.Font = new global::System.Drawing.Font("Tahoma", 12f, global::System.Drawing.FontStyle.Bold);
			this.uiOptionView.ForeColor = global::System.Drawing.Color.FromArgb(0, 0, 0);
			this.uiOptionView.HeaderFont = new global::System.Drawing.Font("Tahoma", 16f, global::System.Drawing.FontStyle.Regular);
			this.uiOptionView.LabelForeColor = global::System.Drawing.Color.FromArgb(120, 120, 120);
			this.uiOptionView.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Stretch, global::Resco.UIElements.VAlignment.Stretch, 5, 40, 5, 70, 630, 370);
			this.uiOptionView.Name = "uiOptionView";
			this.uiOptionView.Padding = new global::Resco.UIElements.Thickness(3);
			this.uiOptionView.RoundedCornerRadius = 10;
			this.uiOptionView.RowHeight = 50;
			this.uiOptionView.Sections.Add(this.colorsetSection);
			this.uiOptionView.SelectedForeColor = global::System.Drawing.Color.FromArgb(0, 0, 0);
			this.uiOptionView.SelectedRowColor = global::System.Drawing.Color.Transparent;
			this.uiOptionView.TabIndex = 3;
			this.uiOptionView.ItemChanged += new global::Resco.UIElements.UIOptionActionEventArgsHandler(this.uiOptionView_ItemChanged);
			this.colorsetSection.Name = "colorsetSection";
			this.uiUniformGrid.BorderColor = global::System.Drawing.Color.Black;
			this.uiUniformGrid.BorderThickness = 1;
			this.uiUniformGrid.Children.Add(this.uiButtonBack);
			this.uiUniformGrid.Children.Add(this.uiButtonSaveExit);
			this.uiUniformGrid.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Stretch, global::Resco.UIElements.VAlignment.Bottom, 5, 5, 5, 5, 630, 60);
			this.uiUniformGrid.Name = "uiUniformGrid";
			this.uiUniformGrid.Padding = new global::Resco.UIElements.Thickness(3);
			this.uiUniformGrid.RoundedCornerRadius = 10;
			this.uiUniformGrid.Rows = 1;
			this.uiUniformGrid.TabIndex = 4;
			this.uiButtonBack.AutoColors = true;
			this.uiButtonBack.BorderColor = global::System.Drawing.Color.Black;
			this.uiButtonBack.BorderThickness = 0;
			this.uiButtonBack.DisabledBackground.BorderThickness = 0;
			this.uiButtonBack.Font = new global::System.Drawing.Font("Tahoma", 16f, global::System.Drawing.FontStyle.Regular);
			this.uiButtonBack.ForeColor = global::System.Drawing.Color.FromArgb(0, 0, 0);
			this.uiButtonBack.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("uiButtonBack.Image");
			this.uiButtonBack.ImageTransparentColor = global::System.Drawing.Color.Fuchsia;
			this.uiButtonBack.IsFocusable = false;
			this.uiButtonBack.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Stretch, global::Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 52);
			this.uiButtonBack.Name = "uiButtonBack";
			this.uiButtonBack.RoundedCornerRadius = 10;
			this.uiButtonBack.TabIndex = 1;
			this.uiButtonBack.Text = "Close";
			this.uiButtonBack.TextImageSpacing = 5;
			this.uiButtonBack.Click += new global::Resco.UIElements.UIMouseEventHandler(this.uiButtonBack_Click);
			this.uiButtonSaveExit.AutoColors = true;
			this.uiButtonSaveExit.BorderColor = global::System.Drawing.Color.Black;
			this.uiButtonSaveExit.BorderThickness = 0;
			this.uiButtonSaveExit.DisabledBackground.BorderThickness = 0;
			this.uiButtonSaveExit.Font = new global::System.Drawing.Font("Tahoma", 16f, global::System.Drawing.FontStyle.Regular);
			this.uiButtonSaveExit.ForeColor = global::System.Drawing.Color.FromArgb(0, 0, 0);
			this.uiButtonSaveExit.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("uiButtonSaveExit.Image");
			this.uiButtonSaveExit.ImageAlignment = global::Resco.Drawing.Alignment.MiddleRight;
			this.uiButtonSaveExit.ImageTransparentColor = global::System.Drawing.Color.Fuchsia;
			this.uiButtonSaveExit.IsFocusable = false;
			this.uiButtonSaveExit.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Stretch, global::Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 52);
			this.uiButtonSaveExit.Name = "uiButtonSaveExit";
			this.uiButtonSaveExit.RoundedCornerRadius = 10;
			this.uiButtonSaveExit.TabIndex = 1;
			this.uiButtonSaveExit.Text = "Save and exit";
			this.uiButtonSaveExit.TextImageSpacing = 5;
			this.uiButtonSaveExit.Click += new global::Resco.UIElements.UIMouseEventHandler(this.uiButtonSaveExit_Click);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
			base.AutoScroll = true;
			base.ClientSize = new global::System.Drawing.Size(640, 480);
			base.ControlBox = false;
			base.Controls.Add(this.uiElementPanelControl);
			base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
			base.Name = "ColorsetForm";
			this.Text = "Themes";
			base.WindowState = global::System.Windows.Forms.FormWindowState.Maximized;
			this.uiElementPanelControl.ResumeElementLayout(false);
			base.ResumeLayout(false);
		}
	}
}
