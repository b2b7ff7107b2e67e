#pragma warning disable 1591

using System;
using System.Windows.Forms;
using Resco.UIElements;
using Resco.Drawing;
using RalneNia.LanguageResources;
using AdvUIControls;

namespace RalneNia.Graphic
{
internal class YearPwdForm : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components = null;
    private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
    private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
    private Resco.UIElements.UITabPanel uiTabPanel;
    private Resco.UIElements.UITabPage uiTabYearlyPassword;
    private Resco.UIElements.UITabPage uiTabOneTimePassword;
    private Resco.UIElements.UIGridPanel uiGridPanel1;
    private Resco.UIElements.UIGridPanel uiGridPanel2;
    private Resco.UIElements.UILabel pLblUser;
    private AdvUITextBox pTxtUser;
    private Resco.UIElements.UITextBoxButton uiTextBoxButton5;
    private Resco.UIElements.UILabel pLblPwd;
    private AdvUITextBox pTxtPwd;
    private Resco.UIElements.UITextBoxButton uiTextBoxButton4;
    private Resco.UIElements.UILabel pLblUserOT;
    private AdvUITextBox pTxtUserOT;
    private Resco.UIElements.UITextBoxButton uiTextBoxButton2;
    private Resco.UIElements.UILabel pLblPwdOT;
    private AdvUITextBox pTxtPwdOT;
    private Resco.UIElements.UITextBoxButton uiTextBoxButton3;
    private Resco.UIElements.UIGridPanel uiGridPanel3;
    private Resco.UIElements.UILabel pLblYear;
    private Resco.UIElements.UILabel pLblYearValue;
    private Resco.UIElements.UIGridPanel uiGridPanel6;
    private Resco.UIElements.UILabel pLblAccessCount;
    private Resco.UIElements.UILabel pLblAccessCountValue;
    private Resco.UIElements.UIGridPanel uiGridPanel4;
    private Resco.UIElements.UIButton pBtnCancel;
    private Resco.UIElements.UIButton pBtnConfirm;
    private Resco.UIElements.UIGridPanel uiGridPanel5;
    private Resco.UIElements.UILabel pLblSerialNumber;
    private Resco.UIElements.UILabel pLblSerialNumberValue;

    public void InitKeyboard()
    {
        AdvKeyboard oKeyboard = new AdvKeyboard(this);
        oKeyboard.PanelPlacement = Resco.Controls.KeyboardPro.PanelPlacementType.BottomScaled;

        this.pTxtUser.SetVirtualKeyboard(oKeyboard);
        this.pTxtPwd.SetVirtualKeyboard(oKeyboard);
        this.pTxtUserOT.SetVirtualKeyboard(oKeyboard);
        this.pTxtPwdOT.SetVirtualKeyboard(oKeyboard);
    }

    /// <summary>
    /// Metody und Eigenschaften
    /// </summary>

    private string pUser = string.Empty;
    private EVDELIX.GraphicCommand.ModeForm pMode = EVDELIX.GraphicCommand.ModeForm.All;
    private EVDELIX.GraphicCommand.Login pLoginType;
    private bool pUseSwSealCounter;

