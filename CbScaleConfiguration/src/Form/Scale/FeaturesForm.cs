/*
 * Shows the feature settings of one TelriVan.Scale in a maximized, borderless form, with a
 * FeaturesPanel bound to the scale above a close button. Construct the form, then call Init with
 * the scale before showing it.
 */
using TelriVan;
using Resco.UIElements;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CbScaleConfiguration.Form.Scale
{
    class FeaturesForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
        private CbScaleConfiguration.Panel.FeaturesPanel feauturesPanel1;
        private Resco.UIElements.UIButton pBtnClose;

        #region Keyword

        private AdvUIControls.AdvKeyboard pKey;
        /// <summary>
        /// Creates an on-screen keyboard tied to this form and hands it to the panel. It needs
        /// feauturesPanel1, so it may only run after InitializeComponent.
        /// </summary>
        private void InitKeyboard()
        {
            pKey = new AdvUIControls.AdvKeyboard(this);
            feauturesPanel1.InitKeyboard(pKey);
        }
        #endregion

        #region Constructor -  Destructor
        internal FeaturesForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The scale's InstanceName is appended to the title text on each call, so calling Init
        /// twice shows the name twice.
        /// </summary>
        public void Init(TelriVan.Scale scale)
        {
            InitKeyboard();
            feauturesPanel1.Init();
            this.feauturesPanel1.DataContext = scale;
            UILabel _Label = feauturesPanel1.pLblTitle;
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FeaturesForm));
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.feauturesPanel1 = new CbScaleConfiguration.Panel.FeaturesPanel();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.pBtnClose = new Resco.UIElements.UIButton();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.feauturesPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiElementPanelControl1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiElementPanelControl1.Children.Add(this.feauturesPanel1);
            this.uiElementPanelControl1.Children.Add(this.pBtnClose);
            resources.ApplyResources(this.uiElementPanelControl1, "uiElementPanelControl1");
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            // 
            // feauturesPanel1
            // 
            this.feauturesPanel1.BorderColor = System.Drawing.Color.Black;
            this.feauturesPanel1.BorderThickness = 1;
            this.feauturesPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 90, 630, 385);
            this.feauturesPanel1.Name = "feauturesPanel1";
            this.feauturesPanel1.Padding = new Resco.UIElements.Thickness(3);
            this.feauturesPanel1.RoundedCornerRadius = 10;
            this.feauturesPanel1.TabIndex = 2;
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
            // FeaturesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FeaturesForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.feauturesPanel1.ResumeLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
