namespace CbScaleConfiguration.Form.Scale.InternalScale
{
    partial class SyncroMenu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SyncroMenu));
            this.uiElementPanelControlCalibration = new Resco.UIElements.Controls.UIElementPanelControl();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiLabelCalibration = new Resco.UIElements.UILabel();
            this.uiGridPanelCalibration = new Resco.UIElements.UIGridPanel();
            this.pBtnFromCells = new Resco.UIElements.UIButton();
            this.pBtnToCells = new Resco.UIElements.UIButton();
            this.pBtnRestore = new Resco.UIElements.UIButton();
            this.pBtnUpdateSerial = new Resco.UIElements.UIButton();
            this.pBtnClose = new Resco.UIElements.UIButton();
            this.uiElementPanelControlCalibration.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControlCalibration
            // 
            this.uiElementPanelControlCalibration.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.LeftRight);
            this.uiElementPanelControlCalibration.Children.Add(this.uiGridPanel1);
            this.uiElementPanelControlCalibration.Children.Add(this.pBtnClose);
            resources.ApplyResources(this.uiElementPanelControlCalibration, "uiElementPanelControlCalibration");
            this.uiElementPanelControlCalibration.Name = "uiElementPanelControlCalibration";
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.BorderColor = System.Drawing.Color.Black;
            this.uiGridPanel1.BorderThickness = 1;
            this.uiGridPanel1.Children.Add(this.uiLabelCalibration, 0, 0);
            this.uiGridPanel1.Children.Add(this.uiGridPanelCalibration, 0, 1);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 90, 630, 385);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Padding = new Resco.UIElements.Thickness(3);
            this.uiGridPanel1.RoundedCornerRadius = 10;
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(40D, Resco.UIElements.GridLineValueType.Absolute, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel1.TabIndex = 2;
            // 
            // uiLabelCalibration
            // 
            this.uiLabelCalibration.AutoSize = false;
            this.uiLabelCalibration.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.uiLabelCalibration, "uiLabelCalibration");
            this.uiLabelCalibration.ForeColor = System.Drawing.Color.Black;
            this.uiLabelCalibration.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 612, 30);
            this.uiLabelCalibration.Name = "uiLabelCalibration";
            this.uiLabelCalibration.RoundedCornerRadius = 10;
            this.uiLabelCalibration.TabIndex = 2;
            this.uiLabelCalibration.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // uiGridPanelCalibration
            // 
            this.uiGridPanelCalibration.Children.Add(this.pBtnFromCells, 0, 1);
            this.uiGridPanelCalibration.Children.Add(this.pBtnToCells, 1, 1);
            this.uiGridPanelCalibration.Children.Add(this.pBtnRestore, 0, 0);
            this.uiGridPanelCalibration.Children.Add(this.pBtnUpdateSerial, 1, 0);
            this.uiGridPanelCalibration.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanelCalibration.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanelCalibration.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 622, 337);
            this.uiGridPanelCalibration.Name = "uiGridPanelCalibration";
            this.uiGridPanelCalibration.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanelCalibration.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanelCalibration.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanelCalibration.TabIndex = 1;
            // 
            // pBtnFromCells
            // 
            this.pBtnFromCells.BackColor = System.Drawing.Color.LemonChiffon;
            this.pBtnFromCells.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.LeftRight);
            this.pBtnFromCells.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.pBtnFromCells, "pBtnFromCells");
            this.pBtnFromCells.ForeColor = System.Drawing.Color.Black;
            this.pBtnFromCells.IsFocusable = false;
            this.pBtnFromCells.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 301, 102);
            this.pBtnFromCells.Name = "pBtnFromCells";
            this.pBtnFromCells.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LemonChiffon, 50, 50, Resco.Drawing.FillDirection.LeftRight);
            this.pBtnFromCells.RoundedCornerRadius = 10;
            this.pBtnFromCells.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnFromCell_Click);
            // 
            // pBtnToCells
            // 
            this.pBtnToCells.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pBtnToCells.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.LeftRight);
            this.pBtnToCells.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.pBtnToCells, "pBtnToCells");
            this.pBtnToCells.ForeColor = System.Drawing.Color.Black;
            this.pBtnToCells.IsFocusable = false;
            this.pBtnToCells.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 301, 102);
            this.pBtnToCells.Name = "pBtnToCells";
            this.pBtnToCells.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LemonChiffon, 50, 50, Resco.Drawing.FillDirection.LeftRight);
            this.pBtnToCells.RoundedCornerRadius = 10;
            this.pBtnToCells.TabIndex = 2;
            this.pBtnToCells.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnToCells_Click);
            // 
            // pBtnRestore
            // 
            this.pBtnRestore.BackColor = System.Drawing.Color.LemonChiffon;
            this.pBtnRestore.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.LeftRight);
            this.pBtnRestore.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.pBtnRestore, "pBtnRestore");
            this.pBtnRestore.ForeColor = System.Drawing.Color.Black;
            this.pBtnRestore.IsFocusable = false;
            this.pBtnRestore.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 301, 102);
            this.pBtnRestore.Name = "pBtnRestore";
            this.pBtnRestore.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LemonChiffon, 50, 50, Resco.Drawing.FillDirection.LeftRight);
            this.pBtnRestore.RoundedCornerRadius = 10;
            this.pBtnRestore.TabIndex = 3;
            this.pBtnRestore.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnRestore_Click);
            // 
            // pBtnUpdateSerial
            // 
            this.pBtnUpdateSerial.BackColor = System.Drawing.Color.LemonChiffon;
            this.pBtnUpdateSerial.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.LeftRight);
            this.pBtnUpdateSerial.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.pBtnUpdateSerial, "pBtnUpdateSerial");
            this.pBtnUpdateSerial.ForeColor = System.Drawing.Color.Black;
            this.pBtnUpdateSerial.IsFocusable = false;
            this.pBtnUpdateSerial.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 301, 102);
            this.pBtnUpdateSerial.Name = "pBtnUpdateSerial";
            this.pBtnUpdateSerial.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LemonChiffon, 50, 50, Resco.Drawing.FillDirection.LeftRight);
            this.pBtnUpdateSerial.RoundedCornerRadius = 10;
            this.pBtnUpdateSerial.TabIndex = 3;
            this.pBtnUpdateSerial.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnUpdateSerial_Click);
            // 
            // pBtnClose
            // 
            this.pBtnClose.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pBtnClose, "pBtnClose");
            this.pBtnClose.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnClose.Image = ((System.Drawing.Image)(resources.GetObject("pBtnClose.Image")));
            this.pBtnClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnClose.IsFocusable = false;
            this.pBtnClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Bottom, 5, 5, 5, 5, 630, 80);
            this.pBtnClose.Name = "pBtnClose";
            this.pBtnClose.RoundedCornerRadius = 10;
            this.pBtnClose.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.pBtnClose.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnClose_Click);
            // 
            // SyncroMenu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControlCalibration);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SyncroMenu";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControlCalibration.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControlCalibration;
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private Resco.UIElements.UILabel uiLabelCalibration;
        private Resco.UIElements.UIGridPanel uiGridPanelCalibration;
        private Resco.UIElements.UIButton pBtnFromCells;
        private Resco.UIElements.UIButton pBtnToCells;
        private Resco.UIElements.UIButton pBtnRestore;
        private Resco.UIElements.UIButton pBtnUpdateSerial;
        private Resco.UIElements.UIButton pBtnClose;




    }
}
