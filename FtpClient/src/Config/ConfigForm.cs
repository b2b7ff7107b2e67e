/*
 * Full-screen form for editing the stored configuration. On load it takes a Config from the
 * Manager singleton, opens an edit on it and binds it to the panel. Close cancels that edit, while
 * Save and exit has the Manager save the object and then ends the edit. Either way, errors are
 * logged and the form closes.
 */
namespace FtpClient.Config
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Resco.UIElements;
	using AdvUIControls;
	using Log;
	using DesignPatterns;

	internal class ConfigForm : Form
	{
		#region Private Data
			private System.ComponentModel.IContainer components = null;
			private AdvUIElementPanelControl uiElementPanelControl;
		private Resco.UIElements.UIGridPanel uiGridPanelBack;
		private ConfigPanel configPanel;
		private AdvUIControls.AdvUILabel uiLabelCaption;
		private Resco.UIElements.UIUniformGrid uiUniformGrid;
		private AdvUIControls.AdvUIButton uiButtonClose;
		private AdvUIControls.AdvUIButton uiButtonSaveAndExit;
		private Config pConfig;

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Additional Methods
		#region CF Layout
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ConfigForm));
			this.uiElementPanelControl = new AdvUIControls.AdvUIElementPanelControl();
			this.uiGridPanelBack = new Resco.UIElements.UIGridPanel();
			this.configPanel = new FtpClient.Config.ConfigPanel();
			this.uiLabelCaption = new AdvUIControls.AdvUILabel();
			this.uiUniformGrid = new Resco.UIElements.UIUniformGrid();
			this.uiButtonClose = new AdvUIControls.AdvUIButton();
			this.uiButtonSaveAndExit = new AdvUIControls.AdvUIButton();
			this.uiElementPanelControl.SuspendElementLayout();
			this.configPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// uiElementPanelControl
			// 
			this.uiElementPanelControl.AutoColors = true;
			this.uiElementPanelControl.BackgroundImageLayout = Resco.UIElements.ImageLayout.Stretch;
			this.uiElementPanelControl.Children.Add(this.uiGridPanelBack);
			this.uiElementPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uiElementPanelControl.Name = "uiElementPanelControl";
			this.uiElementPanelControl.Size = new System.Drawing.Size(640, 480);
			// 
			// uiGridPanelBack
			// 
			this.uiGridPanelBack.Children.Add(this.configPanel, 0, 1);
			this.uiGridPanelBack.Children.Add(this.uiLabelCaption, 0, 0);
			this.uiGridPanelBack.Children.Add(this.uiUniformGrid, 0, 2);
			this.uiGridPanelBack.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
			this.uiGridPanelBack.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 480);
			this.uiGridPanelBack.Name = "uiGridPanelBack";
			this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(40, Resco.UIElements.GridLineValueType.Pixel, true));
			this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
			this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(70, Resco.UIElements.GridLineValueType.Pixel, true));
			// 
			// configPanel
			// 
			this.configPanel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 370);
			this.configPanel.Name = "configPanel";
			// 
			// uiLabelCaption
			// 
			this.uiLabelCaption.AutoColors = true;
			this.uiLabelCaption.AutoSize = false;
			this.uiLabelCaption.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.uiLabelCaption.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 630, 30);
			this.uiLabelCaption.Name = "uiLabelCaption";
			this.uiLabelCaption.RoundedCornerRadius = 10;
			this.uiLabelCaption.TabIndex = 1;
			this.uiLabelCaption.Text = "Ftp client configuration";
			this.uiLabelCaption.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
			// 
			// uiUniformGrid
			// 
			this.uiUniformGrid.BorderColor = System.Drawing.Color.Black;
			this.uiUniformGrid.BorderThickness = 1;
			this.uiUniformGrid.Children.Add(this.uiButtonClose);
			this.uiUniformGrid.Children.Add(this.uiButtonSaveAndExit);
			this.uiUniformGrid.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 630, 60);
			this.uiUniformGrid.Name = "uiUniformGrid";
			this.uiUniformGrid.Padding = new Resco.UIElements.Thickness(3);
			this.uiUniformGrid.RoundedCornerRadius = 10;
			this.uiUniformGrid.Rows = 1;
			this.uiUniformGrid.TabIndex = 2;
			// 
			// uiButtonClose
			// 
			this.uiButtonClose.AutoColors = true;
			this.uiButtonClose.BorderColor = System.Drawing.Color.Black;
			this.uiButtonClose.BorderThickness = 0;
			this.uiButtonClose.DisabledBackground.BorderThickness = 0;
			this.uiButtonClose.Font = new System.Drawing.Font("Tahoma", 16F);
			this.uiButtonClose.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.uiButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonClose.Image")));
			this.uiButtonClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.uiButtonClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 52);
			this.uiButtonClose.Name = "uiButtonClose";
			this.uiButtonClose.RoundedCornerRadius = 10;
			this.uiButtonClose.Text = "Close";
			this.uiButtonClose.TextImageSpacing = 5;
			this.uiButtonClose.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonClose_Click);
			// 
			// uiButtonSaveAndExit
			// 
			this.uiButtonSaveAndExit.AutoColors = true;
			this.uiButtonSaveAndExit.BorderColor = System.Drawing.Color.Black;
			this.uiButtonSaveAndExit.BorderThickness = 0;
			this.uiButtonSaveAndExit.DisabledBackground.BorderThickness = 0;
			this.uiButtonSaveAndExit.Font = new System.Drawing.Font("Tahoma", 16F);
			this.uiButtonSaveAndExit.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.uiButtonSaveAndExit.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonSaveAndExit.Image")));
			this.uiButtonSaveAndExit.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.uiButtonSaveAndExit.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 52);
			this.uiButtonSaveAndExit.Name = "uiButtonSaveAndExit";
			this.uiButtonSaveAndExit.RoundedCornerRadius = 10;
			this.uiButtonSaveAndExit.TabIndex = 1;
			this.uiButtonSaveAndExit.Text = "Save and exit";
			this.uiButtonSaveAndExit.TextImageSpacing = 5;
			this.uiButtonSaveAndExit.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonSaveAndExit_Click);
			// 
			// ConfigForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.ControlBox = false;
			this.Controls.Add(this.uiElementPanelControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "ConfigForm";
			this.Text = "ConfigForm";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.form_Load);
			this.uiElementPanelControl.ResumeElementLayout(false);
			this.configPanel.ResumeLayout();
			this.ResumeLayout(false);

		}
		#endregion


		#endregion
		#region Construction/Destruction
		public ConfigForm()
		{
			InitializeComponent();
			// Runs after InitializeComponent so the localized texts replace the designer's fixed
			// texts.
			InitResources();
		}
		#endregion

		#region Initialization
		private void InitResources()
		{
			uiButtonClose.Text = Localization.Resource.uiButtonClose;
			uiButtonSaveAndExit.Text = Localization.Resource.uiButtonSaveAndExit;
			uiLabelCaption.Text = Localization.Resource.uiLabelCaption;
		}
		#endregion

		#region Event Handling
		private void form_Load(object sender, System.EventArgs e)
		{
			pConfig = Singleton<Manager>.Instance.Load();
			// The edit is opened before binding, so every change made through the panel falls
			// inside it.
			pConfig.BeginEdit();
			configPanel.DataContext = pConfig;
			configPanel.Keyboard = new AdvKeyboard(this);
		}
		#endregion
		#region Buttons
		private void uiButtonClose_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			try
			{
				// pConfig is still null if the form was never loaded or if Load threw before the
				// assignment.
				if (pConfig != null)
				{
					pConfig.CancelEdit();
				}
			}
			catch (Exception ex)
			{
				LogFile.ReportError(ex);
			}
			Close();
		}

		private void uiButtonSaveAndExit_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			try
			{
				if (pConfig != null)
				{
					// Save runs before EndEdit, so if Save throws, EndEdit is skipped, the error
					// is logged and the form still closes.
					Singleton<Manager>.Instance.Save(pConfig);
					pConfig.EndEdit();
				}
			}
			catch (Exception ex)
			{
				LogFile.ReportError(ex);
			}
			Close();
		}
		#endregion
	}
}
