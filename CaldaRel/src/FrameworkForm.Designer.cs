namespace CaldaRel
{
    internal partial class FrameworkForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrameworkForm));
            this.uiElementPanelControl = new Resco.UIElements.Controls.UIElementPanelControl();
            this.pGrid = new Resco.UIElements.UIUniformGrid();
            this.pBtnClose = new Resco.UIElements.UIButton();
            this.pBtnSave = new Resco.UIElements.UIButton();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiUniformGrid1 = new Resco.UIElements.UIUniformGrid();
            this.pLblBaud = new Resco.UIElements.UILabel();
            this.pComboPath = new Resco.UIElements.UIComboBox();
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
            this.pGrid.Children.Add(this.pBtnSave);
            this.pGrid.EnableScroll = false;
            this.pGrid.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 5, 5, 5, 5, 630, 60);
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
            this.pBtnClose.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnClose.Image = ((System.Drawing.Image)(resources.GetObject("pBtnClose.Image")));
            this.pBtnClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnClose.IsFocusable = false;
            this.pBtnClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 52);
            this.pBtnClose.Name = "pBtnClose";
            this.pBtnClose.RoundedCornerRadius = 10;
            this.pBtnClose.TextImageSpacing = 5;
            this.pBtnClose.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnClose_Click);
            // 
            // pBtnSave
            // 
            this.pBtnSave.BackColor = System.Drawing.Color.Transparent;
            this.pBtnSave.BorderThickness = 0;
            resources.ApplyResources(this.pBtnSave, "pBtnSave");
            this.pBtnSave.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnSave.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSave.Image")));
            this.pBtnSave.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnSave.IsFocusable = false;
            this.pBtnSave.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 52);
            this.pBtnSave.Name = "pBtnSave";
            this.pBtnSave.RoundedCornerRadius = 10;
            this.pBtnSave.TabIndex = 1;
            this.pBtnSave.TextImageSpacing = 5;
            this.pBtnSave.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButton1_Click);
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.BorderColor = System.Drawing.Color.Black;
            this.uiGridPanel1.BorderThickness = 1;
            this.uiGridPanel1.Children.Add(this.uiUniformGrid1, 0, 1);
            this.uiGridPanel1.Children.Add(this.uiLabelCaption, 0, 0);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 70, 630, 405);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Padding = new Resco.UIElements.Thickness(3);
            this.uiGridPanel1.RoundedCornerRadius = 10;
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(40D, Resco.UIElements.GridLineValueType.Absolute, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.TabIndex = 6;
            // 
            // uiUniformGrid1
            // 
            this.uiUniformGrid1.Children.Add(this.pLblBaud);
            this.uiUniformGrid1.Children.Add(this.pComboPath);
            this.uiUniformGrid1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 622, 357);
            this.uiUniformGrid1.Name = "uiUniformGrid1";
            this.uiUniformGrid1.Rows = 3;
            // 
            // pLblBaud
            // 
            this.pLblBaud.AutoSize = false;
            resources.ApplyResources(this.pLblBaud, "pLblBaud");
            this.pLblBaud.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 119);
            this.pLblBaud.Name = "pLblBaud";
            this.pLblBaud.RoundedCornerRadius = 10;
            this.pLblBaud.TabIndex = 6;
            this.pLblBaud.TextAlignment = Resco.Drawing.Alignment.TopCenter;
            this.pLblBaud.TextPadding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            // 
            // pComboPath
            // 
            this.pComboPath.BackColor = System.Drawing.Color.Transparent;
            this.pComboPath.BorderColor = System.Drawing.Color.Black;
            this.pComboPath.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "Baud", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pComboPath, "pComboPath");
            this.pComboPath.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 301, 109);
            this.pComboPath.Name = "pComboPath";
            this.pComboPath.RoundedCornerRadius = 10;
            this.pComboPath.TabIndex = 7;
            // 
            // uiLabelCaption
            // 
            this.uiLabelCaption.AutoSize = false;
            this.uiLabelCaption.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.uiLabelCaption, "uiLabelCaption");
            this.uiLabelCaption.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 612, 30);
            this.uiLabelCaption.Name = "uiLabelCaption";
            this.uiLabelCaption.RoundedCornerRadius = 10;
            this.uiLabelCaption.TabIndex = 5;
            this.uiLabelCaption.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // FrameworkForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrameworkForm";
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
        private Resco.UIElements.UILabel uiLabelCaption;
        private Resco.UIElements.UIComboBox pComboPath;
        private Resco.UIElements.UIButton pBtnSave;
    }
}
