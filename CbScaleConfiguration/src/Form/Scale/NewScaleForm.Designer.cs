namespace CbScaleConfiguration.Form.Scale
{
    partial class NewScaleForm
    {
        System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewScaleForm));
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.pRadioGrid = new Resco.UIElements.UIGridPanel();
            this.pScaleLabel = new Resco.UIElements.UILabel();
            this.pBtnInternal = new Resco.UIElements.UIRadioButton();
            this.pBtnSerial = new Resco.UIElements.UIRadioButton();
            this.pBtnNetwork = new Resco.UIElements.UIRadioButton();
            this.pBtnSum = new Resco.UIElements.UIRadioButton();
            this.pBtnSumCfg = new Resco.UIElements.UIRadioButton();
            this.uiUniformGrid1 = new Resco.UIElements.UIUniformGrid();
            this.pBtnCancel = new Resco.UIElements.UIButton();
            this.pBtnConfirm = new Resco.UIElements.UIButton();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.pBtnEmulaAD = new Resco.UIElements.UIRadioButton();
            this.pBtnEmulaS = new Resco.UIElements.UIRadioButton();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke,
            System.Drawing.Color.Transparent,
            System.Drawing.Color.Transparent,
            System.Drawing.Color.LightGray,
            50,
            50,
            Resco.Drawing.FillDirection.ToRight);
            this.uiElementPanelControl1.Children.Add(this.pRadioGrid);
            resources.ApplyResources(this.uiElementPanelControl1, "uiElementPanelControl1");
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            // 
            // pRadioGrid
            // 
            this.pRadioGrid.Children.Add(this.pScaleLabel, 0, 0);
            this.pRadioGrid.Children.Add(this.pBtnInternal, 0, 1);
            this.pRadioGrid.Children.Add(this.pBtnSerial, 0, 2);
            this.pRadioGrid.Children.Add(this.pBtnNetwork, 0, 3);
            this.pRadioGrid.Children.Add(this.pBtnSum, 0, 6);
            this.pRadioGrid.Children.Add(this.pBtnSumCfg, 0, 7);
            this.pRadioGrid.Children.Add(this.uiUniformGrid1, 0, 8);
            this.pRadioGrid.Children.Add(this.pBtnEmulaAD, 0, 5);
            this.pRadioGrid.Children.Add(this.pBtnEmulaS, 0, 4);
            this.pRadioGrid.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.pRadioGrid.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 470);
            this.pRadioGrid.Name = "pRadioGrid";
            this.pRadioGrid.Rows.Add(new Resco.UIElements.GridLinePosition(40D, Resco.UIElements.GridLineValueType.Point, true));
            this.pRadioGrid.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.pRadioGrid.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.pRadioGrid.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.pRadioGrid.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.pRadioGrid.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.pRadioGrid.Rows.Add(new Resco.UIElements.GridLinePosition(120D, Resco.UIElements.GridLineValueType.Star, true));
            this.pRadioGrid.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.pRadioGrid.Rows.Add(new Resco.UIElements.GridLinePosition(80D, Resco.UIElements.GridLineValueType.Point, true));
            // 
            // pScaleLabel
            // 
            this.pScaleLabel.AutoSize = false;
            resources.ApplyResources(this.pScaleLabel, "pScaleLabel");
            this.pScaleLabel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 630, 40);
            this.pScaleLabel.Name = "pScaleLabel";
            this.pScaleLabel.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // pBtnInternal
            // 
            this.pBtnInternal.AutoSize = false;
            this.pBtnInternal.Checked = true;
            this.pBtnInternal.FocusedBackground.BorderColor = System.Drawing.Color.Turquoise;
            resources.ApplyResources(this.pBtnInternal, "pBtnInternal");
            this.pBtnInternal.ForeColor = System.Drawing.Color.Black;
            this.pBtnInternal.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 620, 38);
            this.pBtnInternal.Name = "pBtnInternal";
            this.pBtnInternal.RoundedCornerRadius = 10;
            this.pBtnInternal.TabIndex = 1;
            this.pBtnInternal.TextPadding = new Resco.UIElements.Thickness(10, 0, 0, 0);
            // 
            // pBtnSerial
            // 
            this.pBtnSerial.AutoSize = false;
            this.pBtnSerial.FocusedBackground.BorderColor = System.Drawing.Color.Turquoise;
            resources.ApplyResources(this.pBtnSerial, "pBtnSerial");
            this.pBtnSerial.ForeColor = System.Drawing.Color.Black;
            this.pBtnSerial.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 620, 38);
            this.pBtnSerial.Name = "pBtnSerial";
            this.pBtnSerial.RoundedCornerRadius = 10;
            this.pBtnSerial.TabIndex = 2;
            this.pBtnSerial.TextPadding = new Resco.UIElements.Thickness(10, 0, 0, 0);
            // 
            // pBtnNetwork
            // 
            this.pBtnNetwork.AutoSize = false;
            this.pBtnNetwork.FocusedBackground.BorderColor = System.Drawing.Color.Turquoise;
            resources.ApplyResources(this.pBtnNetwork, "pBtnNetwork");
            this.pBtnNetwork.ForeColor = System.Drawing.Color.Black;
            this.pBtnNetwork.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 620, 38);
            this.pBtnNetwork.Name = "pBtnNetwork";
            this.pBtnNetwork.RoundedCornerRadius = 10;
            this.pBtnNetwork.TabIndex = 4;
            this.pBtnNetwork.TextPadding = new Resco.UIElements.Thickness(10, 0, 0, 0);
            // 
            // pBtnSum
            // 
            this.pBtnSum.AutoSize = false;
            this.pBtnSum.Enabled = false;
            this.pBtnSum.FocusedBackground.BorderColor = System.Drawing.Color.Turquoise;
            resources.ApplyResources(this.pBtnSum, "pBtnSum");
            this.pBtnSum.ForeColor = System.Drawing.Color.Black;
            this.pBtnSum.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 620, 48);
            this.pBtnSum.Name = "pBtnSum";
            this.pBtnSum.RoundedCornerRadius = 10;
            this.pBtnSum.TabIndex = 3;
            this.pBtnSum.TextPadding = new Resco.UIElements.Thickness(10, 0, 0, 0);
            // 
            // pBtnSumCfg
            // 
            this.pBtnSumCfg.AutoSize = false;
            this.pBtnSumCfg.Enabled = false;
            this.pBtnSumCfg.FocusedBackground.BorderColor = System.Drawing.Color.Turquoise;
            resources.ApplyResources(this.pBtnSumCfg, "pBtnSumCfg");
            this.pBtnSumCfg.ForeColor = System.Drawing.Color.Black;
            this.pBtnSumCfg.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 620, 38);
            this.pBtnSumCfg.Name = "pBtnSumCfg";
            this.pBtnSumCfg.RoundedCornerRadius = 10;
            this.pBtnSumCfg.TabIndex = 3;
            this.pBtnSumCfg.TextPadding = new Resco.UIElements.Thickness(10, 0, 0, 0);
            // 
            // uiUniformGrid1
            // 
            this.uiUniformGrid1.Children.Add(this.pBtnCancel);
            this.uiUniformGrid1.Children.Add(this.pBtnConfirm);
            this.uiUniformGrid1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 630, 80);
            this.uiUniformGrid1.Name = "uiUniformGrid1";
            this.uiUniformGrid1.Rows = 1;
            this.uiUniformGrid1.TabIndex = 1;
            // 
            // pBtnCancel
            // 
            this.pBtnCancel.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon,
            System.Drawing.Color.Transparent,
            System.Drawing.Color.Transparent,
            System.Drawing.Color.Snow,
            50,
            50,
            Resco.Drawing.FillDirection.ToRight);
            this.pBtnCancel.BorderColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.pBtnCancel, "pBtnCancel");
            this.pBtnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnCancel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 305, 70);
            this.pBtnCancel.Name = "pBtnCancel";
            this.pBtnCancel.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.White,
            System.Drawing.Color.Transparent,
            System.Drawing.Color.Transparent,
            System.Drawing.Color.Gray,
            50,
            50,
            Resco.Drawing.FillDirection.ToRight);
            this.pBtnCancel.RoundedCornerRadius = 10;
            this.pBtnCancel.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnCancel_Click);
            // 
            // pBtnConfirm
            // 
            this.pBtnConfirm.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Turquoise,
            System.Drawing.Color.Transparent,
            System.Drawing.Color.Transparent,
            System.Drawing.Color.Snow,
            50,
            50,
            Resco.Drawing.FillDirection.ToRight);
            this.pBtnConfirm.BorderColor = System.Drawing.Color.Turquoise;
            resources.ApplyResources(this.pBtnConfirm, "pBtnConfirm");
            this.pBtnConfirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnConfirm.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 305, 70);
            this.pBtnConfirm.Name = "pBtnConfirm";
            this.pBtnConfirm.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.White,
            System.Drawing.Color.Transparent,
            System.Drawing.Color.Transparent,
            System.Drawing.Color.Gray,
            50,
            50,
            Resco.Drawing.FillDirection.ToRight);
            this.pBtnConfirm.RoundedCornerRadius = 10;
            this.pBtnConfirm.TabIndex = 1;
            this.pBtnConfirm.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnConfirm_Click);
            // 
            // uiTextBoxButton1
            // 
            this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.Control;
            this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.BorderThickness = 0;
            this.uiTextBoxButton1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 18, 18);
            this.uiTextBoxButton1.Name = "uiTextBoxButton1";
            this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.X;
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.HasFocusAndText;
            // 
            // pBtnEmulaAD
            // 
            this.pBtnEmulaAD.AutoSize = false;
            this.pBtnEmulaAD.FocusedBackground.BorderColor = System.Drawing.Color.Turquoise;
            resources.ApplyResources(this.pBtnEmulaAD, "pBtnEmulaAD");
            this.pBtnEmulaAD.ForeColor = System.Drawing.Color.Black;
            this.pBtnEmulaAD.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 620, 38);
            this.pBtnEmulaAD.Name = "pBtnEmulaAD";
            this.pBtnEmulaAD.RoundedCornerRadius = 10;
            this.pBtnEmulaAD.TabIndex = 4;
            this.pBtnEmulaAD.TextPadding = new Resco.UIElements.Thickness(10, 0, 0, 0);
            // 
            // pBtnEmulaS
            // 
            this.pBtnEmulaS.AutoSize = false;
            this.pBtnEmulaS.FocusedBackground.BorderColor = System.Drawing.Color.Turquoise;
            resources.ApplyResources(this.pBtnEmulaS, "pBtnEmulaS");
            this.pBtnEmulaS.ForeColor = System.Drawing.Color.Black;
            this.pBtnEmulaS.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 620, 38);
            this.pBtnEmulaS.Name = "pBtnEmulaS";
            this.pBtnEmulaS.RoundedCornerRadius = 10;
            this.pBtnEmulaS.TabIndex = 4;
            this.pBtnEmulaS.TextPadding = new Resco.UIElements.Thickness(10, 0, 0, 0);
            // 
            // NewScaleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "NewScaleForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
        private Resco.UIElements.UIGridPanel pRadioGrid;
        private Resco.UIElements.UILabel pScaleLabel;
        private Resco.UIElements.UIRadioButton pBtnInternal;
        private Resco.UIElements.UIRadioButton pBtnSerial;
        private Resco.UIElements.UIRadioButton pBtnNetwork;
        private Resco.UIElements.UIRadioButton pBtnSum;
        private Resco.UIElements.UIRadioButton pBtnSumCfg;
        private Resco.UIElements.UIUniformGrid uiUniformGrid1;
        private Resco.UIElements.UIButton pBtnCancel;
        private Resco.UIElements.UIButton pBtnConfirm;
        private Resco.UIElements.UIRadioButton pBtnEmulaAD;
        private Resco.UIElements.UIRadioButton pBtnEmulaS;
    }
}
