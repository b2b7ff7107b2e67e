namespace CaldaRel {
    partial class COMConfigurationForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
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
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CaldaRel.COMConfigurationForm));
            this.uiElementPanelControl = new Resco.UIElements.Controls.UIElementPanelControl();
            this.pGrid = new Resco.UIElements.UIUniformGrid();
            this.pBtnClose = new Resco.UIElements.UIButton();
            this.uiButton1 = new Resco.UIElements.UIButton();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiUniformGrid1 = new Resco.UIElements.UIUniformGrid();
            this.pLblBaud = new Resco.UIElements.UILabel();
            this.pComboBaud = new Resco.UIElements.UIComboBox();
            this.pLblBits = new Resco.UIElements.UILabel();
            this.pComboBits = new Resco.UIElements.UIComboBox();
            this.pLblStop = new Resco.UIElements.UILabel();
            this.pComboStop = new Resco.UIElements.UIComboBox();
            this.pLblParity = new Resco.UIElements.UILabel();
            this.pComboParity = new Resco.UIElements.UIComboBox();
            this.pLblHandshake = new Resco.UIElements.UILabel();
            this.pComboHandshake = new Resco.UIElements.UIComboBox();
            this.pLblInterface = new Resco.UIElements.UILabel();
            this.pComboProtocol = new Resco.UIElements.UIComboBox();
            this.uiLabelCaption = new Resco.UIElements.UILabel();
            this.uiElementPanelControl.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl
            // 
            this.uiElementPanelControl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiElementPanelControl.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiElementPanelControl.Children.Add(this.pGrid);
            this.uiElementPanelControl.Children.Add(this.uiGridPanel1);
            resources.ApplyResources(this.uiElementPanelControl, "uiElementPanelControl");
            this.uiElementPanelControl.Name = "uiElementPanelControl";
            // 
            // pGrid
            // 
            this.pGrid.BorderColor = System.Drawing.Color.Black;
            this.pGrid.BorderThickness = 1;
            this.pGrid.Children.Add(this.pBtnClose);
            this.pGrid.Children.Add(this.uiButton1);
            this.pGrid.EnableScroll = false;
            this.pGrid.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Bottom, 5, 5, 5, 5, 630, 60);
            this.pGrid.Name = "pGrid";
            this.pGrid.Padding = new Resco.UIElements.Thickness(3);
            this.pGrid.RoundedCornerRadius = 10;
            this.pGrid.Rows = 1;
            this.pGrid.TabIndex = 1;
            // 
            // pBtnClose
            // 
            this.pBtnClose.BackColor = System.Drawing.Color.Transparent;
            this.pBtnClose.BorderThickness = 0;
            resources.ApplyResources(this.pBtnClose, "pBtnClose");
            this.pBtnClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnClose.Image = ((System.Drawing.Image)(resources.GetObject("pBtnClose.Image")));
            this.pBtnClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnClose.IsFocusable = false;
            this.pBtnClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 52);
            this.pBtnClose.Name = "pBtnClose";
            this.pBtnClose.RoundedCornerRadius = 10;
            this.pBtnClose.TextImageSpacing = 5;
            this.pBtnClose.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnClose_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.BackColor = System.Drawing.Color.Transparent;
            this.uiButton1.BorderThickness = 0;
            resources.ApplyResources(this.uiButton1, "uiButton1");
            this.uiButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButton1.Image = ((System.Drawing.Image)(resources.GetObject("uiButton1.Image")));
            this.uiButton1.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButton1.IsFocusable = false;
            this.uiButton1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 52);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.RoundedCornerRadius = 10;
            this.uiButton1.TabIndex = 1;
            this.uiButton1.TextImageSpacing = 5;
            this.uiButton1.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButton1_Click);
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.BorderColor = System.Drawing.Color.Black;
            this.uiGridPanel1.BorderThickness = 1;
            this.uiGridPanel1.Children.Add(this.uiUniformGrid1, 0, 1);
            this.uiGridPanel1.Children.Add(this.uiLabelCaption, 0, 0);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 70, 630, 405);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Padding = new Resco.UIElements.Thickness(3);
            this.uiGridPanel1.RoundedCornerRadius = 10;
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(40D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel1.TabIndex = 6;
            // 
            // uiUniformGrid1
            // 
            this.uiUniformGrid1.Children.Add(this.pLblBaud);
            this.uiUniformGrid1.Children.Add(this.pComboBaud);
            this.uiUniformGrid1.Children.Add(this.pLblBits);
            this.uiUniformGrid1.Children.Add(this.pComboBits);
            this.uiUniformGrid1.Children.Add(this.pLblStop);
            this.uiUniformGrid1.Children.Add(this.pComboStop);
            this.uiUniformGrid1.Children.Add(this.pLblParity);
            this.uiUniformGrid1.Children.Add(this.pComboParity);
            this.uiUniformGrid1.Children.Add(this.pLblHandshake);
            this.uiUniformGrid1.Children.Add(this.pComboHandshake);
            this.uiUniformGrid1.Children.Add(this.pLblInterface);
            this.uiUniformGrid1.Children.Add(this.pComboProtocol);
            this.uiUniformGrid1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 622, 357);
            this.uiUniformGrid1.Name = "uiUniformGrid1";
            this.uiUniformGrid1.Rows = 6;
            // 
            // pLblBaud
            // 
            this.pLblBaud.AutoSize = false;
            resources.ApplyResources(this.pLblBaud, "pLblBaud");
            this.pLblBaud.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 59);
            this.pLblBaud.Name = "pLblBaud";
            this.pLblBaud.RoundedCornerRadius = 10;
            this.pLblBaud.TabIndex = 6;
            this.pLblBaud.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblBaud.TextPadding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            // 
            // pComboBaud
            // 
            this.pComboBaud.BackColor = System.Drawing.Color.Transparent;
            this.pComboBaud.BorderColor = System.Drawing.Color.Black;
            this.pComboBaud.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "Baud", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pComboBaud, "pComboBaud");
            this.pComboBaud.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 301, 49);
            this.pComboBaud.Name = "pComboBaud";
            this.pComboBaud.RoundedCornerRadius = 10;
            this.pComboBaud.TabIndex = 7;
            // 
            // pLblBits
            // 
            this.pLblBits.AutoSize = false;
            resources.ApplyResources(this.pLblBits, "pLblBits");
            this.pLblBits.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 59);
            this.pLblBits.Name = "pLblBits";
            this.pLblBits.RoundedCornerRadius = 10;
            this.pLblBits.TabIndex = 6;
            this.pLblBits.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblBits.TextPadding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            // 
            // pComboBits
            // 
            this.pComboBits.BackColor = System.Drawing.Color.Transparent;
            this.pComboBits.BorderColor = System.Drawing.Color.Black;
            this.pComboBits.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "Bits", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pComboBits, "pComboBits");
            this.pComboBits.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 301, 49);
            this.pComboBits.Name = "pComboBits";
            this.pComboBits.RoundedCornerRadius = 10;
            this.pComboBits.TabIndex = 11;
            // 
            // pLblStop
            // 
            this.pLblStop.AutoSize = false;
            resources.ApplyResources(this.pLblStop, "pLblStop");
            this.pLblStop.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 59);
            this.pLblStop.Name = "pLblStop";
            this.pLblStop.RoundedCornerRadius = 10;
            this.pLblStop.TabIndex = 4;
            this.pLblStop.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblStop.TextPadding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            // 
            // pComboStop
            // 
            this.pComboStop.BackColor = System.Drawing.Color.Transparent;
            this.pComboStop.BorderColor = System.Drawing.Color.Black;
            this.pComboStop.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "Stop", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pComboStop, "pComboStop");
            this.pComboStop.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 301, 49);
            this.pComboStop.Name = "pComboStop";
            this.pComboStop.RoundedCornerRadius = 10;
            this.pComboStop.TabIndex = 8;
            // 
            // pLblParity
            // 
            this.pLblParity.AutoSize = false;
            resources.ApplyResources(this.pLblParity, "pLblParity");
            this.pLblParity.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 59);
            this.pLblParity.Name = "pLblParity";
            this.pLblParity.RoundedCornerRadius = 10;
            this.pLblParity.TabIndex = 2;
            this.pLblParity.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblParity.TextPadding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            // 
            // pComboParity
            // 
            this.pComboParity.BackColor = System.Drawing.Color.Transparent;
            this.pComboParity.BorderColor = System.Drawing.Color.Black;
            this.pComboParity.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "Parity", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pComboParity, "pComboParity");
            this.pComboParity.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 301, 49);
            this.pComboParity.Name = "pComboParity";
            this.pComboParity.RoundedCornerRadius = 10;
            this.pComboParity.TabIndex = 9;
            // 
            // pLblHandshake
            // 
            this.pLblHandshake.AutoSize = false;
            resources.ApplyResources(this.pLblHandshake, "pLblHandshake");
            this.pLblHandshake.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 59);
            this.pLblHandshake.Name = "pLblHandshake";
            this.pLblHandshake.RoundedCornerRadius = 10;
            this.pLblHandshake.TabIndex = 8;
            this.pLblHandshake.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblHandshake.TextPadding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            // 
            // pComboHandshake
            // 
            this.pComboHandshake.BackColor = System.Drawing.Color.Transparent;
            this.pComboHandshake.BorderColor = System.Drawing.Color.Black;
            this.pComboHandshake.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "Handshake", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pComboHandshake, "pComboHandshake");
            this.pComboHandshake.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 301, 49);
            this.pComboHandshake.Name = "pComboHandshake";
            this.pComboHandshake.RoundedCornerRadius = 10;
            this.pComboHandshake.TabIndex = 10;
            // 
            // pLblInterface
            // 
            this.pLblInterface.AutoSize = false;
            resources.ApplyResources(this.pLblInterface, "pLblInterface");
            this.pLblInterface.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 59);
            this.pLblInterface.Name = "pLblInterface";
            this.pLblInterface.RoundedCornerRadius = 10;
            this.pLblInterface.TabIndex = 6;
            this.pLblInterface.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblInterface.TextPadding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            // 
            // pComboProtocol
            // 
            this.pComboProtocol.BackColor = System.Drawing.Color.Transparent;
            this.pComboProtocol.BorderColor = System.Drawing.Color.Black;
            this.pComboProtocol.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "Protocol", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pComboProtocol, "pComboProtocol");
            this.pComboProtocol.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 301, 49);
            this.pComboProtocol.Name = "pComboProtocol";
            this.pComboProtocol.RoundedCornerRadius = 10;
            this.pComboProtocol.TabIndex = 11;
            // 
            // uiLabelCaption
            // 
            this.uiLabelCaption.AutoSize = false;
            this.uiLabelCaption.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.uiLabelCaption, "uiLabelCaption");
            this.uiLabelCaption.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 612, 30);
            this.uiLabelCaption.Name = "uiLabelCaption";
            this.uiLabelCaption.RoundedCornerRadius = 10;
            this.uiLabelCaption.TabIndex = 5;
            this.uiLabelCaption.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // COMConfigurationForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "COMConfigurationForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl;
        private Resco.UIElements.UIUniformGrid pGrid;
        private Resco.UIElements.UIButton pBtnClose;
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private Resco.UIElements.UIUniformGrid uiUniformGrid1;
        private Resco.UIElements.UILabel pLblBaud;
        private Resco.UIElements.UILabel pLblStop;
        private Resco.UIElements.UILabel pLblParity;
        private Resco.UIElements.UILabel pLblHandshake;
        private Resco.UIElements.UILabel pLblInterface;
        private Resco.UIElements.UILabel uiLabelCaption;
        private Resco.UIElements.UIComboBox pComboBaud;
        private Resco.UIElements.UIComboBox pComboStop;
        private Resco.UIElements.UIComboBox pComboParity;
        private Resco.UIElements.UIComboBox pComboHandshake;
        private Resco.UIElements.UIComboBox pComboProtocol;
        private Resco.UIElements.UILabel pLblBits;
        private Resco.UIElements.UIComboBox pComboBits;
        private Resco.UIElements.UIButton uiButton1;
    }
}
