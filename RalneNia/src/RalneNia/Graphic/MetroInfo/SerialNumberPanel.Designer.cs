namespace RalneNia.Graphic.MetroInfo
{
    partial class SerialNumberPanel
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Liberare le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialNumberPanel));
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.pLblTitle = new Resco.UIElements.UILabel();
            this.pGridParams = new Resco.UIElements.UIUniformGrid();
            this.pLblSerial = new Resco.UIElements.UILabel();
            this.pTxtSerial = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.pUiSeal = new RalneNia.Graphic.UISeal();
            this.pUiSeal.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.Children.Add(this.pLblTitle, 0, 0);
            this.uiGridPanel1.Children.Add(this.pGridParams, 0, 1);
            this.uiGridPanel1.Children.Add(this.pUiSeal, 0, 0);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Proportional));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 640, 480);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(45, Resco.UIElements.GridLineValueType.Absolute));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Proportional));
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.pLblTitle, "pLblTitle");
            this.pLblTitle.IsFocusable = true;
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 0, 61, 0, 630, 35);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TabIndex = 1;
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // pGridParams
            // 
            this.pGridParams.AllowedScrollDirection = Resco.UIElements.ScrollDirection.None;
            this.pGridParams.Children.Add(this.pLblSerial);
            this.pGridParams.Children.Add(this.pTxtSerial);
            this.pGridParams.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 640, 435);
            this.pGridParams.Name = "pGridParams";
            this.pGridParams.Rows = 4;
            this.pGridParams.TabIndex = 1;
            // 
            // pLblSerial
            // 
            this.pLblSerial.AutoSize = false;
            resources.ApplyResources(this.pLblSerial, "pLblSerial");
            this.pLblSerial.IsFocusable = true;
            this.pLblSerial.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 320, 108);
            this.pLblSerial.Name = "pLblSerial";
            this.pLblSerial.TabIndex = 1;
            this.pLblSerial.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            this.pLblSerial.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            // 
            // pTxtSerial
            // 
            this.pTxtSerial.BackColor = System.Drawing.Color.Transparent;
            this.pTxtSerial.BorderColor = System.Drawing.Color.Black;
            this.pTxtSerial.Buttons.Add(this.uiTextBoxButton1);
            this.pTxtSerial.CaretColor = System.Drawing.Color.Black;
            this.pTxtSerial.DefaultTextColor = System.Drawing.Color.Black;
            this.pTxtSerial.DisabledText.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pTxtSerial, "pTxtSerial");
            this.pTxtSerial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtSerial.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 5, 5, 5, 5, 310, 98);
            this.pTxtSerial.Name = "pTxtSerial";
            this.pTxtSerial.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtSerial.RoundedCornerRadius = 10;
            this.pTxtSerial.SelectedBackColor = System.Drawing.Color.Transparent;
            this.pTxtSerial.SelectedForeColor = System.Drawing.Color.Black;
            this.pTxtSerial.TabIndex = 2;
            this.pTxtSerial.ButtonClick += new Resco.UIElements.UITextBoxButtonEventHandler(this.pTxtSerial_ButtonClick);
            this.pTxtSerial.Click += new Resco.UIElements.UIMouseEventHandler(this.pTxtSerial_Click);
            // 
            // uiTextBoxButton1
            // 
            this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.ShowDropDown;
            this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.BorderThickness = 0;
            this.uiTextBoxButton1.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton1.Name = "uiTextBoxButton1";
            this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.Numeric;
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.AndNoText;
            // 
            // pUiSeal
            // 
            this.pUiSeal.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 50, 35);
            this.pUiSeal.Name = "pUiSeal";
            this.pUiSeal.TabIndex = 2;
            this.pUiSeal.Visible = false;
            // 
            // SerialNumberPanel
            // 
            this.AllowedScrollDirection = Resco.UIElements.ScrollDirection.None;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.uiGridPanel1);
            this.EnableScroll = false;
            resources.ApplyResources(this, "$this");
            this.Size = new System.Drawing.Size(640, 480);
            this.pUiSeal.ResumeLayout();
            this.ResumeLayout();

        }

        #endregion

        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private Resco.UIElements.UILabel pLblTitle;
        private Resco.UIElements.UIUniformGrid pGridParams;
        private Resco.UIElements.UILabel pLblSerial;
        internal AdvUIControls.AdvUITextBox pTxtSerial;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
        private UISeal pUiSeal;
     
    }
}
