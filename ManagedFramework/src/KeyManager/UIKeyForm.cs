/*
 * A full-screen dialog that takes a module key for a given code and checks it. The constructor
 * sets up the designer layout and localized texts, then shows the module name and the public code
 * in four groups. It also attaches a virtual keyboard to the key text box. Entry is checked
 * through CheckKey when that keyboard hides or when Confirm is clicked. CheckKey asks KeyManager
 * to validate the key, and on success stores it and reports activation. The DialogResult it sets
 * is what the caller sees once the form closes.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using ManagedFramework.Localization.Resources;
using Resco.Controls.KeyboardPro;
using Resco.Drawing;
using Resco.UIElements;

#endregion

namespace ManagedFramework.KeyManager
{
  /// <summary>
  /// Form to input a module key
  /// </summary>
  public class UIKeyForm : Form
  {
    #region Fields

    private System.ComponentModel.IContainer components;
    private AdvUIControls.AdvUIElementPanelControl uiElementPanelControl;
    private Resco.UIElements.UIUniformGrid uiUniformGrid1;
    private AccessLvl.AdvUIButton pBtnCancel;
    private AccessLvl.AdvUIButton pBtnConfirm;
    private Resco.UIElements.UIGridPanel uiGridPanel1;
    private AdvUIControls.AdvUITextBox uiTextKey;
    private Resco.UIElements.UITextBoxButton uiTextBoxButtonKeyDelete;
    private AdvUIControls.AdvUILabel uiLabelKey;
    private AdvUIControls.AdvUILabel uiLabelModule;
    private AdvUIControls.AdvUILabel uiLabelModuleValue;
    private AdvUIControls.AdvUILabel uiLabelCode;
    private Resco.UIElements.UIUniformGrid uiUniformGrid2;
    private AdvUIControls.AdvUILabel pLblValue1;
    private AdvUIControls.AdvUILabel pLblValue2;
    private AdvUIControls.AdvUILabel pLblValue3;
    private AdvUIControls.AdvUILabel pLblValue4;
    private AdvUIControls.AdvUICaption uiLabelCaption;
    /// <summary>
    /// Created by InitKeyboard at the end of the constructor; the visibility handler reads it, so
    /// it must be assigned before the keyboard can be shown.
    /// </summary>
    private AdvUIControls.AdvKeyboard pKeyboard;
    private byte pCode;

    #endregion

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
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
      this.uiElementPanelControl = new AdvUIControls.AdvUIElementPanelControl();
      this.uiUniformGrid1 = new Resco.UIElements.UIUniformGrid();
      this.pBtnCancel = new AccessLvl.AdvUIButton();
      this.pBtnConfirm = new AccessLvl.AdvUIButton();
      this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
      this.uiTextKey = new AdvUIControls.AdvUITextBox();
      this.uiTextBoxButtonKeyDelete = new Resco.UIElements.UITextBoxButton();
      this.uiLabelKey = new AdvUIControls.AdvUILabel();
      this.uiLabelModule = new AdvUIControls.AdvUILabel();
      this.uiLabelModuleValue = new AdvUIControls.AdvUILabel();
      this.uiLabelCode = new AdvUIControls.AdvUILabel();
      this.uiUniformGrid2 = new Resco.UIElements.UIUniformGrid();
      this.pLblValue1 = new AdvUIControls.AdvUILabel();
      this.pLblValue2 = new AdvUIControls.AdvUILabel();
      this.pLblValue3 = new AdvUIControls.AdvUILabel();
      this.pLblValue4 = new AdvUIControls.AdvUILabel();
      this.uiLabelCaption = new AdvUIControls.AdvUICaption();
      ((Resco.UIElements.Controls.UIElementControl)(this.uiElementPanelControl)).SuspendElementLayout();
      this.SuspendLayout();
      // 
      // uiElementPanelControl
      // 
      this.uiElementPanelControl.AutoColors = true;
      ((Resco.UIElements.Controls.UIElementControl)(this.uiElementPanelControl)).BackgroundImageLayout = Resco.UIElements.ImageLayout.Stretch;
      ((Resco.UIElements.Controls.UIElementPanelControl)(this.uiElementPanelControl)).Children.Add(this.uiUniformGrid1);
      ((Resco.UIElements.Controls.UIElementPanelControl)(this.uiElementPanelControl)).Children.Add(this.uiGridPanel1);
      ((Resco.UIElements.Controls.UIElementPanelControl)(this.uiElementPanelControl)).Children.Add(this.uiLabelCaption);
      this.uiElementPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.uiElementPanelControl.Name = "uiElementPanelControl";
      this.uiElementPanelControl.Size = new System.Drawing.Size(640, 480);
      // 
      // uiUniformGrid1
      // 
      ((Resco.UIElements.UIPanel)(this.uiUniformGrid1)).Children.Add(this.pBtnCancel);
      ((Resco.UIElements.UIPanel)(this.uiUniformGrid1)).Children.Add(this.pBtnConfirm);
      this.uiUniformGrid1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 0, 263, 0, 0, 640, 100);
      this.uiUniformGrid1.Name = "uiUniformGrid1";
      this.uiUniformGrid1.Rows = 1;
      this.uiUniformGrid1.TabIndex = 1;
      // 
      // pBtnCancel
      // 
      this.pBtnCancel.AutoColors = true;
      this.pBtnCancel.BorderColor = System.Drawing.Color.Black;
      this.pBtnCancel.DisabledBackground.BorderThickness = 0;
      this.pBtnCancel.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.pBtnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.pBtnCancel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 150, 60);
      this.pBtnCancel.Name = "pBtnCancel";
      this.pBtnCancel.RoundedCornerRadius = 10;
      this.pBtnCancel.Text = "Cancel";
      this.pBtnCancel.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnCancel_Click);
      // 
      // pBtnConfirm
      // 
      this.pBtnConfirm.AutoColors = true;
      this.pBtnConfirm.BorderColor = System.Drawing.Color.Black;
      this.pBtnConfirm.DisabledBackground.BorderThickness = 0;
      this.pBtnConfirm.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.pBtnConfirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.pBtnConfirm.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 150, 60);
      this.pBtnConfirm.Name = "pBtnConfirm";
      this.pBtnConfirm.RoundedCornerRadius = 10;
      this.pBtnConfirm.TabIndex = 1;
      this.pBtnConfirm.Text = "Confirm";
      this.pBtnConfirm.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnConfirm_Click);
      // 
      // uiGridPanel1
      // 
      this.uiGridPanel1.BorderThickness = 2;
      this.uiGridPanel1.Children.Add(this.uiTextKey, 1, 1);
      this.uiGridPanel1.Children.Add(this.uiLabelKey, 0, 1);
      this.uiGridPanel1.Children.Add(this.uiLabelModule, 0, 2);
      this.uiGridPanel1.Children.Add(this.uiLabelModuleValue, 1, 2);
      this.uiGridPanel1.Children.Add(this.uiLabelCode, 0, 0);
      this.uiGridPanel1.Children.Add(this.uiUniformGrid2, 1, 0);
      this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(60D, Resco.UIElements.GridLineValueType.Percent, true));
      this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
      this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 10, 50, 10, 10, 620, 210);
      this.uiGridPanel1.Name = "uiGridPanel1";
      this.uiGridPanel1.Padding = new Resco.UIElements.Thickness(2);
      this.uiGridPanel1.RoundedCornerRadius = 10;
      this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
      this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
      this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
      this.uiGridPanel1.TabIndex = 6;
      // 
      // uiTextKey
      // 
      this.uiTextKey.AutoColors = true;
      this.uiTextKey.BorderColor = System.Drawing.Color.Black;
      this.uiTextKey.Buttons.Add(this.uiTextBoxButtonKeyDelete);
      this.uiTextKey.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
      this.uiTextKey.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uiTextKey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.uiTextKey.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 2, 2, 2, 2, 378, 63);
      this.uiTextKey.Name = "uiTextKey";
      this.uiTextKey.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
      this.uiTextKey.RoundedCornerRadius = 10;
      this.uiTextKey.TabIndex = 5;
      // 
      // uiTextBoxButtonKeyDelete
      // 
      this.uiTextBoxButtonKeyDelete.Action = Resco.UIElements.TextBoxAction.DeleteText;
      this.uiTextBoxButtonKeyDelete.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
      this.uiTextBoxButtonKeyDelete.Name = "uiTextBoxButtonKeyDelete";
      this.uiTextBoxButtonKeyDelete.RoundedCornerRadius = 10;
      this.uiTextBoxButtonKeyDelete.Size = new System.Drawing.Size(20, 20);
      this.uiTextBoxButtonKeyDelete.StateIcon = Resco.UIElements.StateIcon.Delete;
      // 
      // uiLabelKey
      // 
      this.uiLabelKey.AutoColors = true;
      this.uiLabelKey.AutoSize = false;
      this.uiLabelKey.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uiLabelKey.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 2, 2, 2, 2, 225, 63);
      this.uiLabelKey.Name = "uiLabelKey";
      this.uiLabelKey.RoundedCornerRadius = 10;
      this.uiLabelKey.TabIndex = 4;
      this.uiLabelKey.Text = "Key";
      this.uiLabelKey.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
      this.uiLabelKey.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
      // 
      // uiLabelModule
      // 
      this.uiLabelModule.AutoColors = true;
      this.uiLabelModule.AutoSize = false;
      this.uiLabelModule.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uiLabelModule.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 2, 2, 2, 2, 225, 63);
      this.uiLabelModule.Name = "uiLabelModule";
      this.uiLabelModule.RoundedCornerRadius = 10;
      this.uiLabelModule.TabIndex = 6;
      this.uiLabelModule.Text = "Module";
      this.uiLabelModule.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
      this.uiLabelModule.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
      // 
      // uiLabelModuleValue
      // 
      this.uiLabelModuleValue.AutoColors = true;
      this.uiLabelModuleValue.AutoSize = false;
      this.uiLabelModuleValue.BorderColor = System.Drawing.Color.Black;
      this.uiLabelModuleValue.BorderThickness = 1;
      this.uiLabelModuleValue.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uiLabelModuleValue.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 2, 2, 2, 2, 378, 63);
      this.uiLabelModuleValue.Name = "uiLabelModuleValue";
      this.uiLabelModuleValue.RoundedCornerRadius = 10;
      this.uiLabelModuleValue.TabIndex = 1;
      this.uiLabelModuleValue.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
      this.uiLabelModuleValue.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
      // 
      // uiLabelCode
      // 
      this.uiLabelCode.AutoColors = true;
      this.uiLabelCode.AutoSize = false;
      this.uiLabelCode.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uiLabelCode.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 2, 2, 2, 2, 225, 63);
      this.uiLabelCode.Name = "uiLabelCode";
      this.uiLabelCode.RoundedCornerRadius = 10;
      this.uiLabelCode.TabIndex = 2;
      this.uiLabelCode.Text = "Code";
      this.uiLabelCode.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
      this.uiLabelCode.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
      // 
      // uiUniformGrid2
      // 
      ((Resco.UIElements.UIPanel)(this.uiUniformGrid2)).Children.Add(this.pLblValue1);
      ((Resco.UIElements.UIPanel)(this.uiUniformGrid2)).Children.Add(this.pLblValue2);
      ((Resco.UIElements.UIPanel)(this.uiUniformGrid2)).Children.Add(this.pLblValue3);
      ((Resco.UIElements.UIPanel)(this.uiUniformGrid2)).Children.Add(this.pLblValue4);
      this.uiUniformGrid2.Columns = 4;
      this.uiUniformGrid2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 0, 0, 0, 0, 382, 67);
      this.uiUniformGrid2.Name = "uiUniformGrid2";
      this.uiUniformGrid2.Rows = 1;
      this.uiUniformGrid2.TabIndex = 7;
      // 
      // pLblValue1
      // 
      this.pLblValue1.AutoColors = true;
      this.pLblValue1.AutoSize = false;
      this.pLblValue1.BorderColor = System.Drawing.Color.Black;
      this.pLblValue1.BorderThickness = 1;
      this.pLblValue1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.pLblValue1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 2, 2, 2, 2, 91, 63);
      this.pLblValue1.Name = "pLblValue1";
      this.pLblValue1.RoundedCornerRadius = 10;
      this.pLblValue1.TabIndex = 3;
      this.pLblValue1.TextAlignment = Resco.Drawing.Alignment.TopLeft;
      this.pLblValue1.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
      // 
      // pLblValue2
      // 
      this.pLblValue2.AutoColors = true;
      this.pLblValue2.AutoSize = false;
      this.pLblValue2.BorderColor = System.Drawing.Color.Black;
      this.pLblValue2.BorderThickness = 1;
      this.pLblValue2.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.pLblValue2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 2, 2, 2, 2, 91, 63);
      this.pLblValue2.Name = "pLblValue2";
      this.pLblValue2.RoundedCornerRadius = 10;
      this.pLblValue2.TabIndex = 3;
      this.pLblValue2.TextAlignment = Resco.Drawing.Alignment.TopLeft;
      this.pLblValue2.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
      // 
      // pLblValue3
      // 
      this.pLblValue3.AutoColors = true;
      this.pLblValue3.AutoSize = false;
      this.pLblValue3.BorderColor = System.Drawing.Color.Black;
      this.pLblValue3.BorderThickness = 1;
      this.pLblValue3.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.pLblValue3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 2, 2, 2, 2, 91, 63);
      this.pLblValue3.Name = "pLblValue3";
      this.pLblValue3.RoundedCornerRadius = 10;
      this.pLblValue3.TabIndex = 3;
      this.pLblValue3.TextAlignment = Resco.Drawing.Alignment.TopLeft;
      this.pLblValue3.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
      // 
      // pLblValue4
      // 
      this.pLblValue4.AutoColors = true;
      this.pLblValue4.AutoSize = false;
      this.pLblValue4.BorderColor = System.Drawing.Color.Black;
      this.pLblValue4.BorderThickness = 1;
      this.pLblValue4.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.pLblValue4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 2, 2, 2, 2, 91, 63);
      this.pLblValue4.Name = "pLblValue4";
      this.pLblValue4.RoundedCornerRadius = 10;
      this.pLblValue4.TabIndex = 3;
      this.pLblValue4.TextAlignment = Resco.Drawing.Alignment.TopLeft;
      this.pLblValue4.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
      // 
      // uiLabelCaption
      // 
      this.uiLabelCaption.AutoColors = true;
      this.uiLabelCaption.AutoSize = false;
      this.uiLabelCaption.BorderColor = System.Drawing.Color.Black;
      this.uiLabelCaption.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uiLabelCaption.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 10, 10, 10, 10, 620, 24);
      this.uiLabelCaption.Name = "uiLabelCaption";
      this.uiLabelCaption.RoundedCornerRadius = 10;
      this.uiLabelCaption.TabIndex = 5;
      this.uiLabelCaption.Text = "Insert module key";
      this.uiLabelCaption.TextAlignment = Resco.Drawing.Alignment.TopLeft;
      this.uiLabelCaption.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
      // 
      // UIKeyForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(640, 480);
      this.ControlBox = false;
      this.Controls.Add(this.uiElementPanelControl);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "UIKeyForm";
      this.Text = "UIKeyForm";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      ((Resco.UIElements.Controls.UIElementControl)(this.uiElementPanelControl)).ResumeElementLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
    /// <summary>
    /// Must run after InitializeComponent, because it binds to uiTextKey, which only exists once
    /// the designer code has run.
    /// </summary>
    private void InitKeyboard()
    {
      pKeyboard = new AdvUIControls.AdvKeyboard(this);
      this.uiTextKey.SetVirtualKeyboard(pKeyboard);
      // The handler is attached only after the keyboard is bound to the text box, so every later
      // show or hide of the keyboard reaches keyboard_VisibilityChanged.
      pKeyboard.VisibilityChanged += new EventHandler(keyboard_VisibilityChanged);
    }

    /// <summary>
    /// Hiding the virtual keyboard counts as finishing entry, so the key is checked whenever it
    /// closes.
    /// </summary>
    private void keyboard_VisibilityChanged(object sender, EventArgs e)
    {
      // Fires on both show and hide; only the hide should trigger a check.
      if (pKeyboard.Visible) return;

      CheckKey();
    }

    /// <summary>
    /// The public code must be at least 16 characters, since it is split into four groups of four.
    /// </summary>
    public UIKeyForm(string module, byte code)
    {
      InitializeComponent();
      // Runs after InitializeComponent so the localized texts replace the designer's defaults.
      initResources();

      // Stored for CheckKey, which validates, stores and activates against this same code.
      pCode = code;
      uiLabelModuleValue.Text = module;

      // The same code is turned into its public form here and is later checked against the typed
      // key in CheckKey.
      string lPublicCode = KeyManager.GetPublicCode(code);

      // Each label gets a fixed four-character slice at offsets 0, 4, 8 and 12, covering
      // characters 0 to 15. Any characters past 15 are not shown.
      pLblValue1.Text = lPublicCode.Substring(0, 4);
      pLblValue2.Text = lPublicCode.Substring(4, 4);
      pLblValue3.Text = lPublicCode.Substring(8, 4);
      pLblValue4.Text = lPublicCode.Substring(12, 4);
      InitKeyboard();
    }

    /// <summary>
    /// Replaces the designer's fixed English texts; uiLabelModuleValue and the four value labels
    /// are left out because the constructor fills them.
    /// </summary>
    private void initResources()
    {
      pBtnCancel.Text = Resource.txt_Cancel;
      pBtnConfirm.Text = Resource.pBtnConfirm;
      uiLabelCaption.Text = Resource.uiLabelCaptionUIKeyForm;
      uiLabelCode.Text = Resource.uiLabelCode;
      uiLabelKey.Text = Resource.uiLabelKey;
      uiLabelModule.Text = Resource.uiLabelModule;
    }
    #region Event handling methods

    private void pBtnCancel_Click(object sender, UIMouseEventArgs e)
    {
      // Set before Close so the caller reads Cancel when the dialog returns.
      this.DialogResult = DialogResult.Cancel;
      Close();
    }

    /// <summary>
    /// The form closes whether or not the key was valid; CheckKey sets DialogResult first.
    /// </summary>
    private void pBtnConfirm_Click(object sender, UIMouseEventArgs e)
    {

      // Close follows unconditionally, so the dialog result depends only on what CheckKey set.
      CheckKey();
      Close();
    }

    #endregion

    /// <summary>
    /// A valid key is stored before OnServiceActivated runs, and the result is OK. An invalid key
    /// clears the text box and the result is Cancel. This can run twice for one entry, once when
    /// the keyboard hides and once on Confirm.
    /// </summary>
    private void CheckKey()
    {
      // The key is validated as typed in the text box, against the code stored by the constructor.
      if (KeyManager.CheckKey(pCode, uiTextKey.Text))
      {
        KeyManager.StoreKey(pCode, uiTextKey.Text);

        Resco.Controls.MessageBox.MessageBoxEx.Show(
          Windows.Forms.Utility.Instance.GetLocalizableText("ManagedFramework.msg_KeyValid"));

        KeyManager.Instance.OnServiceActivated(pCode);

        this.DialogResult = DialogResult.OK;
      }
      else
      {
        Resco.Controls.MessageBox.MessageBoxEx.Show(
          Windows.Forms.Utility.Instance.GetLocalizableText("ManagedFramework.msg_KeyNoValid"));
        // Clearing the box means a later check, from the keyboard hiding again or from Confirm,
        // starts from empty input rather than the rejected key.
        uiTextKey.Text = string.Empty;
        this.DialogResult = DialogResult.Cancel;
      }
    }

  }
}
