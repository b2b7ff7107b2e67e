namespace ManagedFramework.SysManagers.LogManager
{
	internal partial class UILogForm
	{
		private System.ComponentModel.IContainer components;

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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UILogForm));
			this.uiElementPanelControl = new AdvUIControls.AdvUIElementPanelControl();
			this.uiButtonBack = new AccessLvl.AdvUIButton();
			this.uiTabPanel = new AdvUIControls.AdvUITabPanel();
			this.uiTabPageMF = new Resco.UIElements.UITabPage();
			this.uiTextBoxMF = new Resco.UIElements.UITextBox();
			this.uiTabPageNF = new Resco.UIElements.UITabPage();
			this.uiTextBoxNF = new Resco.UIElements.UITextBox();
			this.uiUniformGrid = new Resco.UIElements.UIUniformGrid();
			this.uiButtonRefreshLog = new AccessLvl.AdvUIButton();
			this.uiButtonResetLog = new AccessLvl.AdvUIButton();
			this.uiButtonExportLog = new AccessLvl.AdvUIButton();
			this.uiFolderList = new AdvUIControls.UIFolderList();
			this.uiElementPanelControl.SuspendElementLayout();
			this.uiFolderList.SuspendLayout();
			this.SuspendLayout();
			// 
			// uiElementPanelControl
			// 
			this.uiElementPanelControl.AutoColors = true;
			this.uiElementPanelControl.BackgroundImageLayout = Resco.UIElements.ImageLayout.Stretch;
			this.uiElementPanelControl.Children.Add(this.uiButtonBack);
			this.uiElementPanelControl.Children.Add(this.uiTabPanel);
			this.uiElementPanelControl.Children.Add(this.uiUniformGrid);
			this.uiElementPanelControl.Children.Add(this.uiFolderList);
			this.uiElementPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uiElementPanelControl.Name = "uiElementPanelControl";
			this.uiElementPanelControl.Size = new System.Drawing.Size(640, 480);
			// 
			// uiButtonBack
			// 
			this.uiButtonBack.AutoColors = true;
			this.uiButtonBack.BorderThickness = 0;
			this.uiButtonBack.DisabledBackground.BorderThickness = 0;
			this.uiButtonBack.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.uiButtonBack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.uiButtonBack.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonBack.Image")));
			this.uiButtonBack.ImageTransparentColor = System.Drawing.Color.White;
			this.uiButtonBack.IsFocusable = false;
			this.uiButtonBack.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Stretch, 5, 5, 0, 5, 80, 470);
			this.uiButtonBack.Name = "uiButtonBack";
			this.uiButtonBack.Padding = new Resco.UIElements.Thickness(3);
			this.uiButtonBack.RoundedCornerRadius = 10;
			this.uiButtonBack.TabIndex = 4;
			this.uiButtonBack.Text = "Back";
			this.uiButtonBack.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
			this.uiButtonBack.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonBack_Click);
			// 
			// uiTabPanel
			// 
			this.uiTabPanel.BackColor = System.Drawing.Color.Transparent;
			this.uiTabPanel.BackgroundImageLayout = Resco.UIElements.ImageLayout.Tile;
			this.uiTabPanel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 90, 83, 132, 10, 418, 387);
			this.uiTabPanel.Name = "uiTabPanel";
			this.uiTabPanel.TabIndex = 2;
			this.uiTabPanel.TabPages.Add(this.uiTabPageMF);
			this.uiTabPanel.TabPages.Add(this.uiTabPageNF);
			this.uiTabPanel.TabPagesAnimationDuration = 300;
			this.uiTabPanel.TabPagesSize = 100;
			this.uiTabPanel.Toolbar.BackColor = System.Drawing.Color.Black;
			this.uiTabPanel.Toolbar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, 50, 50, Resco.Drawing.FillDirection.Vertical);
			this.uiTabPanel.Toolbar.BorderColor = System.Drawing.Color.Black;
			this.uiTabPanel.Toolbar.BorderThickness = 0;
			this.uiTabPanel.Toolbar.ButtonSize = 100;
			this.uiTabPanel.Toolbar.ItemTemplate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uiTabPanel.Toolbar.ItemTemplate.BackgroundImage")));
			this.uiTabPanel.Toolbar.ItemTemplate.BackgroundImageLayout = Resco.UIElements.ImageLayout.Center;
			this.uiTabPanel.Toolbar.ItemTemplate.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
			this.uiTabPanel.Toolbar.ItemTemplate.ImageTransparentColor = System.Drawing.Color.White;
			this.uiTabPanel.Toolbar.ItemTemplate.PressedBackground.Image = ((System.Drawing.Image)(resources.GetObject("uiTabPanel.Toolbar.ItemTemplate.PressedBackground.Image")));
			this.uiTabPanel.Toolbar.ItemTemplate.PressedText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.uiTabPanel.Toolbar.ItemTemplate.PressedText.ForeColor = System.Drawing.Color.DarkBlue;
			this.uiTabPanel.SelectedIndexChanged += new System.EventHandler(this.uiTabPanel_SelectedIndexChanged);
			// 
			// uiTabPageMF
			// 
			this.uiTabPageMF.BackgroundImageLayout = Resco.UIElements.ImageLayout.Center;
			this.uiTabPageMF.Children.Add(this.uiTextBoxMF);
			this.uiTabPageMF.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.uiTabPageMF.Name = "uiTabPageMF";
			this.uiTabPageMF.Text = "MF log";
			this.uiTabPageMF.ToolbarItem.Image = ((System.Drawing.Image)(resources.GetObject("uiTabPageMF.ToolbarItem.Image")));
			this.uiTabPageMF.ToolbarItem.ImageTransparentColor = System.Drawing.Color.White;
			// 
			// uiTextBoxMF
			// 
			this.uiTextBoxMF.BackColor = System.Drawing.Color.Transparent;
			this.uiTextBoxMF.BorderColor = System.Drawing.Color.DarkBlue;
			this.uiTextBoxMF.BorderThickness = 2;
			this.uiTextBoxMF.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.uiTextBoxMF.ForeColor = System.Drawing.Color.DarkBlue;
			this.uiTextBoxMF.IsFocusable = false;
			this.uiTextBoxMF.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 9, 418, 278);
			this.uiTextBoxMF.Multiline = true;
			this.uiTextBoxMF.Name = "uiTextBoxMF";
			this.uiTextBoxMF.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
			this.uiTextBoxMF.ReadOnly = true;
			this.uiTextBoxMF.RoundedCornerRadius = 10;
			// 
			// uiTabPageNF
			// 
			this.uiTabPageNF.BackgroundImageLayout = Resco.UIElements.ImageLayout.Center;
			this.uiTabPageNF.Children.Add(this.uiTextBoxNF);
			this.uiTabPageNF.Name = "uiTabPageNF";
			this.uiTabPageNF.Text = "NF log";
			this.uiTabPageNF.ToolbarItem.Image = ((System.Drawing.Image)(resources.GetObject("uiTabPageNF.ToolbarItem.Image")));
			this.uiTabPageNF.ToolbarItem.ImageTransparentColor = System.Drawing.Color.White;
			// 
			// uiTextBoxNF
			// 
			this.uiTextBoxNF.BackColor = System.Drawing.Color.Transparent;
			this.uiTextBoxNF.BorderColor = System.Drawing.Color.DarkBlue;
			this.uiTextBoxNF.BorderThickness = 2;
			this.uiTextBoxNF.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.uiTextBoxNF.ForeColor = System.Drawing.Color.DarkBlue;
			this.uiTextBoxNF.IsFocusable = false;
			this.uiTextBoxNF.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 5, 0, 4, 418, 278);
			this.uiTextBoxNF.Multiline = true;
			this.uiTextBoxNF.Name = "uiTextBoxNF";
			this.uiTextBoxNF.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
			this.uiTextBoxNF.ReadOnly = true;
			this.uiTextBoxNF.RoundedCornerRadius = 10;
			// 
			// uiUniformGrid
			// 
			this.uiUniformGrid.Children.Add(this.uiButtonRefreshLog);
			this.uiUniformGrid.Children.Add(this.uiButtonResetLog);
			this.uiUniformGrid.Children.Add(this.uiButtonExportLog);
			this.uiUniformGrid.Columns = 3;
			this.uiUniformGrid.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 90, 5, 132, 0, 418, 78);
			this.uiUniformGrid.Name = "uiUniformGrid";
			this.uiUniformGrid.Rows = 1;
			this.uiUniformGrid.TabIndex = 5;
			// 
			// uiButtonRefreshLog
			// 
			this.uiButtonRefreshLog.AutoColors = true;
			this.uiButtonRefreshLog.BorderThickness = 0;
			this.uiButtonRefreshLog.DisabledBackground.BorderThickness = 0;
			this.uiButtonRefreshLog.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.uiButtonRefreshLog.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.uiButtonRefreshLog.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonRefreshLog.Image")));
			this.uiButtonRefreshLog.ImageTransparentColor = System.Drawing.Color.White;
			this.uiButtonRefreshLog.IsFocusable = false;
			this.uiButtonRefreshLog.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 139, 78);
			this.uiButtonRefreshLog.Name = "uiButtonRefreshLog";
			this.uiButtonRefreshLog.Padding = new Resco.UIElements.Thickness(3);
			this.uiButtonRefreshLog.RoundedCornerRadius = 10;
			this.uiButtonRefreshLog.TabIndex = 4;
			this.uiButtonRefreshLog.Text = "Refresh log";
			this.uiButtonRefreshLog.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
			this.uiButtonRefreshLog.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonRefreshLog_Click);
			// 
			// uiButtonResetLog
			// 
			this.uiButtonResetLog.AutoColors = true;
			this.uiButtonResetLog.BorderThickness = 0;
			this.uiButtonResetLog.DisabledBackground.BorderThickness = 0;
			this.uiButtonResetLog.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.uiButtonResetLog.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.uiButtonResetLog.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonResetLog.Image")));
			this.uiButtonResetLog.ImageTransparentColor = System.Drawing.Color.White;
			this.uiButtonResetLog.IsFocusable = false;
			this.uiButtonResetLog.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 139, 78);
			this.uiButtonResetLog.Name = "uiButtonResetLog";
			this.uiButtonResetLog.Padding = new Resco.UIElements.Thickness(3);
			this.uiButtonResetLog.RoundedCornerRadius = 10;
			this.uiButtonResetLog.TabIndex = 4;
			this.uiButtonResetLog.Text = "Reset log";
			this.uiButtonResetLog.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
			this.uiButtonResetLog.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonResetLog_Click);
			// 
			// uiButtonExportLog
			// 
			this.uiButtonExportLog.AutoColors = true;
			this.uiButtonExportLog.BorderThickness = 0;
			this.uiButtonExportLog.DisabledBackground.BorderThickness = 0;
			this.uiButtonExportLog.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.uiButtonExportLog.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.uiButtonExportLog.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonExportLog.Image")));
			this.uiButtonExportLog.ImageTransparentColor = System.Drawing.Color.White;
			this.uiButtonExportLog.IsFocusable = false;
			this.uiButtonExportLog.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 139, 78);
			this.uiButtonExportLog.Name = "uiButtonExportLog";
			this.uiButtonExportLog.Padding = new Resco.UIElements.Thickness(3);
			this.uiButtonExportLog.RoundedCornerRadius = 10;
			this.uiButtonExportLog.TabIndex = 4;
			this.uiButtonExportLog.Text = "Export";
			this.uiButtonExportLog.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
			this.uiButtonExportLog.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonExportLog_Click);
			// 
			// uiFolderList
			// 
			this.uiFolderList.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Stretch, 0, 5, 5, 10, 127, 465);
			this.uiFolderList.Name = "uiFolderList";
			this.uiFolderList.TabIndex = 6;
			// 
			// UILogForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.ControlBox = false;
			this.Controls.Add(this.uiElementPanelControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "UILogForm";
			this.Text = "UILogForm";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.uiElementPanelControl.ResumeElementLayout(false);
			this.uiFolderList.ResumeLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private AdvUIControls.AdvUIElementPanelControl uiElementPanelControl;
		private AccessLvl.AdvUIButton uiButtonBack;
		private AdvUIControls.AdvUITabPanel uiTabPanel;
		private Resco.UIElements.UITabPage uiTabPageMF;
		private Resco.UIElements.UITabPage uiTabPageNF;
		private Resco.UIElements.UITextBox uiTextBoxMF;
		private Resco.UIElements.UIUniformGrid uiUniformGrid;
		private AccessLvl.AdvUIButton uiButtonRefreshLog;
		private AccessLvl.AdvUIButton uiButtonResetLog;
		private AccessLvl.AdvUIButton uiButtonExportLog;
		private Resco.UIElements.UITextBox uiTextBoxNF;
		private AdvUIControls.UIFolderList uiFolderList;
	}
}
