namespace CbScaleConfiguration.Form.Scale.Emula
{
    internal partial class EmulaForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmulaForm));
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.pGridSpecific = new Resco.UIElements.UIGridPanel();
            this.pLblPort = new Resco.UIElements.UILabel();
            this.pLblProtocol = new Resco.UIElements.UILabel();
            this.pComboProtocol = new Resco.UIElements.UIComboBox();
            this.pComboPort = new CaldaRel.UICOMComboBox();
            this.pBtnConfirm = new Resco.UIElements.UIButton();
            this.pBtnCancel = new Resco.UIElements.UIButton();
            this.uiLabel1 = new Resco.UIElements.UILabel();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiElementPanelControl1.Children.Add(this.pGridSpecific);
            this.uiElementPanelControl1.Children.Add(this.uiLabel1);
            resources.ApplyResources(this.uiElementPanelControl1, "uiElementPanelControl1");
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            // 
            // pGridSpecific
            // 
            this.pGridSpecific.Children.Add(this.pLblPort, 0, 1);
            this.pGridSpecific.Children.Add(this.pLblProtocol, 0, 0);
            this.pGridSpecific.Children.Add(this.pComboProtocol, 1, 0);
            this.pGridSpecific.Children.Add(this.pComboPort, 1, 1);
            this.pGridSpecific.Children.Add(this.pBtnConfirm, 1, 2);
            this.pGridSpecific.Children.Add(this.pBtnCancel, 0, 2);
            this.pGridSpecific.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.pGridSpecific.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.pGridSpecific.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 79, 0, 0, 640, 401);
            this.pGridSpecific.Name = "pGridSpecific";
            this.pGridSpecific.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.pGridSpecific.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.pGridSpecific.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            // 
            // pLblPort
            // 
            this.pLblPort.AutoSize = false;
            resources.ApplyResources(this.pLblPort, "pLblPort");
            this.pLblPort.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 320, 133);
            this.pLblPort.Name = "pLblPort";
            this.pLblPort.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblPort.TabIndex = 4;
            this.pLblPort.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblPort.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pLblProtocol
            // 
            this.pLblProtocol.AutoSize = false;
            resources.ApplyResources(this.pLblProtocol, "pLblProtocol");
            this.pLblProtocol.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 320, 133);
            this.pLblProtocol.Name = "pLblProtocol";
            this.pLblProtocol.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblProtocol.TabIndex = 4;
            this.pLblProtocol.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblProtocol.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pComboProtocol
            // 
            this.pComboProtocol.BackColor = System.Drawing.Color.Transparent;
            this.pComboProtocol.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pComboProtocol, "pComboProtocol");
            this.pComboProtocol.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 10, 10, 10, 10, 300, 113);
            this.pComboProtocol.Name = "pComboProtocol";
            this.pComboProtocol.RoundedCornerRadius = 10;
            this.pComboProtocol.TabIndex = 5;
            // 
            // pComboPort
            // 
            this.pComboPort.BackColor = System.Drawing.Color.Transparent;
            this.pComboPort.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pComboPort, "pComboPort");
            this.pComboPort.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 10, 10, 10, 10, 300, 113);
            this.pComboPort.Name = "pComboPort";
            this.pComboPort.RoundedCornerRadius = 10;
            this.pComboPort.TabIndex = 6;
            // 
            // pBtnConfirm
            // 
            this.pBtnConfirm.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Turquoise, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.pBtnConfirm.BorderColor = System.Drawing.Color.Turquoise;
            resources.ApplyResources(this.pBtnConfirm, "pBtnConfirm");
            this.pBtnConfirm.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnConfirm.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 310, 123);
            this.pBtnConfirm.Name = "pBtnConfirm";
            this.pBtnConfirm.RoundedCornerRadius = 10;
            this.pBtnConfirm.TabIndex = 1;
            this.pBtnConfirm.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnConfirm_Click);
            // 
            // pBtnCancel
            // 
            this.pBtnCancel.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.pBtnCancel.BorderColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.pBtnCancel, "pBtnCancel");
            this.pBtnCancel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnCancel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 310, 123);
            this.pBtnCancel.Name = "pBtnCancel";
            this.pBtnCancel.RoundedCornerRadius = 10;
            this.pBtnCancel.TabIndex = 7;
            this.pBtnCancel.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnCancel_Click);
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = false;
            resources.ApplyResources(this.uiLabel1, "uiLabel1");
            this.uiLabel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 640, 79);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.TabIndex = 1;
            this.uiLabel1.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // uiTextBoxButton1
            // 
            this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.BorderThickness = 0;
            this.uiTextBoxButton1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 18, 18);
            this.uiTextBoxButton1.Name = "uiTextBoxButton1";
            this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.Clear;
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhileEditing;
            // 
            // EmulaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "EmulaForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);
        }

        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
        private Resco.UIElements.UIGridPanel pGridSpecific;
        private Resco.UIElements.UILabel pLblPort;
        private Resco.UIElements.UILabel pLblProtocol;
        private Resco.UIElements.UIComboBox pComboProtocol;
        private CaldaRel.UICOMComboBox pComboPort;
        private Resco.UIElements.UIButton pBtnConfirm;
        private Resco.UIElements.UIButton pBtnCancel;
        private Resco.UIElements.UILabel uiLabel1;
    }
}
