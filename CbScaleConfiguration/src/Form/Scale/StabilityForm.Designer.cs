namespace CbScaleConfiguration.Form.Scale
{
    partial class StabilityForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StabilityForm));
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.stabilityPanel1 = new CbScaleConfiguration.Panel.StabilityPanel();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.pBtnClose = new Resco.UIElements.UIButton();
            ((Resco.UIElements.Controls.UIElementControl)(this.uiElementPanelControl1)).SuspendElementLayout();
            ((Resco.UIElements.UIElement)(this.stabilityPanel1)).SuspendLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            ((Resco.UIElements.Controls.UIElementControl)(this.uiElementPanelControl1)).BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            uiElementPanelControl1.Children.Add((Resco.UIElements.UIElement)(this.stabilityPanel1));
            uiElementPanelControl1.Children.Add((Resco.UIElements.UIElement)(this.pBtnClose));
            resources.ApplyResources(this.uiElementPanelControl1, "uiElementPanelControl1");
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            // 
            // stabilityPanel1
            // 
            ((Resco.UIElements.UIElement)(this.stabilityPanel1)).BorderColor = System.Drawing.Color.Black;
            ((Resco.UIElements.UIElement)(this.stabilityPanel1)).BorderThickness = 1;
            ((Resco.UIElements.UIElement)(this.stabilityPanel1)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 90, 630, 385);
            this.stabilityPanel1.Name = "stabilityPanel1";
            ((Resco.UIElements.UIElement)(this.stabilityPanel1)).Padding = new Resco.UIElements.Thickness(3);
            ((Resco.UIElements.UIElement)(this.stabilityPanel1)).RoundedCornerRadius = 10;
            ((Resco.UIElements.UIElement)(this.stabilityPanel1)).TabIndex = 2;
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
            // pBtnClose
            // 
            ((Resco.UIElements.UIElement)(this.pBtnClose)).BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pBtnClose, "pBtnClose");
            ((Resco.UIElements.UIControl)(this.pBtnClose)).ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            ((Resco.UIElements.UILabel)(this.pBtnClose)).Image = ((System.Drawing.Image)(resources.GetObject("pBtnClose.Image")));
            ((Resco.UIElements.UILabel)(this.pBtnClose)).ImageTransparentColor = System.Drawing.Color.Fuchsia;
            ((Resco.UIElements.UIElement)(this.pBtnClose)).IsFocusable = false;
            ((Resco.UIElements.UIElement)(this.pBtnClose)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Bottom, 5, 5, 5, 5, 630, 80);
            this.pBtnClose.Name = "pBtnClose";
            ((Resco.UIElements.UIElement)(this.pBtnClose)).RoundedCornerRadius = 10;
            ((Resco.UIElements.UILabel)(this.pBtnClose)).TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            ((Resco.UIElements.UIElement)(this.pBtnClose)).Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnClose_Click);
            // 
            // StabilityForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "StabilityForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((Resco.UIElements.Controls.UIElementControl)(this.uiElementPanelControl1)).ResumeElementLayout(false);
            ((Resco.UIElements.UIElement)(this.stabilityPanel1)).ResumeLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
        private CbScaleConfiguration.Panel.StabilityPanel stabilityPanel1;
        private Resco.UIElements.UIButton pBtnClose;

    }
}