    public EVDELIX.GraphicCommand.ModeForm Mode
    {
        set { pMode = value; }
    }
    public string User
    {
        get { return pUser; }
    }
    public EVDELIX.GraphicCommand.Login LoginType
    {
        get { return pLoginType; }
    }
    public YearPwdForm()
    {
        pUseSwSealCounter = false;
        init();
    }
    public YearPwdForm(Boolean UseSwSealCounter)
    {
        pUseSwSealCounter = UseSwSealCounter;
        init();
    }
    private void init()
    {
        InitializeComponent();
        this.DialogResult = DialogResult.Cancel;
        InitKeyboard();
        // Anzahl Zugriffe anzeigen
        pLblAccessCountValue.Text = Convert.ToString(pUseSwSealCounter ? MetroVersionManager.SealCounter : ManagedFramework.Utility.Cryptography.AccessCount);
        // Jahr anzeigen
        pLblYearValue.Text = Convert.ToString(DateTime.Today.Year);
        pLblSerialNumberValue.Text = MetroVersionManager.SerialNumber;
        pLoginType = EVDELIX.GraphicCommand.Login.Denied;
    }
    private void pBtnCancel_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
    {
        pLoginType = EVDELIX.GraphicCommand.Login.Denied;
        Close();
    }
    private void pBtnConfirm_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
    {
        try
        {
            if (uiTabPanel.SelectedIndex == 0)
            {
                // Jahres-Passwort
                if (ManagedFramework.Utility.Cryptography.CheckPassword(pTxtUser.Text, pTxtPwd.Text))
                {
                    // Login ok
                    this.DialogResult = DialogResult.OK;
                    pUser = pTxtUser.Text;
                    pLoginType = EVDELIX.GraphicCommand.Login.Yearly;
                    Close();
                }
                else
                {
                    // Login falsch
                    AdvUIControls.Messagebox.OkMessage.ShowDialog(LanguageResources.Resource.str_PwdWrong);
                }
            }
            else
            {
                // Einmal-Passwort
                if (ManagedFramework.Utility.Cryptography.CheckOneTimePassword(pTxtUserOT.Text, pTxtPwdOT.Text, pUseSwSealCounter))
                {
                    // Login ok
                    this.DialogResult = DialogResult.OK;
                    pUser = pTxtUserOT.Text;
                    pLoginType = EVDELIX.GraphicCommand.Login.OneShot;
                    Close();
                }
                else
                {
                    // Login falsch
                    AdvUIControls.Messagebox.OkMessage.ShowDialog(LanguageResources.Resource.str_PwdWrong);
                }
            }
        }
        catch (Exception ex)
        {
            Log.LogFile.ShowError(ex);
        }
    }
    private void YearPwdForm_Activated(object sender, EventArgs e)
    {
        switch (pMode)
        {
            case EVDELIX.GraphicCommand.ModeForm.OneShot:
                // Einmal-Passwort
                this.uiTabPanel.Toolbar.Items[0].Visible = false;
                this.uiTabPanel.SelectedIndex = 1;
                break;
            case EVDELIX.GraphicCommand.ModeForm.Yearly:
                // Jahres-Passwort
                this.uiTabPanel.Toolbar.Items[1].Visible = false;
                break;
        }
    }

