/*
 * Shows calibration data for one scale in a full-screen, borderless form with a close button at
 * the bottom. The caller constructs the form and must then call Init with a scale. Init passes the
 * scale to the embedded calibration panel, creates an on-screen keyboard bound to this form, hands
 * that keyboard to the panel, and appends the scale's instance name to the panel's title.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Resco.UIElements;
using Resco.UIElements.Controls;
using Resco.Drawing;
using AdvUIControls;
using TelriVan;
using CbScaleConfiguration.Panel.InternalScale;
namespace CbScaleConfiguration.Form.Scale.InternalScale
{
    internal class DataCalibrationForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Keyboard created in InitKeyboard and shared with the calibration panel. It stays null
        /// until Init has run.
        /// </summary>
        private AdvKeyboard pKey;

        private System.ComponentModel.IContainer components;
        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
        private Panel.InternalScale.CalibrationDataPanel calibrationDataPanel1;
        private Resco.UIElements.UIButton pBtnClose;

        private void InitKeyboard()
        {
            pKey = new AdvKeyboard(this);
            this.calibrationDataPanel1.InitKeyboard(pKey);
        }
        internal DataCalibrationForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Must be called once after construction. The title text is appended with +=, so a second
        /// call adds the instance name again.
        /// </summary>
        public void Init(TelriVan.Scale scale)
        {
            calibrationDataPanel1.Init( scale);
            InitKeyboard();
            this.calibrationDataPanel1.pLblTitle.Text += scale.InstanceName.ToString();
        }
       
       
        private void pBtnClose_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            this.Close();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataCalibrationForm));
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.calibrationDataPanel1 = new CbScaleConfiguration.Panel.InternalScale.CalibrationDataPanel();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.pBtnClose = new Resco.UIElements.UIButton();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.calibrationDataPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiElementPanelControl1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiElementPanelControl1.Children.Add(this.calibrationDataPanel1);
            this.uiElementPanelControl1.Children.Add(this.pBtnClose);
            resources.ApplyResources(this.uiElementPanelControl1, "uiElementPanelControl1");
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            // 
            // calibrationDataPanel1
            // 
            this.calibrationDataPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 85, 640, 395);
            this.calibrationDataPanel1.Name = "calibrationDataPanel1";
            this.calibrationDataPanel1.TabIndex = 2;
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
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.NotEmpty;
            // 
            // pBtnClose
            // 
            this.pBtnClose.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pBtnClose, "pBtnClose");
            this.pBtnClose.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnClose.Image = ((System.Drawing.Image)(resources.GetObject("pBtnClose.Image")));
            this.pBtnClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnClose.IsFocusable = false;
            this.pBtnClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 5, 5, 5, 5, 630, 80);
            this.pBtnClose.Name = "pBtnClose";
            this.pBtnClose.RoundedCornerRadius = 10;
            this.pBtnClose.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.pBtnClose.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnClose_Click);
            // 
            // DataCalibrationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DataCalibrationForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.calibrationDataPanel1.ResumeLayout();
            this.ResumeLayout(false);
        }
        
    }
}
