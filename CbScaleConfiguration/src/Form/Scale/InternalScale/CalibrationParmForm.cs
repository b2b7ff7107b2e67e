/*
 * Shows a maximized, borderless form with a title label, a calibration parameter panel and a close
 * button. Init binds a scale to the panel as its data context, then creates the on-screen keyboard
 * and hands it to the panel; no other panel setup is called.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Resco.Drawing;
using Resco.UIElements;
using Resco.UIElements.Controls;
using CbScaleConfiguration.Panel.InternalScale;
using TelriVan;
using AdvUIControls;

namespace CbScaleConfiguration.Form.Scale.InternalScale
{
  class CalibrationParmForm : System.Windows.Forms.Form
  {
    private System.ComponentModel.IContainer components;
    private UIElementPanelControl uiElementPanelControl1;
    private UITextBoxButton uiTextBoxButton1;
    private UILabel pLblTitle;
    private CalibrationParamPanel calibrationParamPanel1;
    private UIButton pBtnClose;

    /// <summary>
    /// Stays null until Init runs.
    /// </summary>
    private AdvKeyboard pKey;

    private void InitKeyboard()
    {
      this.pKey = new AdvKeyboard(this);
      this.calibrationParamPanel1.InitKeyboard(this.pKey);
    }


    public CalibrationParmForm()
    {
      this.InitializeComponent();
    }


    public void Init(TelriVan.Scale scale)
    {
      this.calibrationParamPanel1.DataContext = scale;
      this.InitKeyboard();
    }

    private void pBtnClose_Click(object sender, UIMouseEventArgs e)
    {
      Close();
    }


    #region Disposation
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

    /// <summary>
    /// With no control box and no border, the close button is the form's only on-screen way to
    /// close it.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources =
        new System.ComponentModel.ComponentResourceManager(typeof(CalibrationParmForm));
      this.uiElementPanelControl1 = new UIElementPanelControl();
      this.pLblTitle = new UILabel();
      this.calibrationParamPanel1 = new CbScaleConfiguration.Panel.InternalScale.CalibrationParamPanel();
      this.uiTextBoxButton1 = new UITextBoxButton();
      this.pBtnClose = new UIButton();
      this.uiElementPanelControl1.SuspendElementLayout();
      this.calibrationParamPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // uiElementPanelControl1
      // 
      this.uiElementPanelControl1.BackColor = System.Drawing.Color.WhiteSmoke;
      this.uiElementPanelControl1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.LeftToRight);
      this.uiElementPanelControl1.Children.Add(this.pLblTitle);
      this.uiElementPanelControl1.Children.Add(this.calibrationParamPanel1);
      this.uiElementPanelControl1.Children.Add(this.pBtnClose);
      resources.ApplyResources(this.uiElementPanelControl1, "uiElementPanelControl1");
      this.uiElementPanelControl1.Name = "uiElementPanelControl1";
      // 
      // pLblTitle
      // 
      this.pLblTitle.AutoSize = false;
      this.pLblTitle.BackColor = System.Drawing.Color.Aqua;
      this.pLblTitle.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Turquoise, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.DownToUp);
      resources.ApplyResources(this.pLblTitle, "pLblTitle");
      this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 640, 26);
      this.pLblTitle.Name = "pLblTitle";
      this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
      // 
      // calibrationParamPanel1
      // 
      this.calibrationParamPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 26, 0, 85, 640, 369);
      this.calibrationParamPanel1.Name = "calibrationParamPanel1";
      this.calibrationParamPanel1.TabIndex = 2;
      // 
      // uiTextBoxButton1
      // 
      this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.Clear;
      this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
      this.uiTextBoxButton1.BorderThickness = 0;
      this.uiTextBoxButton1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 18, 18);
      this.uiTextBoxButton1.Name = "uiTextBoxButton1";
      this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
      this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.Bad;
      this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.InputFocus;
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
      this.pBtnClose.TextImageRelation = Resco.UIElements.TextImageRelation.Overlay;
      this.pBtnClose.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnClose_Click);
      // 
      // CalibrationParmForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      resources.ApplyResources(this, "$this");
      this.BackColor = System.Drawing.Color.WhiteSmoke;
      this.ControlBox = false;
      this.Controls.Add(this.uiElementPanelControl1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "CalibrationParmForm";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.uiElementPanelControl1.ResumeElementLayout(false);
      this.calibrationParamPanel1.ResumeLayout();
      this.ResumeLayout(false);
    }

  }
}
