namespace CbScaleConfiguration.Form.Scale.NetScale
{
    partial class NetScaleForm
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetScaleForm));
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.pGrid = new Resco.UIElements.UIUniformGrid();
            this.pBtnClose = new Resco.UIElements.UIButton();
            this.pSave = new Resco.UIElements.UIButton();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.pLblTitle = new Resco.UIElements.UILabel();
            this.pGridFeautures = new Resco.UIElements.UIGridPanel();
            this.pLbPort = new Resco.UIElements.UILabel();
            this.pLblProtocol = new Resco.UIElements.UILabel();
            this.pComboProtocol = new Resco.UIElements.UIComboBox();
            this.pLblIP = new Resco.UIElements.UILabel();
            this.pTxtIP = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton2 = new Resco.UIElements.UITextBoxButton();
            this.pLblAlias = new Resco.UIElements.UILabel();
            this.pTxtPort = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton3 = new Resco.UIElements.UITextBoxButton();
            this.pTxtAlias = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton4 = new Resco.UIElements.UITextBoxButton();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiElementPanelControl1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.ToBottom);
            this.uiElementPanelControl1.Children.Add(this.pGrid);
            this.uiElementPanelControl1.Children.Add(this.uiGridPanel1);
            resources.ApplyResources(this.uiElementPanelControl1, "uiElementPanelControl1");
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            // 
            // pGrid
            // 
            this.pGrid.Children.Add(this.pBtnClose);
            this.pGrid.Children.Add(this.pSave);
            this.pGrid.EnableScroll = false;
            this.pGrid.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Bottom, 0, 0, 0, 0, 640, 70);
            this.pGrid.Name = "pGrid";
            this.pGrid.Padding = new Resco.UIElements.Thickness(5, 5, 5, 5);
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
            this.pBtnClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 1, 1, 2, 1, 312, 58);
            this.pBtnClose.Name = "pBtnClose";
            this.pBtnClose.RoundedCornerRadius = 10;
            this.pBtnClose.TextImageSpacing = 5;
            this.pBtnClose.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnClose_Click);
            // 
            // pSave
            // 
            this.pSave.BackColor = System.Drawing.Color.Transparent;
            this.pSave.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            resources.ApplyResources(this.pSave, "pSave");
            this.pSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pSave.Image = ((System.Drawing.Image)(resources.GetObject("pSave.Image")));
            this.pSave.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pSave.IsFocusable = false;
            this.pSave.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 2, 1, 1, 1, 314, 60);
            this.pSave.Name = "pSave";
            this.pSave.RoundedCornerRadius = 10;
            this.pSave.TabIndex = 1;
            this.pSave.TextImageSpacing = 5;
            this.pSave.Click += new Resco.UIElements.UIMouseEventHandler(this.pSave_Click);
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiGridPanel1.BorderThickness = 1;
            this.uiGridPanel1.Children.Add(this.pLblTitle, 0, 0);
            this.uiGridPanel1.Children.Add(this.pGridFeautures, 0, 1);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 70, 630, 405);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
            this.uiGridPanel1.RoundedCornerRadius = 10;
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(40D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.TabIndex = 1;
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.pLblTitle, "pLblTitle");
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 612, 30);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // pGridFeautures
            // 
            this.pGridFeautures.Children.Add(this.pLbPort, 0, 1);
            this.pGridFeautures.Children.Add(this.pLblProtocol, 0, 3);
            this.pGridFeautures.Children.Add(this.pComboProtocol, 1, 3);
            this.pGridFeautures.Children.Add(this.pLblIP, 0, 0);
            this.pGridFeautures.Children.Add(this.pTxtIP, 1, 0);
            this.pGridFeautures.Children.Add(this.pLblAlias, 0, 2);
            this.pGridFeautures.Children.Add(this.pTxtPort, 1, 1);
            this.pGridFeautures.Children.Add(this.pTxtAlias, 1, 2);
            this.pGridFeautures.Columns.Add(new Resco.UIElements.GridLinePosition(110D, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridFeautures.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridFeautures.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 622, 357);
            this.pGridFeautures.Name = "pGridFeautures";
            this.pGridFeautures.Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
            this.pGridFeautures.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridFeautures.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridFeautures.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridFeautures.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridFeautures.TabIndex = 1;
            // 
            // pLbPort
            // 
            this.pLbPort.AutoSize = false;
            resources.ApplyResources(this.pLbPort, "pLbPort");
            this.pLbPort.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 322, 87);
            this.pLbPort.Name = "pLbPort";
            this.pLbPort.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLbPort.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLbPort.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pLblProtocol
            // 
            this.pLblProtocol.AutoSize = false;
            resources.ApplyResources(this.pLblProtocol, "pLblProtocol");
            this.pLblProtocol.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 322, 87);
            this.pLblProtocol.Name = "pLblProtocol";
            this.pLblProtocol.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblProtocol.TabIndex = 2;
            this.pLblProtocol.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblProtocol.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pComboProtocol
            // 
            this.pComboProtocol.BackColor = System.Drawing.Color.Transparent;
            this.pComboProtocol.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pComboProtocol.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "PARAM_PROTOCOL", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pComboProtocol, "pComboProtocol");
            this.pComboProtocol.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pComboProtocol.IsFocusable = false;
            this.pComboProtocol.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 283, 77);
            this.pComboProtocol.Name = "pComboProtocol";
            this.pComboProtocol.RoundedCornerRadius = 10;
            this.pComboProtocol.TabIndex = 3;
            // 
            // pLblIP
            // 
            this.pLblIP.AutoSize = false;
            resources.ApplyResources(this.pLblIP, "pLblIP");
            this.pLblIP.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 322, 87);
            this.pLblIP.Name = "pLblIP";
            this.pLblIP.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblIP.TabIndex = 8;
            this.pLblIP.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblIP.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtIP
            // 
            this.pTxtIP.BackColor = System.Drawing.Color.Transparent;
            this.pTxtIP.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtIP.Buttons.Add(this.uiTextBoxButton2);
            this.pTxtIP.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_NET_IP", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtIP.DefaultTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtIP.DefaultTextFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Italic);
            this.pTxtIP.DisabledBackground.BackColor = System.Drawing.Color.Gainsboro;
            this.pTxtIP.DisabledBackground.BorderThickness = 0;
            this.pTxtIP.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pTxtIP.DisabledText.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pTxtIP, "pTxtIP");
            this.pTxtIP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtIP.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 283, 77);
            this.pTxtIP.MaxLength = 15;
            this.pTxtIP.MinValue = 0;
            this.pTxtIP.Name = "pTxtIP";
            this.pTxtIP.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtIP.RoundedCornerRadius = 10;
            this.pTxtIP.SelectedBackColor = System.Drawing.Color.Transparent;
            this.pTxtIP.SelectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtIP.TabIndex = 9;
            // 
            // uiTextBoxButton2
            // 
            this.uiTextBoxButton2.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton2.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.BorderThickness = 0;
            this.uiTextBoxButton2.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton2.Name = "uiTextBoxButton2";
            this.uiTextBoxButton2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton2.StateIcon = Resco.UIElements.StateIcon.Both;
            this.uiTextBoxButton2.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.VisibleWhenTextIsEntered;
            // 
            // pLblAlias
            // 
            this.pLblAlias.AutoSize = false;
            resources.ApplyResources(this.pLblAlias, "pLblAlias");
            this.pLblAlias.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 322, 87);
            this.pLblAlias.Name = "pLblAlias";
            this.pLblAlias.TabIndex = 4;
            this.pLblAlias.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblAlias.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtPort
            // 
            this.pTxtPort.BackColor = System.Drawing.Color.Transparent;
            this.pTxtPort.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtPort.Buttons.Add(this.uiTextBoxButton3);
            this.pTxtPort.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_NET_IP_PORT", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtPort.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtPort.DefaultText = "5001";
            this.pTxtPort.DefaultTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtPort.DefaultTextFont = new System.Drawing.Font("Tahoma", 16F);
            this.pTxtPort.DisabledBackground.BackColor = System.Drawing.Color.Gainsboro;
            this.pTxtPort.DisabledBackground.BorderThickness = 0;
            this.pTxtPort.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pTxtPort.DisabledText.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pTxtPort, "pTxtPort");
            this.pTxtPort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtPort.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 283, 77);
            this.pTxtPort.MaxLength = 6;
            this.pTxtPort.MinValue = 0;
            this.pTxtPort.Name = "pTxtPort";
            this.pTxtPort.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtPort.RoundedCornerRadius = 10;
            this.pTxtPort.SelectedBackColor = System.Drawing.Color.Transparent;
            this.pTxtPort.SelectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtPort.TabIndex = 9;
            // 
            // uiTextBoxButton3
            // 
            this.uiTextBoxButton3.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton3.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton3.BorderThickness = 0;
            this.uiTextBoxButton3.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton3.Name = "uiTextBoxButton3";
            this.uiTextBoxButton3.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton3.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton3.StateIcon = Resco.UIElements.StateIcon.Both;
            this.uiTextBoxButton3.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.VisibleWhenTextIsEntered;
            // 
            // pTxtAlias
            // 
            this.pTxtAlias.BackColor = System.Drawing.Color.Transparent;
            this.pTxtAlias.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtAlias.Buttons.Add(this.uiTextBoxButton4);
            this.pTxtAlias.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_NET_ALIAS", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtAlias.DefaultText = "A";
            this.pTxtAlias.DefaultTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtAlias.DefaultTextFont = new System.Drawing.Font("Tahoma", 16F);
            this.pTxtAlias.DisabledBackground.BackColor = System.Drawing.Color.Gainsboro;
            this.pTxtAlias.DisabledBackground.BorderThickness = 0;
            this.pTxtAlias.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pTxtAlias.DisabledText.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pTxtAlias, "pTxtAlias");
            this.pTxtAlias.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtAlias.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.TOP;
            this.pTxtAlias.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 283, 77);
            this.pTxtAlias.MaxLength = 1;
            this.pTxtAlias.MinValue = 0;
            this.pTxtAlias.Name = "pTxtAlias";
            this.pTxtAlias.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtAlias.RoundedCornerRadius = 10;
            this.pTxtAlias.SelectedBackColor = System.Drawing.Color.Transparent;
            this.pTxtAlias.SelectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtAlias.TabIndex = 9;
            // 
            // uiTextBoxButton4
            // 
            this.uiTextBoxButton4.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton4.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton4.BorderThickness = 0;
            this.uiTextBoxButton4.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton4.Name = "uiTextBoxButton4";
            this.uiTextBoxButton4.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton4.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton4.StateIcon = Resco.UIElements.StateIcon.Both;
            this.uiTextBoxButton4.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.VisibleWhenTextIsEntered;
            // 
            // uiTextBoxButton1
            // 
            this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.BorderThickness = 0;
            this.uiTextBoxButton1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 18, 18);
            this.uiTextBoxButton1.Name = "uiTextBoxButton1";
            this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.Both;
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.VisibleWhenTextIsEntered;
            // 
            // NetScaleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "NetScaleForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
        private Resco.UIElements.UIUniformGrid pGrid;
        private Resco.UIElements.UIButton pBtnClose;
        private Resco.UIElements.UIButton pSave;
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        public Resco.UIElements.UILabel pLblTitle;
        private Resco.UIElements.UIGridPanel pGridFeautures;
        private Resco.UIElements.UILabel pLbPort;
        private Resco.UIElements.UILabel pLblProtocol;
        private Resco.UIElements.UIComboBox pComboProtocol;
        private Resco.UIElements.UILabel pLblIP;
        private AdvUIControls.AdvUITextBox pTxtIP;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton2;
        private Resco.UIElements.UILabel pLblAlias;
        private AdvUIControls.AdvUITextBox pTxtPort;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton3;
        private AdvUIControls.AdvUITextBox pTxtAlias;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton4;
    }
}
