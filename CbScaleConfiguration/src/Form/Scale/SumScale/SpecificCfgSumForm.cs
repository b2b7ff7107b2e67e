/*
 * Shows the sum-scale specific configuration of one TelriVan.Scale in a maximized, borderless
 * form, with a SpecificCfgPanel bound to the scale above a close button. Construct the form, then
 * call Init with the scale before showing it.
 */
using TelriVan;
using Resco.UIElements;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CbScaleConfiguration.Form.Scale.SumScale
{
    class SpecificCfgSumForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
        private CbScaleConfiguration.Panel.SumScale.SpecificCfgPanel specificPanel1;
        private Resco.UIElements.UIButton pBtnClose;

        private AdvUIControls.AdvKeyboard pKey;
        private void InitKeyboard()
        {
            pKey = new AdvUIControls.AdvKeyboard(this);
            specificPanel1.InitKeyboard(pKey);
        }

        #region Constructor -  Destructor
        internal SpecificCfgSumForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The panel is bound before the keyboard is wired, and no panel Init is called here. The
        /// name is appended to the title on each call.
        /// </summary>
        public void Init(TelriVan.Scale scale)
        {
            this.specificPanel1.DataContext = scale;

            InitKeyboard();
            UILabel _Label = specificPanel1.pLblTitle;
            _Label.Text += scale.InstanceName.ToString();
        }

        private void pBtnClose_Click(object sender, UIMouseEventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// The panel's bottom margin of 90 equals the close button's 80 height plus its 5 top and 5
        /// bottom margins, so the two never overlap.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpecificCfgSumForm));
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.specificPanel1 = new CbScaleConfiguration.Panel.SumScale.SpecificCfgPanel();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.pBtnClose = new Resco.UIElements.UIButton();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.specificPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            resources.ApplyResources(this.uiElementPanelControl1, "uiElementPanelControl1");
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiElementPanelControl1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiElementPanelControl1.Children.Add(this.specificPanel1);
            this.uiElementPanelControl1.Children.Add(this.pBtnClose);
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            // 
            // specificPanel1
            // 
            this.specificPanel1.BorderColor = System.Drawing.Color.Black;
            this.specificPanel1.BorderThickness = 1;
            this.specificPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 90, 630, 385);
            this.specificPanel1.Name = "specificPanel1";
            this.specificPanel1.Padding = new Resco.UIElements.Thickness(3);
            this.specificPanel1.RoundedCornerRadius = 10;
            this.specificPanel1.TabIndex = 2;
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
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenNotEmpty;
            // 
            // pBtnClose
            // 
            this.pBtnClose.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pBtnClose, "pBtnClose");
            this.pBtnClose.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnClose.Image = (System.Drawing.Image)resources.GetObject("pBtnClose.Image");
            this.pBtnClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnClose.IsFocusable = false;
            this.pBtnClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 5, 5, 5, 5, 630, 80);
            this.pBtnClose.Name = "pBtnClose";
            this.pBtnClose.RoundedCornerRadius = 10;
            this.pBtnClose.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            this.pBtnClose.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnClose_Click);
            // 
            // SpecificCfgSumForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SpecificCfgSumForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.specificPanel1.ResumeLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
