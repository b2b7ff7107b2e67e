namespace CbScaleConfiguration.Form.Scale.SerialScale
{
    internal partial class EstesaForm
    {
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CbScaleConfiguration.Form.Scale.SerialScale.EstesaForm));
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.pGrid = new Resco.UIElements.UIUniformGrid();
            this.pBtnClose = new Resco.UIElements.UIButton();
            this.pSave = new Resco.UIElements.UIButton();
            this.pBtnCOM = new Resco.UIElements.UIButton();
            this.estesaPanel1 = new CbScaleConfiguration.Panel.SerialScale.EstesaPanel();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.estesaPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiElementPanelControl1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.Right);
            this.uiElementPanelControl1.Children.Add(this.pGrid);
            this.uiElementPanelControl1.Children.Add(this.estesaPanel1);
            resources.ApplyResources(this.uiElementPanelControl1, "uiElementPanelControl1");
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            // 
            // pGrid
            // 
            this.pGrid.Children.Add(this.pBtnClose);
            this.pGrid.Children.Add(this.pSave);
            this.pGrid.Children.Add(this.pBtnCOM);
            this.pGrid.Columns = 3;
            this.pGrid.EnableScroll = false;
            this.pGrid.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Bottom, 0, 410, 0, 0, 640, 80);
            this.pGrid.Name = "pGrid";
            this.pGrid.Rows = 1;
            this.pGrid.TabIndex = 1;
            // 
            // pBtnClose
            // 
            this.pBtnClose.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pBtnClose, "pBtnClose");
            this.pBtnClose.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnClose.Image = ((System.Drawing.Image)(resources.GetObject("pBtnClose.Image")));
            this.pBtnClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnClose.IsFocusable = false;
            this.pBtnClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 0, 5, 5, 203, 75);
            this.pBtnClose.Name = "pBtnClose";
            this.pBtnClose.RoundedCornerRadius = 10;
            this.pBtnClose.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.pBtnClose.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnClose_Click);
            // 
            // pSave
            // 
            this.pSave.BackColor = System.Drawing.Color.Transparent;
            this.pSave.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pSave, "pSave");
            this.pSave.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pSave.Image = ((System.Drawing.Image)(resources.GetObject("pSave.Image")));
            this.pSave.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pSave.IsFocusable = false;
            this.pSave.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 0, 5, 5, 203, 75);
            this.pSave.Name = "pSave";
            this.pSave.RoundedCornerRadius = 10;
            this.pSave.TabIndex = 1;
            this.pSave.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.pSave.Click += new Resco.UIElements.UIMouseEventHandler(this.pSave_Click);
            // 
            // pBtnCOM
            // 
            this.pBtnCOM.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pBtnCOM, "pBtnCOM");
            this.pBtnCOM.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnCOM.Image = ((System.Drawing.Image)(resources.GetObject("pBtnCOM.Image")));
            this.pBtnCOM.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnCOM.IsFocusable = false;
            this.pBtnCOM.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 0, 5, 5, 203, 75);
            this.pBtnCOM.Name = "pBtnCOM";
            this.pBtnCOM.RoundedCornerRadius = 10;
            this.pBtnCOM.TabIndex = 2;
            this.pBtnCOM.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.pBtnCOM.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnCOM_Click);
            // 
            // estesaPanel1
            // 
            this.estesaPanel1.BorderColor = System.Drawing.Color.Black;
            this.estesaPanel1.BorderThickness = 1;
            this.estesaPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 85, 630, 390);
            this.estesaPanel1.Name = "estesaPanel1";
            this.estesaPanel1.Padding = new Resco.UIElements.Thickness(3);
            this.estesaPanel1.RoundedCornerRadius = 10;
            this.estesaPanel1.TabIndex = 2;
            // 
            // uiTextBoxButton1
            // 
            this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.BorderThickness = 0;
            this.uiTextBoxButton1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 18, 18);
            this.uiTextBoxButton1.Name = "uiTextBoxButton1";
            this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.ButtonPushed;
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.AllWhenFocused;
            // 
            // EstesaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "EstesaForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.estesaPanel1.ResumeLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private AdvUIControls.AdvKeyboard pKey;
        private TelriVan.Scale pScale;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
        private Resco.UIElements.UIUniformGrid pGrid;
        private Resco.UIElements.UIButton pBtnClose;
        private CbScaleConfiguration.Panel.SerialScale.EstesaPanel estesaPanel1;
        private Resco.UIElements.UIButton pSave;
        private Resco.UIElements.UIButton pBtnCOM;
    }
}
