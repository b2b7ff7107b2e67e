/*
 * Designer half of the scale menu form. It builds a maximized, borderless window whose element
 * panel holds the ScaleMenu panel and a one-row bottom grid with the Close and Save buttons, then
 * wires their clicks to the handlers in the other half of the class.
 */
namespace CbScaleConfiguration.Form.Scale
{
    partial class ScaleMenuForm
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
            // Only dispose the container when managed disposal is requested and one exists;
            // base.Dispose still runs in every case.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScaleMenuForm));
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.pGrid = new Resco.UIElements.UIUniformGrid();
            this.pBtnClose = new Resco.UIElements.UIButton();
            this.pSave = new Resco.UIElements.UIButton();
            this.internalScaleMenu1 = new CbScaleConfiguration.Panel.ScaleMenu();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.internalScaleMenu1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiElementPanelControl1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.ToLeft);
            this.uiElementPanelControl1.Children.Add(this.pGrid);
            this.uiElementPanelControl1.Children.Add(this.internalScaleMenu1);
            resources.ApplyResources(this.uiElementPanelControl1, "uiElementPanelControl1");
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            // 
            // pGrid
            // 
            this.pGrid.BorderThickness = 1;
            this.pGrid.Children.Add(this.pBtnClose);
            this.pGrid.Children.Add(this.pSave);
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
            this.pBtnClose.BorderColor = System.Drawing.Color.Black;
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
            // pSave
            // 
            this.pSave.BackColor = System.Drawing.Color.Transparent;
            this.pSave.BorderColor = System.Drawing.Color.Black;
            this.pSave.BorderThickness = 0;
            resources.ApplyResources(this.pSave, "pSave");
            this.pSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pSave.Image = ((System.Drawing.Image)(resources.GetObject("pSave.Image")));
            this.pSave.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pSave.IsFocusable = false;
            this.pSave.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 52);
            this.pSave.Name = "pSave";
            this.pSave.RoundedCornerRadius = 10;
            this.pSave.TabIndex = 1;
            this.pSave.TextImageSpacing = 5;
            this.pSave.Click += new Resco.UIElements.UIMouseEventHandler(this.pSave_Click);
            // 
            // internalScaleMenu1
            // 
            this.internalScaleMenu1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 85, 640, 395);
            this.internalScaleMenu1.Name = "internalScaleMenu1";
            this.internalScaleMenu1.TabIndex = 2;
            // 
            // uiTextBoxButton1
            // 
            this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.BorderThickness = 0;
            this.uiTextBoxButton1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 18, 18);
            this.uiTextBoxButton1.Name = "uiTextBoxButton1";
            this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.X;
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.ShowInFocusedMode;
            // 
            // ScaleMenuForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ScaleMenuForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.internalScaleMenu1.ResumeLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
        private Resco.UIElements.UIUniformGrid pGrid;
        private Resco.UIElements.UIButton pBtnClose;
        private CbScaleConfiguration.Panel.ScaleMenu internalScaleMenu1;
        private Resco.UIElements.UIButton pSave;
    }
}
