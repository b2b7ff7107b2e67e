namespace SyneRia
{
	partial class CopyPDFForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CopyPDFForm));
            this.uiElementPanelControl = new AdvUIControls.AdvUIElementPanelControl();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiCaption = new AdvUIControls.AdvUICaption();
            this.memoryDevices = new MemoryDevices.MemoryDevicesPanel();
            this.checkFilesPanel = new SyneRia.CheckFilesPanel();
            this.uiProgressBar = new Resco.UIElements.UIProgressBar();
            this.uiUniformGridCmd = new Resco.UIElements.UIUniformGrid();
            this.uiButtonClose = new AccessLvl.AdvUIButton();
            this.uiButtonCopy = new AccessLvl.AdvUIButton();
            this.uiButtonCopyAll = new AccessLvl.AdvUIButton();
            this.uiElementPanelControl.SuspendElementLayout();
            this.memoryDevices.SuspendLayout();
            this.checkFilesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl
            // 
            this.uiElementPanelControl.AutoColors = true;
            this.uiElementPanelControl.BackgroundImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.uiElementPanelControl.Children.Add(this.uiGridPanel1);
            this.uiElementPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl.Name = "uiElementPanelControl";
            this.uiElementPanelControl.Size = new System.Drawing.Size(640, 480);
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.Children.Add(this.uiCaption, 0, 0);
            this.uiGridPanel1.Children.Add(this.memoryDevices, 0, 1);
            this.uiGridPanel1.Children.Add(this.checkFilesPanel, 0, 2);
            this.uiGridPanel1.Children.Add(this.uiProgressBar, 0, 3);
            this.uiGridPanel1.Children.Add(this.uiUniformGridCmd, 0, 4);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 480);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(40D, Resco.UIElements.GridLineValueType.Pixels, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(60D, Resco.UIElements.GridLineValueType.Pixels, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(35D, Resco.UIElements.GridLineValueType.Pixels, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(60D, Resco.UIElements.GridLineValueType.Pixels, true));
            // 
            // uiCaption
            // 
            this.uiCaption.AutoColors = true;
            this.uiCaption.AutoSize = false;
            this.uiCaption.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.uiCaption.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 630, 30);
            this.uiCaption.Name = "uiCaption";
            this.uiCaption.Padding = new Resco.UIElements.Thickness(3);
            this.uiCaption.RoundedCornerRadius = 10;
            this.uiCaption.TabIndex = 8;
            this.uiCaption.Text = "Copy PDF";
            this.uiCaption.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // memoryDevices
            // 
            this.memoryDevices.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 60);
            this.memoryDevices.Name = "memoryDevices";
            this.memoryDevices.TabIndex = 12;
            this.memoryDevices.SelectedItemChanged += new MemoryDevices.MemoryDevicesPanel.SelectedItemChangedDelegate(this.memoryDevices_Clicked);
            // 
            // checkFilesPanel
            // 
            this.checkFilesPanel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 285);
            this.checkFilesPanel.Name = "checkFilesPanel";
            this.checkFilesPanel.TabIndex = 10;
            this.checkFilesPanel.ItemCheckedChanged += new System.EventHandler(this.checkFilesPanel_ItemCheckedChanged);
            // 
            // uiProgressBar
            // 
            this.uiProgressBar.BackColor = System.Drawing.Color.White;
            this.uiProgressBar.BorderThickness = 0;
            this.uiProgressBar.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.uiProgressBar.ForeColor = System.Drawing.Color.Black;
            this.uiProgressBar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 636, 31);
            this.uiProgressBar.Name = "uiProgressBar";
            this.uiProgressBar.RoundedCornerRadius = 10;
            this.uiProgressBar.TabIndex = 11;
            this.uiProgressBar.TextFormat = "{0:P0}";
            this.uiProgressBar.Visible = false;
            // 
            // uiUniformGridCmd
            // 
            this.uiUniformGridCmd.Children.Add(this.uiButtonClose);
            this.uiUniformGridCmd.Children.Add(this.uiButtonCopy);
            this.uiUniformGridCmd.Children.Add(this.uiButtonCopyAll);
            this.uiUniformGridCmd.Columns = 3;
            this.uiUniformGridCmd.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 60);
            this.uiUniformGridCmd.Name = "uiUniformGridCmd";
            this.uiUniformGridCmd.Rows = 1;
            this.uiUniformGridCmd.TabIndex = 9;
            // 
            // uiButtonClose
            // 
            this.uiButtonClose.AutoColors = true;
            this.uiButtonClose.BorderThickness = 0;
            this.uiButtonClose.DisabledBackground.BorderThickness = 0;
            this.uiButtonClose.Font = new System.Drawing.Font("Tahoma", 16F);
            this.uiButtonClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonClose.Image")));
            this.uiButtonClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonClose.IsFocusable = false;
            this.uiButtonClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 213, 60);
            this.uiButtonClose.Name = "uiButtonClose";
            this.uiButtonClose.Padding = new Resco.UIElements.Thickness(3);
            this.uiButtonClose.RoundedCornerRadius = 10;
            this.uiButtonClose.TabIndex = 4;
            this.uiButtonClose.Text = "Close";
            this.uiButtonClose.TextImageSpacing = 5;
            this.uiButtonClose.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonClose_Click);
            // 
            // uiButtonCopy
            // 
            this.uiButtonCopy.AutoColors = true;
            this.uiButtonCopy.BorderThickness = 0;
            this.uiButtonCopy.DisabledBackground.BorderThickness = 0;
            this.uiButtonCopy.DisabledImage.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonCopy.DisabledImage.Image")));
            this.uiButtonCopy.Enabled = false;
            this.uiButtonCopy.Font = new System.Drawing.Font("Tahoma", 16F);
            this.uiButtonCopy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonCopy.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonCopy.Image")));
            this.uiButtonCopy.ImageTransparentColor = System.Drawing.Color.White;
            this.uiButtonCopy.IsFocusable = false;
            this.uiButtonCopy.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 213, 60);
            this.uiButtonCopy.Name = "uiButtonCopy";
            this.uiButtonCopy.Padding = new Resco.UIElements.Thickness(3);
            this.uiButtonCopy.RoundedCornerRadius = 10;
            this.uiButtonCopy.TabIndex = 4;
            this.uiButtonCopy.Text = "Copy";
            this.uiButtonCopy.TextImageSpacing = 5;
            this.uiButtonCopy.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonCopy_Click);
            // 
            // uiButtonCopyAll
            // 
            this.uiButtonCopyAll.AutoColors = true;
            this.uiButtonCopyAll.BorderThickness = 0;
            this.uiButtonCopyAll.DisabledBackground.BorderThickness = 0;
            this.uiButtonCopyAll.DisabledImage.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonCopyAll.DisabledImage.Image")));
            this.uiButtonCopyAll.Enabled = false;
            this.uiButtonCopyAll.Font = new System.Drawing.Font("Tahoma", 16F);
            this.uiButtonCopyAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonCopyAll.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonCopyAll.Image")));
            this.uiButtonCopyAll.ImageTransparentColor = System.Drawing.Color.White;
            this.uiButtonCopyAll.IsFocusable = false;
            this.uiButtonCopyAll.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 213, 60);
            this.uiButtonCopyAll.Name = "uiButtonCopyAll";
            this.uiButtonCopyAll.Padding = new Resco.UIElements.Thickness(3);
            this.uiButtonCopyAll.RoundedCornerRadius = 10;
            this.uiButtonCopyAll.TabIndex = 4;
            this.uiButtonCopyAll.Text = "Copy all";
            this.uiButtonCopyAll.TextImageSpacing = 5;
            this.uiButtonCopyAll.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonCopyAll_Click);
            // 
            // CopyPDFForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CopyPDFForm";
            this.Text = "Copy PDF";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl.ResumeElementLayout(false);
            this.memoryDevices.ResumeLayout();
            this.checkFilesPanel.ResumeLayout();
            this.ResumeLayout(false);

		}

		private AdvUIControls.AdvUIElementPanelControl uiElementPanelControl;
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private AdvUIControls.AdvUICaption uiCaption;
        private MemoryDevices.MemoryDevicesPanel memoryDevices;
        private CheckFilesPanel checkFilesPanel;
        private Resco.UIElements.UIProgressBar uiProgressBar;
        private Resco.UIElements.UIUniformGrid uiUniformGridCmd;
        private AccessLvl.AdvUIButton uiButtonClose;
        private AccessLvl.AdvUIButton uiButtonCopy;
        private AccessLvl.AdvUIButton uiButtonCopyAll;

		#endregion
	}
}
