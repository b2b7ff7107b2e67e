namespace CbScaleConfiguration.Form.Scale.SerialScale
{
    partial class CmaForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CmaForm));
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.pGrid = new Resco.UIElements.UIUniformGrid();
            this.pBtnClose = new Resco.UIElements.UIButton();
            this.pSave = new Resco.UIElements.UIButton();
            this.pBtnCOM = new Resco.UIElements.UIButton();
            this.cmaPanel1 = new CbScaleConfiguration.Panel.SerialScale.CmaPanel();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            ((Resco.UIElements.Controls.UIElementControl)(this.uiElementPanelControl1)).SuspendElementLayout();
            ((Resco.UIElements.UIElement)(this.cmaPanel1)).SuspendLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            ((Resco.UIElements.Controls.UIElementControl)(this.uiElementPanelControl1)).BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            ((Resco.UIElements.UIPanel)(this.pGrid)).Children.Add((Resco.UIElements.UIElement)(this.pBtnClose));
            ((Resco.UIElements.UIPanel)(this.pGrid)).Children.Add((Resco.UIElements.UIElement)(this.pSave));
            ((Resco.UIElements.UIPanel)(this.pGrid)).Children.Add((Resco.UIElements.UIElement)(this.pBtnCOM));
            uiElementPanelControl1.Children.Add((Resco.UIElements.UIElement)(this.pGrid));
            uiElementPanelControl1.Children.Add((Resco.UIElements.UIElement)(this.cmaPanel1));
            resources.ApplyResources(this.uiElementPanelControl1, "uiElementPanelControl1");
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            // 
            // pGrid
            // 
            this.pGrid.Columns = 3;
            ((Resco.UIElements.UIScrollView)(this.pGrid)).EnableScroll = false;
            ((Resco.UIElements.UIElement)(this.pGrid)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Bottom, 0, 410, 0, 0, 640, 80);
            this.pGrid.Name = "pGrid";
            this.pGrid.Rows = 1;
            ((Resco.UIElements.UIElement)(this.pGrid)).TabIndex = 1;
            // 
            // pBtnClose
            // 
            ((Resco.UIElements.UIElement)(this.pBtnClose)).BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pBtnClose, "pBtnClose");
            ((Resco.UIElements.UIControl)(this.pBtnClose)).ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            ((Resco.UIElements.UILabel)(this.pBtnClose)).Image = ((System.Drawing.Image)(resources.GetObject("pBtnClose.Image")));
            ((Resco.UIElements.UILabel)(this.pBtnClose)).ImageTransparentColor = System.Drawing.Color.Fuchsia;
            ((Resco.UIElements.UIElement)(this.pBtnClose)).IsFocusable = false;
            ((Resco.UIElements.UIElement)(this.pBtnClose)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 0, 5, 5, 203, 75);
            this.pBtnClose.Name = "pBtnClose";
            ((Resco.UIElements.UIElement)(this.pBtnClose)).RoundedCornerRadius = 10;
            ((Resco.UIElements.UILabel)(this.pBtnClose)).TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            ((Resco.UIElements.UIElement)(this.pBtnClose)).Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnClose_Click);
            // 
            // pSave
            // 
            ((Resco.UIElements.UIElement)(this.pSave)).BackColor = System.Drawing.Color.Transparent;
            ((Resco.UIElements.UIElement)(this.pSave)).BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pSave, "pSave");
            ((Resco.UIElements.UIControl)(this.pSave)).ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            ((Resco.UIElements.UILabel)(this.pSave)).Image = ((System.Drawing.Image)(resources.GetObject("pSave.Image")));
            ((Resco.UIElements.UILabel)(this.pSave)).ImageTransparentColor = System.Drawing.Color.Fuchsia;
            ((Resco.UIElements.UIElement)(this.pSave)).IsFocusable = false;
            ((Resco.UIElements.UIElement)(this.pSave)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 0, 5, 5, 203, 75);
            this.pSave.Name = "pSave";
            ((Resco.UIElements.UIElement)(this.pSave)).RoundedCornerRadius = 10;
            ((Resco.UIElements.UIElement)(this.pSave)).TabIndex = 1;
            ((Resco.UIElements.UILabel)(this.pSave)).TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            ((Resco.UIElements.UIElement)(this.pSave)).Click += new Resco.UIElements.UIMouseEventHandler(this.pSave_Click);
            // 
            // pBtnCOM
            // 
            ((Resco.UIElements.UIElement)(this.pBtnCOM)).BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pBtnCOM, "pBtnCOM");
            ((Resco.UIElements.UIControl)(this.pBtnCOM)).ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            ((Resco.UIElements.UILabel)(this.pBtnCOM)).Image = ((System.Drawing.Image)(resources.GetObject("pBtnCOM.Image")));
            ((Resco.UIElements.UILabel)(this.pBtnCOM)).ImageTransparentColor = System.Drawing.Color.Fuchsia;
            ((Resco.UIElements.UIElement)(this.pBtnCOM)).IsFocusable = false;
            ((Resco.UIElements.UIElement)(this.pBtnCOM)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 0, 5, 5, 203, 75);
            this.pBtnCOM.Name = "pBtnCOM";
            ((Resco.UIElements.UIElement)(this.pBtnCOM)).RoundedCornerRadius = 10;
            ((Resco.UIElements.UIElement)(this.pBtnCOM)).TabIndex = 2;
            ((Resco.UIElements.UILabel)(this.pBtnCOM)).TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            ((Resco.UIElements.UIElement)(this.pBtnCOM)).Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnCOM_Click);
            // 
            // cmaPanel1
            // 
            ((Resco.UIElements.UIElement)(this.cmaPanel1)).BorderColor = System.Drawing.Color.Black;
            ((Resco.UIElements.UIElement)(this.cmaPanel1)).BorderThickness = 1;
            ((Resco.UIElements.UIElement)(this.cmaPanel1)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 85, 630, 390);
            this.cmaPanel1.Name = "cmaPanel1";
            ((Resco.UIElements.UIElement)(this.cmaPanel1)).Padding = new Resco.UIElements.Thickness(3);
            ((Resco.UIElements.UIElement)(this.cmaPanel1)).RoundedCornerRadius = 10;
            ((Resco.UIElements.UIElement)(this.cmaPanel1)).TabIndex = 2;
            // 
            // uiTextBoxButton1
            // 
            this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.Clear;
            ((Resco.UIElements.UIElement)(this.uiTextBoxButton1)).BackColor = System.Drawing.Color.Transparent;
            ((Resco.UIElements.UIElement)(this.uiTextBoxButton1)).BorderThickness = 0;
            ((Resco.UIElements.UIElement)(this.uiTextBoxButton1)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 18, 18);
            this.uiTextBoxButton1.Name = "uiTextBoxButton1";
            ((Resco.UIElements.UIButton)(this.uiTextBoxButton1)).PressedBackground.BackColor = System.Drawing.Color.Transparent;
            ((Resco.UIElements.UILabel)(this.uiTextBoxButton1)).StateIcon = Resco.UIElements.StateIcon.Close;
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.Focused;
            // 
            // CmaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CmaForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((Resco.UIElements.Controls.UIElementControl)(this.uiElementPanelControl1)).ResumeElementLayout(false);
            ((Resco.UIElements.UIElement)(this.cmaPanel1)).ResumeLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
        private Resco.UIElements.UIUniformGrid pGrid;
        private Resco.UIElements.UIButton pBtnClose;
        private CbScaleConfiguration.Panel.SerialScale.CmaPanel cmaPanel1;
        private Resco.UIElements.UIButton pSave;
        private Resco.UIElements.UIButton pBtnCOM;
    }
}
