namespace RalneNia.Graphic
{
    partial class MetroInfoForm
    {
        #region Windows/Smart Device Form Designer generated code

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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MetroInfoForm));
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.pGrid = new Resco.UIElements.UIUniformGrid();
            this.pBtnClose = new Resco.UIElements.UIButton();
            this.pBtnSerial = new Resco.UIElements.UIButton();
            this.pBtnFirmware = new Resco.UIElements.UIButton();
            this.pBtnModules = new Resco.UIElements.UIButton();
            this.pBtnSealStatus = new Resco.UIElements.UIButton();
            this.pPagePanel = new Resco.UIElements.UIPagePanel();
            this.serialNumber1 = new MetroInfo.SerialNumberPanel();
            this.firmwarePanel1 = new MetroInfo.FirmwarePanel();
            this.modulesPanel1 = new MetroInfo.ModulesPanel();
            this.sealStatusPanel1 = new MetroInfo.SealStatusPanel();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.serialNumber1.SuspendLayout();
            this.firmwarePanel1.SuspendLayout();
            this.modulesPanel1.SuspendLayout();
            this.sealStatusPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiElementPanelControl1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiElementPanelControl1.Children.Add(this.pGrid);
            this.uiElementPanelControl1.Children.Add(this.pPagePanel);
            resources.ApplyResources(this.uiElementPanelControl1, "uiElementPanelControl1");
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            // 
            // pGrid
            // 
            this.pGrid.BorderColor = System.Drawing.Color.Black;
            this.pGrid.Children.Add(this.pBtnClose);
            this.pGrid.Children.Add(this.pBtnSerial);
            this.pGrid.Children.Add(this.pBtnFirmware);
            this.pGrid.Children.Add(this.pBtnModules);
            this.pGrid.Children.Add(this.pBtnSealStatus);
            this.pGrid.Columns = 5;
            this.pGrid.EnableScroll = false;
            this.pGrid.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 0, 0, 0, 0, 640, 86);
            this.pGrid.Name = "pGrid";
            this.pGrid.Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
            this.pGrid.RoundedCornerRadius = 10;
            this.pGrid.Rows = 1;
            this.pGrid.TabIndex = 1;
            // 
            // pBtnClose
            // 
            this.pBtnClose.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pBtnClose, "pBtnClose");
            this.pBtnClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnClose.Image = ((System.Drawing.Image)(resources.GetObject("pBtnClose.Image")));
            this.pBtnClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnClose.IsFocusable = false;
            this.pBtnClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 3, 3, 3, 3, 120, 74);
            this.pBtnClose.Name = "pBtnClose";
            this.pBtnClose.RoundedCornerRadius = 10;
            this.pBtnClose.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.pBtnClose.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnClose_Click);
            // 
            // pBtnSerial
            // 
            this.pBtnSerial.BackColor = System.Drawing.Color.Transparent;
            this.pBtnSerial.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Turquoise, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            resources.ApplyResources(this.pBtnSerial, "pBtnSerial");
            this.pBtnSerial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnSerial.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnSerial.IsFocusable = false;
            this.pBtnSerial.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 3, 3, 3, 3, 120, 74);
            this.pBtnSerial.Name = "pBtnSerial";
            this.pBtnSerial.RoundedCornerRadius = 10;
            this.pBtnSerial.TabIndex = 1;
            this.pBtnSerial.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.pBtnSerial.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnSerial_Click);
            // 
            // pBtnFirmware
            // 
            this.pBtnFirmware.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pBtnFirmware, "pBtnFirmware");
            this.pBtnFirmware.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnFirmware.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnFirmware.IsFocusable = false;
            this.pBtnFirmware.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 3, 3, 3, 3, 120, 74);
            this.pBtnFirmware.Name = "pBtnFirmware";
            this.pBtnFirmware.RoundedCornerRadius = 10;
            this.pBtnFirmware.TabIndex = 2;
            this.pBtnFirmware.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.pBtnFirmware.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnFirmware_Click);
            // 
            // pBtnModules
            // 
            this.pBtnModules.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pBtnModules, "pBtnModules");
            this.pBtnModules.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnModules.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnModules.IsFocusable = false;
            this.pBtnModules.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 3, 3, 3, 3, 120, 74);
            this.pBtnModules.Name = "pBtnModules";
            this.pBtnModules.RoundedCornerRadius = 10;
            this.pBtnModules.TabIndex = 3;
            this.pBtnModules.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.pBtnModules.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnModules_Click);
            // 
            // pBtnSealStatus
            // 
            this.pBtnSealStatus.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pBtnSealStatus, "pBtnSealStatus");
            this.pBtnSealStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnSealStatus.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnSealStatus.IsFocusable = false;
            this.pBtnSealStatus.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 3, 3, 3, 3, 120, 74);
            this.pBtnSealStatus.Name = "pBtnSealStatus";
            this.pBtnSealStatus.RoundedCornerRadius = 10;
            this.pBtnSealStatus.TabIndex = 4;
            this.pBtnSealStatus.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.pBtnSealStatus.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnSealStatus_Click);
            // 
            // pPagePanel
            // 
            this.pPagePanel.BorderColor = System.Drawing.Color.Black;
            this.pPagePanel.BorderThickness = 1;
            this.pPagePanel.Children.Add(this.serialNumber1);
            this.pPagePanel.Children.Add(this.firmwarePanel1);
            this.pPagePanel.Children.Add(this.modulesPanel1);
            this.pPagePanel.Children.Add(this.sealStatusPanel1);
            this.pPagePanel.EnableScroll = false;
            this.pPagePanel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 90, 630, 385);
            this.pPagePanel.Name = "pPagePanel";
            this.pPagePanel.Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
            this.pPagePanel.RoundedCornerRadius = 10;
            this.pPagePanel.ScrollBarsVisibility = System.Windows.Forms.ScrollBars.None;
            this.pPagePanel.TabIndex = 2;
            // 
            // serialNumber1
            // 
            this.serialNumber1.BorderColor = System.Drawing.Color.Black;
            this.serialNumber1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 622, 377);
            this.serialNumber1.Name = "serialNumber1";
            this.serialNumber1.Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
            this.serialNumber1.RoundedCornerRadius = 10;
            // 
            // firmwarePanel1
            // 
            this.firmwarePanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 622, 377);
            this.firmwarePanel1.Name = "firmwarePanel1";
            this.firmwarePanel1.TabIndex = 1;
            // 
            // modulesPanel1
            // 
            this.modulesPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 622, 377);
            this.modulesPanel1.Name = "modulesPanel1";
            this.modulesPanel1.TabIndex = 2;
            // 
            // sealStatusPanel1
            // 
            this.sealStatusPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 622, 377);
            this.sealStatusPanel1.Name = "sealStatusPanel1";
            this.sealStatusPanel1.TabIndex = 3;
            // 
            // MetroInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MetroInfoForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closed += new System.EventHandler(this.MetroInfoForm_Closed);
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.serialNumber1.ResumeLayout();
            this.firmwarePanel1.ResumeLayout();
            this.modulesPanel1.ResumeLayout();
            this.sealStatusPanel1.ResumeLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UIUniformGrid pGrid;
        private Resco.UIElements.UIButton pBtnClose;
        private Resco.UIElements.UIButton pBtnSerial;
        private Resco.UIElements.UIButton pBtnSealStatus;
        private Resco.UIElements.UIButton pBtnModules;
        private Resco.UIElements.UIButton pBtnFirmware;
        private Resco.UIElements.UIPagePanel pPagePanel;
        private MetroInfo.SerialNumberPanel serialNumber1;
        private MetroInfo.FirmwarePanel firmwarePanel1;
        private MetroInfo.ModulesPanel modulesPanel1;
        private MetroInfo.SealStatusPanel sealStatusPanel1;
    }
}