    #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RalneNia.Graphic.YearPwdForm));
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.uiTabPanel = new Resco.UIElements.UITabPanel();
            this.uiTabYearlyPassword = new Resco.UIElements.UITabPage();
            this.uiGridPanel2 = new Resco.UIElements.UIGridPanel();
            this.pLblUser = new Resco.UIElements.UILabel();
            this.pTxtUser = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton5 = new Resco.UIElements.UITextBoxButton();
            this.pLblPwd = new Resco.UIElements.UILabel();
            this.pTxtPwd = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton4 = new Resco.UIElements.UITextBoxButton();
            this.uiGridPanel3 = new Resco.UIElements.UIGridPanel();
            this.pLblYear = new Resco.UIElements.UILabel();
            this.pLblYearValue = new Resco.UIElements.UILabel();
            this.uiTabOneTimePassword = new Resco.UIElements.UITabPage();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.pLblUserOT = new Resco.UIElements.UILabel();
            this.pTxtUserOT = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton2 = new Resco.UIElements.UITextBoxButton();
            this.pLblPwdOT = new Resco.UIElements.UILabel();
            this.pTxtPwdOT = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton3 = new Resco.UIElements.UITextBoxButton();
            this.uiGridPanel6 = new Resco.UIElements.UIGridPanel();
            this.pLblAccessCount = new Resco.UIElements.UILabel();
            this.pLblAccessCountValue = new Resco.UIElements.UILabel();
            this.uiGridPanel5 = new Resco.UIElements.UIGridPanel();
            this.pLblSerialNumber = new Resco.UIElements.UILabel();
            this.pLblSerialNumberValue = new Resco.UIElements.UILabel();
            this.uiGridPanel4 = new Resco.UIElements.UIGridPanel();
            this.pBtnCancel = new Resco.UIElements.UIButton();
            this.pBtnConfirm = new Resco.UIElements.UIButton();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.Transparent;
            this.uiElementPanelControl1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.uiElementPanelControl1.Children.Add(this.uiTabPanel);
            this.uiElementPanelControl1.Children.Add(this.uiGridPanel4);
            resources.ApplyResources(this.uiElementPanelControl1, "uiElementPanelControl1");
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            // 
            // uiTabPanel
            // 
            this.uiTabPanel.BackColor = System.Drawing.Color.Transparent;
            this.uiTabPanel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 80, 640, 400);
            this.uiTabPanel.Name = "uiTabPanel";
            this.uiTabPanel.TabIndex = 2;
            this.uiTabPanel.TabPages.Add(this.uiTabYearlyPassword);
            this.uiTabPanel.TabPages.Add(this.uiTabOneTimePassword);
            this.uiTabPanel.TabPagesGesturesEnabled = false;
            this.uiTabPanel.TabPagesMode = Resco.UIElements.UITabPanelMode.All;
            this.uiTabPanel.TabPagesSize = 50;
            // 
            // uiTabPanel.Toolbar
            // 
            this.uiTabPanel.Toolbar.BackColor = System.Drawing.Color.LemonChiffon;
            this.uiTabPanel.Toolbar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, 50, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.uiTabPanel.Toolbar.Font = ((System.Drawing.Font)(resources.GetObject("uiTabPanel.Toolbar.Font")));
            this.uiTabPanel.Toolbar.ItemTemplate.ForeColor = System.Drawing.Color.Black;
            this.uiTabPanel.Toolbar.ItemTemplate.PressedBackground.BackColor = System.Drawing.Color.Aqua;
            this.uiTabPanel.Toolbar.ItemTemplate.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, 50, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.uiTabPanel.Toolbar.ItemTemplate.PressedText.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.uiTabPanel.Toolbar.ItemTemplate.PressedText.ForeColor = System.Drawing.Color.Black;
            // 
            // uiTabYearlyPassword
            // 
            this.uiTabYearlyPassword.Children.Add(this.uiGridPanel2);
            this.uiTabYearlyPassword.Name = "uiTabYearlyPassword";
            this.uiTabYearlyPassword.Padding = new Resco.UIElements.Thickness(3);
            resources.ApplyResources(this.uiTabYearlyPassword, "uiTabYearlyPassword");
            // 
            // uiGridPanel2
            // 
            this.uiGridPanel2.Children.Add(this.pLblUser, 0, 1);
            this.uiGridPanel2.Children.Add(this.pTxtUser, 1, 1);
            this.uiGridPanel2.Children.Add(this.pLblPwd, 0, 2);
            this.uiGridPanel2.Children.Add(this.pTxtPwd, 1, 2);
            this.uiGridPanel2.Children.Add(this.uiGridPanel3, 1, 0);
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(200D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 634, 344);
            this.uiGridPanel2.Name = "uiGridPanel2";
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(40D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(60D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(60D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            // 
            // pLblUser
            // 
            this.pLblUser.AutoSize = false;
            resources.ApplyResources(this.pLblUser, "pLblUser");
            this.pLblUser.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 190, 50);
            this.pLblUser.Name = "pLblUser";
            this.pLblUser.TabIndex = 2;
            this.pLblUser.TextAlignment = Resco.Drawing.Alignment.Left;
            this.pLblUser.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            // 
            // pTxtUser
            // 
            this.pTxtUser.BackColor = System.Drawing.Color.Transparent;
            this.pTxtUser.BorderColor = System.Drawing.Color.Black;
            this.pTxtUser.Buttons.Add(this.uiTextBoxButton5);
            this.pTxtUser.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.STRING;
            resources.ApplyResources(this.pTxtUser, "pTxtUser");
            this.pTxtUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtUser.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 424, 50);
            this.pTxtUser.Name = "pTxtUser";
            this.pTxtUser.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtUser.RoundedCornerRadius = 10;
            this.pTxtUser.ShowKeyboardOnFocus = true;
            this.pTxtUser.TabIndex = 1;
            // 
            // uiTextBoxButton5
            // 
            this.uiTextBoxButton5.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton5.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton5.BorderThickness = 0;
            this.uiTextBoxButton5.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton5.Name = "uiTextBoxButton5";
            this.uiTextBoxButton5.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton5.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton5.StateIcon = Resco.UIElements.StateIcon.State0;
            this.uiTextBoxButton5.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.Auto;
            // 
            // pLblPwd
            // 
            this.pLblPwd.AutoSize = false;
            resources.ApplyResources(this.pLblPwd, "pLblPwd");
            this.pLblPwd.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 190, 50);
            this.pLblPwd.Name = "pLblPwd";
            this.pLblPwd.TabIndex = 2;
            this.pLblPwd.TextAlignment = Resco.Drawing.Alignment.Left;
            this.pLblPwd.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            // 
            // pTxtPwd
            // 
            this.pTxtPwd.BackColor = System.Drawing.Color.Transparent;
            this.pTxtPwd.BorderColor = System.Drawing.Color.Black;
            this.pTxtPwd.Buttons.Add(this.uiTextBoxButton4);
            this.pTxtPwd.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.STRING;
            resources.ApplyResources(this.pTxtPwd, "pTxtPwd");
            this.pTxtPwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtPwd.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 424, 50);
            this.pTxtPwd.Name = "pTxtPwd";
            this.pTxtPwd.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtPwd.RoundedCornerRadius = 10;
            this.pTxtPwd.ShowKeyboardOnFocus = true;
            this.pTxtPwd.TabIndex = 1;
            // 
            // uiTextBoxButton4
            // 
            this.uiTextBoxButton4.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton4.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton4.BorderThickness = 0;
            this.uiTextBoxButton4.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton4.Name = "uiTextBoxButton4";
            this.uiTextBoxButton4.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton4.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton4.StateIcon = Resco.UIElements.StateIcon.State0;
            this.uiTextBoxButton4.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.Auto;
            // 
            // uiGridPanel3
            // 
            this.uiGridPanel3.Children.Add(this.pLblYear, 0, 0);
            this.uiGridPanel3.Children.Add(this.pLblYearValue, 1, 0);
            this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 434, 40);
            this.uiGridPanel3.Name = "uiGridPanel3";
            this.uiGridPanel3.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel3.TabIndex = 3;
            // 
            // pLblYear
            // 
            this.pLblYear.AutoSize = false;
            resources.ApplyResources(this.pLblYear, "pLblYear");
            this.pLblYear.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 334, 40);
            this.pLblYear.Name = "pLblYear";
            this.pLblYear.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // pLblYearValue
            // 
            this.pLblYearValue.AutoSize = false;
            this.pLblYearValue.BorderColor = System.Drawing.Color.Black;
            this.pLblYearValue.BorderThickness = 1;
            resources.ApplyResources(this.pLblYearValue, "pLblYearValue");
            this.pLblYearValue.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 90, 30);
            this.pLblYearValue.Name = "pLblYearValue";
            this.pLblYearValue.RoundedCornerRadius = 10;
            this.pLblYearValue.TabIndex = 1;
            this.pLblYearValue.TextAlignment = Resco.Drawing.Alignment.Right;
            // 
            // uiTabOneTimePassword
            // 
            this.uiTabOneTimePassword.Children.Add(this.uiGridPanel1);
            this.uiTabOneTimePassword.Name = "uiTabOneTimePassword";
            resources.ApplyResources(this.uiTabOneTimePassword, "uiTabOneTimePassword");
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.Children.Add(this.pLblUserOT, 0, 2);
            this.uiGridPanel1.Children.Add(this.pTxtUserOT, 1, 2);
            this.uiGridPanel1.Children.Add(this.pLblPwdOT, 0, 3);
            this.uiGridPanel1.Children.Add(this.pTxtPwdOT, 1, 3);
            this.uiGridPanel1.Children.Add(this.uiGridPanel6, 1, 0);
            this.uiGridPanel1.Children.Add(this.uiGridPanel5, 1, 1);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(200D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 640, 350);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(40D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(40D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(60D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(60D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            // 
            // pLblUserOT
            // 
            this.pLblUserOT.AutoSize = false;
            resources.ApplyResources(this.pLblUserOT, "pLblUserOT");
            this.pLblUserOT.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 190, 50);
            this.pLblUserOT.Name = "pLblUserOT";
            this.pLblUserOT.TabIndex = 2;
            this.pLblUserOT.TextAlignment = Resco.Drawing.Alignment.Left;
            this.pLblUserOT.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            // 
            // pTxtUserOT
            // 
            this.pTxtUserOT.BackColor = System.Drawing.Color.Transparent;
            this.pTxtUserOT.BorderColor = System.Drawing.Color.Black;
            this.pTxtUserOT.Buttons.Add(this.uiTextBoxButton2);
            this.pTxtUserOT.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.STRING;
            resources.ApplyResources(this.pTxtUserOT, "pTxtUserOT");
            this.pTxtUserOT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtUserOT.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 430, 50);
            this.pTxtUserOT.Name = "pTxtUserOT";
            this.pTxtUserOT.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtUserOT.RoundedCornerRadius = 10;
            this.pTxtUserOT.ShowKeyboardOnFocus = true;
            this.pTxtUserOT.TabIndex = 1;
            // 
            // uiTextBoxButton2
            // 
            this.uiTextBoxButton2.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton2.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.BorderThickness = 0;
            this.uiTextBoxButton2.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton2.Name = "uiTextBoxButton2";
            this.uiTextBoxButton2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton2.StateIcon = Resco.UIElements.StateIcon.State0;
            this.uiTextBoxButton2.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.Auto;
            // 
            // pLblPwdOT
            // 
            this.pLblPwdOT.AutoSize = false;
            resources.ApplyResources(this.pLblPwdOT, "pLblPwdOT");
            this.pLblPwdOT.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 190, 50);
            this.pLblPwdOT.Name = "pLblPwdOT";
            this.pLblPwdOT.TabIndex = 2;
            this.pLblPwdOT.TextAlignment = Resco.Drawing.Alignment.Left;
            this.pLblPwdOT.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            // 
            // pTxtPwdOT
            // 
            this.pTxtPwdOT.BackColor = System.Drawing.Color.Transparent;
            this.pTxtPwdOT.BorderColor = System.Drawing.Color.Black;
            this.pTxtPwdOT.Buttons.Add(this.uiTextBoxButton3);
            this.pTxtPwdOT.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.STRING;
            resources.ApplyResources(this.pTxtPwdOT, "pTxtPwdOT");
            this.pTxtPwdOT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtPwdOT.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 430, 50);
            this.pTxtPwdOT.Name = "pTxtPwdOT";
            this.pTxtPwdOT.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtPwdOT.RoundedCornerRadius = 10;
            this.pTxtPwdOT.ShowKeyboardOnFocus = true;
            this.pTxtPwdOT.TabIndex = 1;
            // 
            // uiTextBoxButton3
            // 
            this.uiTextBoxButton3.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton3.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton3.BorderThickness = 0;
            this.uiTextBoxButton3.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton3.Name = "uiTextBoxButton3";
            this.uiTextBoxButton3.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton3.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton3.StateIcon = Resco.UIElements.StateIcon.State0;
            this.uiTextBoxButton3.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.Auto;
            // 
            // uiGridPanel6
            // 
            this.uiGridPanel6.Children.Add(this.pLblAccessCount, 0, 0);
            this.uiGridPanel6.Children.Add(this.pLblAccessCountValue, 1, 0);
            this.uiGridPanel6.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel6.Columns.Add(new Resco.UIElements.GridLinePosition(200D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel6.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 440, 40);
            this.uiGridPanel6.Name = "uiGridPanel6";
            this.uiGridPanel6.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel6.TabIndex = 4;
            // 
            // pLblAccessCount
            // 
            this.pLblAccessCount.AutoSize = false;
            resources.ApplyResources(this.pLblAccessCount, "pLblAccessCount");
            this.pLblAccessCount.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 240, 40);
            this.pLblAccessCount.Name = "pLblAccessCount";
            this.pLblAccessCount.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // pLblAccessCountValue
            // 
            this.pLblAccessCountValue.AutoSize = false;
            this.pLblAccessCountValue.BorderColor = System.Drawing.Color.Black;
            this.pLblAccessCountValue.BorderThickness = 1;
            resources.ApplyResources(this.pLblAccessCountValue, "pLblAccessCountValue");
            this.pLblAccessCountValue.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 190, 30);
            this.pLblAccessCountValue.Name = "pLblAccessCountValue";
            this.pLblAccessCountValue.RoundedCornerRadius = 10;
            this.pLblAccessCountValue.TabIndex = 1;
            this.pLblAccessCountValue.TextAlignment = Resco.Drawing.Alignment.Right;
            // 
            // uiGridPanel5
            // 
            this.uiGridPanel5.Children.Add(this.pLblSerialNumber, 0, 0);
            this.uiGridPanel5.Children.Add(this.pLblSerialNumberValue, 1, 0);
            this.uiGridPanel5.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel5.Columns.Add(new Resco.UIElements.GridLinePosition(200D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel5.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 440, 40);
            this.uiGridPanel5.Name = "uiGridPanel5";
            this.uiGridPanel5.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel5.TabIndex = 4;
            // 
            // pLblSerialNumber
            // 
            this.pLblSerialNumber.AutoSize = false;
            resources.ApplyResources(this.pLblSerialNumber, "pLblSerialNumber");
            this.pLblSerialNumber.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 240, 40);
            this.pLblSerialNumber.Name = "pLblSerialNumber";
            this.pLblSerialNumber.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // pLblSerialNumberValue
            // 
            this.pLblSerialNumberValue.AutoSize = false;
            this.pLblSerialNumberValue.BorderColor = System.Drawing.Color.Black;
            this.pLblSerialNumberValue.BorderThickness = 1;
            resources.ApplyResources(this.pLblSerialNumberValue, "pLblSerialNumberValue");
            this.pLblSerialNumberValue.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 190, 30);
            this.pLblSerialNumberValue.Name = "pLblSerialNumberValue";
            this.pLblSerialNumberValue.RoundedCornerRadius = 10;
            this.pLblSerialNumberValue.TabIndex = 1;
            this.pLblSerialNumberValue.TextAlignment = Resco.Drawing.Alignment.Right;
            // 
            // uiGridPanel4
            // 
            this.uiGridPanel4.CellPadding = new Resco.UIElements.Thickness(5);
            this.uiGridPanel4.Children.Add(this.pBtnCancel, 0, 0);
            this.uiGridPanel4.Children.Add(this.pBtnConfirm, 1, 0);
            this.uiGridPanel4.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel4.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Bottom, 0, 0, 0, 0, 640, 80);
            this.uiGridPanel4.Name = "uiGridPanel4";
            this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel4.TabIndex = 3;
            // 
            // pBtnCancel
            // 
            this.pBtnCancel.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.pBtnCancel.BorderThickness = 0;
            resources.ApplyResources(this.pBtnCancel, "pBtnCancel");
            this.pBtnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnCancel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 310, 70);
            this.pBtnCancel.Name = "pBtnCancel";
            this.pBtnCancel.RoundedCornerRadius = 10;
            this.pBtnCancel.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnCancel_Click);
            // 
            // pBtnConfirm
            // 
            this.pBtnConfirm.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Aqua, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.pBtnConfirm.BorderThickness = 0;
            resources.ApplyResources(this.pBtnConfirm, "pBtnConfirm");
            this.pBtnConfirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnConfirm.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 310, 70);
            this.pBtnConfirm.Name = "pBtnConfirm";
            this.pBtnConfirm.RoundedCornerRadius = 10;
            this.pBtnConfirm.TabIndex = 1;
            this.pBtnConfirm.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnConfirm_Click);
            // 
            // uiTextBoxButton1
            // 
            this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.BorderThickness = 0;
            this.uiTextBoxButton1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 18, 18);
            this.uiTextBoxButton1.Name = "uiTextBoxButton1";
            this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.State0;
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.Auto;
            // 
            // YearPwdForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "YearPwdForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.YearPwdForm_Activated);
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);
        }

		#endregion
}
}
#pragma warning restore 1591
