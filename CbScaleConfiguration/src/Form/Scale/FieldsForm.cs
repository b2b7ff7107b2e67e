/*
 * Shows a maximized, borderless form holding a fields panel and a close button. Init binds a scale
 * to the panel as its data context, runs the panel's own Init, then creates the on-screen keyboard
 * and hands it to the panel, and finally adds the scale's instance name to the panel title.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Resco.UIElements;
using Resco.UIElements.Controls;
using CbScaleConfiguration.Panel;
using TelriVan;
using AdvUIControls;

namespace CbScaleConfiguration.Form.Scale
{
  class FieldsForm : System.Windows.Forms.Form
  {
    private System.ComponentModel.IContainer components;
    private UIElementPanelControl uiElementPanelControl1;
    private UITextBoxButton uiTextBoxButton1;
    private FieldsPanel fieldsPanel1;
    private UIButton pBtnClose;

    private AdvKeyboard pKey;

    private void InitKeyboard()
    {
      this.pKey = new AdvKeyboard(this);
      this.fieldsPanel1.InitKeyboard(this.pKey);
    }


    internal FieldsForm()
    {
      this.InitializeComponent();
    }

    public void Init(TelriVan.Scale scale)
    {
      this.fieldsPanel1.DataContext = scale;
      this.fieldsPanel1.Init();
      this.InitKeyboard();
      // Appends rather than assigns, so a second Init call adds the name again.
      this.fieldsPanel1.pLblTitle.Text += scale.InstanceName.ToString();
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

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources =
        new System.ComponentModel.ComponentResourceManager(typeof(FieldsForm));
      this.uiElementPanelControl1 = new UIElementPanelControl();
      this.fieldsPanel1 = new CbScaleConfiguration.Panel.FieldsPanel();
      this.uiTextBoxButton1 = new UITextBoxButton();
      this.pBtnClose = new UIButton();
      this.uiElementPanelControl1.SuspendElementLayout();
      this.fieldsPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // uiElementPanelControl1
      // 
      this.uiElementPanelControl1.BackColor = System.Drawing.Color.WhiteSmoke;
      this.uiElementPanelControl1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.LeftToRight);
      this.uiElementPanelControl1.Children.Add(this.fieldsPanel1);
      this.uiElementPanelControl1.Children.Add(this.pBtnClose);
      resources.ApplyResources(this.uiElementPanelControl1, "uiElementPanelControl1");
      this.uiElementPanelControl1.Name = "uiElementPanelControl1";
      // 
      // fieldsPanel1
      // 
      this.fieldsPanel1.BorderColor = System.Drawing.Color.Black;
      this.fieldsPanel1.BorderThickness = 1;
      this.fieldsPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 90, 630, 385);
      this.fieldsPanel1.Name = "fieldsPanel1";
      this.fieldsPanel1.Padding = new Resco.UIElements.Thickness(3);
      this.fieldsPanel1.RoundedCornerRadius = 10;
      this.fieldsPanel1.TabIndex = 2;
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
      // FieldsForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      resources.ApplyResources(this, "$this");
      this.BackColor = System.Drawing.Color.WhiteSmoke;
      this.ControlBox = false;
      this.Controls.Add(this.uiElementPanelControl1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "FieldsForm";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.uiElementPanelControl1.ResumeElementLayout(false);
      this.fieldsPanel1.ResumeLayout();
      this.ResumeLayout(false);
    }

  }
}
