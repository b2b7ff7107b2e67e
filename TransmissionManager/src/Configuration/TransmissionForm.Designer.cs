namespace TransmissionManager.Configuration
{
    partial class TransmissionForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransmissionForm));
            this.uiElementPanelControl = new AdvUIControls.AdvUIElementPanelControl();
            this.pBtnClose = new AccessLvl.AdvUIButton();
            this.pLblTitle = new AdvUIControls.AdvUICaption();
            this.uiUniformGridBack = new Resco.UIElements.UIUniformGrid();
            this.uiButtonNetwork = new AccessLvl.AdvUIButton();
            this.uiButtonSerial = new AccessLvl.AdvUIButton();
            this.uiButtonFieldbus = new AccessLvl.AdvUIButton();
            this.uiButtonEvdelix = new AccessLvl.AdvUIButton();
            this.uiButtonDeviceNumber = new AccessLvl.AdvUIButton();
            this.uiElementPanelControl.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl
            // 
            this.uiElementPanelControl.AutoColors = true;
            this.uiElementPanelControl.BackgroundImageLayout = Resco.UIElements.ImageLayout.Center;
            this.uiElementPanelControl.Children.Add(this.pBtnClose);
            this.uiElementPanelControl.Children.Add(this.pLblTitle);
            this.uiElementPanelControl.Children.Add(this.uiUniformGridBack);
            this.uiElementPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl.Name = "uiElementPanelControl";
            this.uiElementPanelControl.Size = new System.Drawing.Size(640, 480);
            // 
            // pBtnClose
            // 
            this.pBtnClose.AutoColors = true;
            this.pBtnClose.BackColor = System.Drawing.Color.Transparent;
            this.pBtnClose.BorderColor = System.Drawing.Color.Black;
            this.pBtnClose.DisabledBackground.BorderThickness = 0;
            this.pBtnClose.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pBtnClose.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnClose.Image = ((System.Drawing.Image)(resources.GetObject("pBtnClose.Image")));
            this.pBtnClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnClose.IsFocusable = false;
            this.pBtnClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 5, 5, 5, 5, 630, 80);
            this.pBtnClose.Name = "pBtnClose";
            this.pBtnClose.RoundedCornerRadius = 10;
            this.pBtnClose.Text = "Close";
            this.pBtnClose.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.pBtnClose.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnClose_Click);
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoColors = true;
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 30);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TabIndex = 2;
            this.pLblTitle.Text = "Serial and network transmissions";
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // uiUniformGridBack
            // 
            this.uiUniformGridBack.Children.Add(this.uiButtonNetwork);
            this.uiUniformGridBack.Children.Add(this.uiButtonSerial);
            this.uiUniformGridBack.Children.Add(this.uiButtonFieldbus);
            this.uiUniformGridBack.Children.Add(this.uiButtonEvdelix);
            this.uiUniformGridBack.Children.Add(this.uiButtonDeviceNumber);
            this.uiUniformGridBack.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 40, 5, 90, 630, 350);
            this.uiUniformGridBack.Name = "uiUniformGridBack";
            this.uiUniformGridBack.Rows = 4;
            this.uiUniformGridBack.TabIndex = 3;
            // 
            // uiButtonNetwork
            // 
            this.uiButtonNetwork.AutoColors = true;
            this.uiButtonNetwork.BorderThickness = 0;
            this.uiButtonNetwork.DisabledBackground.BorderThickness = 0;
            this.uiButtonNetwork.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.uiButtonNetwork.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiButtonNetwork.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonNetwork.Image")));
            this.uiButtonNetwork.ImageTransparentColor = System.Drawing.Color.White;
            this.uiButtonNetwork.IsFocusable = false;
            this.uiButtonNetwork.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 315, 87);
            this.uiButtonNetwork.Name = "uiButtonNetwork";
            this.uiButtonNetwork.Padding = new Resco.UIElements.Thickness(3);
            this.uiButtonNetwork.RoundedCornerRadius = 10;
            this.uiButtonNetwork.TabIndex = 2;
            this.uiButtonNetwork.Text = "Network ";
            this.uiButtonNetwork.TextAlignment = Resco.Drawing.Alignment.TopRight;
            this.uiButtonNetwork.TextImageSpacing = 5;
            this.uiButtonNetwork.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonNetwork_Click);
            // 
            // uiButtonSerial
            // 
            this.uiButtonSerial.AutoColors = true;
            this.uiButtonSerial.BorderThickness = 0;
            this.uiButtonSerial.DisabledBackground.BorderThickness = 0;
            this.uiButtonSerial.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.uiButtonSerial.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiButtonSerial.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonSerial.Image")));
            this.uiButtonSerial.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonSerial.IsFocusable = false;
            this.uiButtonSerial.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 315, 87);
            this.uiButtonSerial.Name = "uiButtonSerial";
            this.uiButtonSerial.Padding = new Resco.UIElements.Thickness(3);
            this.uiButtonSerial.RoundedCornerRadius = 10;
            this.uiButtonSerial.TabIndex = 2;
            this.uiButtonSerial.Text = "Serial";
            this.uiButtonSerial.TextAlignment = Resco.Drawing.Alignment.TopRight;
            this.uiButtonSerial.TextImageSpacing = 5;
            this.uiButtonSerial.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonSerial_Click);
            // 
            // uiButtonFieldbus
            // 
            this.uiButtonFieldbus.AutoColors = true;
            this.uiButtonFieldbus.BorderThickness = 0;
            this.uiButtonFieldbus.DisabledBackground.BorderThickness = 0;
            this.uiButtonFieldbus.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.uiButtonFieldbus.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiButtonFieldbus.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonFieldbus.Image")));
            this.uiButtonFieldbus.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonFieldbus.IsFocusable = false;
            this.uiButtonFieldbus.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 315, 87);
            this.uiButtonFieldbus.Name = "uiButtonFieldbus";
            this.uiButtonFieldbus.Padding = new Resco.UIElements.Thickness(3);
            this.uiButtonFieldbus.RoundedCornerRadius = 10;
            this.uiButtonFieldbus.TabIndex = 2;
            this.uiButtonFieldbus.Text = "Fieldbus";
            this.uiButtonFieldbus.TextAlignment = Resco.Drawing.Alignment.TopRight;
            this.uiButtonFieldbus.TextImageSpacing = 5;
            this.uiButtonFieldbus.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonFieldbus_Click);
            // 
            // uiButtonEvdelix
            // 
            this.uiButtonEvdelix.AutoColors = true;
            this.uiButtonEvdelix.BorderThickness = 0;
            this.uiButtonEvdelix.DisabledBackground.BorderThickness = 0;
            this.uiButtonEvdelix.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.uiButtonEvdelix.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiButtonEvdelix.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonEvdelix.Image")));
            this.uiButtonEvdelix.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonEvdelix.IsFocusable = false;
            this.uiButtonEvdelix.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 315, 87);
            this.uiButtonEvdelix.Name = "uiButtonEvdelix";
            this.uiButtonEvdelix.Padding = new Resco.UIElements.Thickness(3);
            this.uiButtonEvdelix.RoundedCornerRadius = 10;
            this.uiButtonEvdelix.TabIndex = 2;
            this.uiButtonEvdelix.Text = "Evdelix";
            this.uiButtonEvdelix.TextAlignment = Resco.Drawing.Alignment.TopRight;
            this.uiButtonEvdelix.TextImageSpacing = 5;
            this.uiButtonEvdelix.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonEvdelix_Click);
            // 
            // uiButtonDeviceNumber
            // 
            this.uiButtonDeviceNumber.AutoColors = true;
            this.uiButtonDeviceNumber.BorderThickness = 0;
            this.uiButtonDeviceNumber.DisabledBackground.BorderThickness = 0;
            this.uiButtonDeviceNumber.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.uiButtonDeviceNumber.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiButtonDeviceNumber.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonDeviceNumber.Image")));
            this.uiButtonDeviceNumber.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonDeviceNumber.IsFocusable = false;
            this.uiButtonDeviceNumber.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 315, 87);
            this.uiButtonDeviceNumber.Name = "uiButtonDeviceNumber";
            this.uiButtonDeviceNumber.Padding = new Resco.UIElements.Thickness(3);
            this.uiButtonDeviceNumber.RoundedCornerRadius = 10;
            this.uiButtonDeviceNumber.TabIndex = 2;
            this.uiButtonDeviceNumber.Text = "Device parameters";
            this.uiButtonDeviceNumber.TextAlignment = Resco.Drawing.Alignment.TopRight;
            this.uiButtonDeviceNumber.TextImageSpacing = 5;
            this.uiButtonDeviceNumber.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonDeviceNumber_Click);
            // 
            // TransmissionForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TransmissionForm";
            this.Text = "Serial and network transmissions";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl.ResumeElementLayout(false);
            this.ResumeLayout(false);
        }

        private AdvUIControls.AdvUIElementPanelControl uiElementPanelControl;
        private AccessLvl.AdvUIButton pBtnClose;
        private AdvUIControls.AdvUICaption pLblTitle;
        private Resco.UIElements.UIUniformGrid uiUniformGridBack;
        private AccessLvl.AdvUIButton uiButtonNetwork;
        private AccessLvl.AdvUIButton uiButtonSerial;
        private AccessLvl.AdvUIButton uiButtonFieldbus;
        private AccessLvl.AdvUIButton uiButtonEvdelix;
        private AccessLvl.AdvUIButton uiButtonDeviceNumber;
    }
}
