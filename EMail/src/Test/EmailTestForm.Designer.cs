using System;
using System.Windows.Forms;
using Resco.UIElements;

namespace EMail.Test
{
    public partial class EmailTestForm : Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmailTestForm));
            this.uiElementPanelControl = new AdvUIControls.AdvUIElementPanelControl();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiGridPanel2 = new Resco.UIElements.UIGridPanel();
            this.pLblMailTo = new AdvUIControls.AdvUILabel();
            this.pLblMailCc = new AdvUIControls.AdvUILabel();
            this.pLblMailBcc = new AdvUIControls.AdvUILabel();
            this.pTxtMailTo = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.pTxtMailCc = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton2 = new Resco.UIElements.UITextBoxButton();
            this.pTxtMailBcc = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton3 = new Resco.UIElements.UITextBoxButton();
            this.pLblObject = new AdvUIControls.AdvUILabel();
            this.pTxtObject = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton4 = new Resco.UIElements.UITextBoxButton();
            this.pLblText = new AdvUIControls.AdvUILabel();
            this.pTxtText = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton5 = new Resco.UIElements.UITextBoxButton();
            this.uiCaption = new AdvUIControls.AdvUICaption();
            this.uiGridPanel3 = new Resco.UIElements.UIGridPanel();
            this.uiButtonClose = new AdvUIControls.AdvUIButton();
            this.pBtnMail = new AdvUIControls.AdvUIButton();
            this.uiElementPanelControl.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl
            // 
            this.uiElementPanelControl.AutoColors = true;
            this.uiElementPanelControl.BackgroundImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.uiElementPanelControl.Children.Add(this.uiGridPanel1);
            this.uiElementPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl.Name = "uiElementPanelControl";
            this.uiElementPanelControl.Size = new System.Drawing.Size(640, 480);
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.Children.Add(this.uiCaption, 0, 0);
            this.uiGridPanel1.Children.Add(this.uiGridPanel2, 0, 1);
            this.uiGridPanel1.Children.Add(this.uiGridPanel3, 0, 2);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 480);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(40, Resco.UIElements.GridLineValueType.Pixel));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(55, Resco.UIElements.GridLineValueType.Pixel));
            // 
            // uiGridPanel2
            // 
            this.uiGridPanel2.CellPadding = new Resco.UIElements.Thickness(2);
            this.uiGridPanel2.Children.Add(this.pLblMailTo, 0, 0);
            this.uiGridPanel2.Children.Add(this.pLblMailCc, 0, 1);
            this.uiGridPanel2.Children.Add(this.pLblMailBcc, 0, 2);
            this.uiGridPanel2.Children.Add(this.pTxtMailTo, 1, 0);
            this.uiGridPanel2.Children.Add(this.pTxtMailCc, 1, 1);
            this.uiGridPanel2.Children.Add(this.pTxtMailBcc, 1, 2);
            this.uiGridPanel2.Children.Add(this.pLblObject, 0, 3);
            this.uiGridPanel2.Children.Add(this.pTxtObject, 1, 3);
            this.uiGridPanel2.Children.Add(this.pLblText, 0, 4);
            this.uiGridPanel2.Children.Add(this.pTxtText, 1, 4);
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(25, Resco.UIElements.GridLineValueType.Star));
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star));
            this.uiGridPanel2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 385);
            this.uiGridPanel2.Name = "uiGridPanel2";
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star));
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star));
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star));
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star));
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(150, Resco.UIElements.GridLineValueType.Star));
            this.uiGridPanel2.TabIndex = 2;
            // 
            // pLblMailTo
            // 
            this.pLblMailTo.AutoColors = true;
            this.pLblMailTo.AutoSize = false;
            this.pLblMailTo.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblMailTo.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 124, 66);
            this.pLblMailTo.Name = "pLblMailTo";
            this.pLblMailTo.RoundedCornerRadius = 10;
            this.pLblMailTo.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.pLblMailTo.TabIndex = 3;
            this.pLblMailTo.Text = "Mail To:";
            this.pLblMailTo.TextAlignment = Resco.Drawing.Alignment.Right;
            // 
            // pLblMailCc
            // 
            this.pLblMailCc.AutoColors = true;
            this.pLblMailCc.AutoSize = false;
            this.pLblMailCc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblMailCc.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 124, 66);
            this.pLblMailCc.Name = "pLblMailCc";
            this.pLblMailCc.RoundedCornerRadius = 10;
            this.pLblMailCc.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.pLblMailCc.TabIndex = 4;
            this.pLblMailCc.Text = "Mail Cc:";
            this.pLblMailCc.TextAlignment = Resco.Drawing.Alignment.Right;
            // 
            // pLblMailBcc
            // 
            this.pLblMailBcc.AutoColors = true;
            this.pLblMailBcc.AutoSize = false;
            this.pLblMailBcc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblMailBcc.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 124, 66);
            this.pLblMailBcc.Name = "pLblMailBcc";
            this.pLblMailBcc.RoundedCornerRadius = 10;
            this.pLblMailBcc.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.pLblMailBcc.TabIndex = 4;
            this.pLblMailBcc.Text = "Mail Bcc:";
            this.pLblMailBcc.TextAlignment = Resco.Drawing.Alignment.Right;
            // 
            // pTxtMailTo
            // 
            this.pTxtMailTo.AutoColors = true;
            this.pTxtMailTo.BorderColor = System.Drawing.Color.Black;
            this.pTxtMailTo.BorderThickness = 0;
            this.pTxtMailTo.Buttons.Add(this.uiTextBoxButton1);
            this.pTxtMailTo.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "To", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pTxtMailTo.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtMailTo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pTxtMailTo.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 508, 66);
            this.pTxtMailTo.MaxLength = 200;
            this.pTxtMailTo.Name = "pTxtMailTo";
            this.pTxtMailTo.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtMailTo.RoundedCornerRadius = 10;
            this.pTxtMailTo.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.pTxtMailTo.TabIndex = 1;
            // 
            // uiTextBoxButton1
            // 
            this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.BorderThickness = 0;
            this.uiTextBoxButton1.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton1.Name = "uiTextBoxButton1";
            this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.ClearText;
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.TextNotEmpty;
            // 
            // pTxtMailCc
            // 
            this.pTxtMailCc.AutoColors = true;
            this.pTxtMailCc.BorderColor = System.Drawing.Color.Black;
            this.pTxtMailCc.BorderThickness = 0;
            this.pTxtMailCc.Buttons.Add(this.uiTextBoxButton2);
            this.pTxtMailCc.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "CC", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pTxtMailCc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtMailCc.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pTxtMailCc.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 508, 66);
            this.pTxtMailCc.MaxLength = 200;
            this.pTxtMailCc.Name = "pTxtMailCc";
            this.pTxtMailCc.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtMailCc.RoundedCornerRadius = 10;
            this.pTxtMailCc.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.pTxtMailCc.TabIndex = 13;
            // 
            // uiTextBoxButton2
            // 
            this.uiTextBoxButton2.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton2.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.BorderThickness = 0;
            this.uiTextBoxButton2.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton2.Name = "uiTextBoxButton2";
            this.uiTextBoxButton2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton2.StateIcon = Resco.UIElements.StateIcon.ClearText;
            this.uiTextBoxButton2.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.TextNotEmpty;
            // 
            // pTxtMailBcc
            // 
            this.pTxtMailBcc.AutoColors = true;
            this.pTxtMailBcc.BorderColor = System.Drawing.Color.Black;
            this.pTxtMailBcc.BorderThickness = 0;
            this.pTxtMailBcc.Buttons.Add(this.uiTextBoxButton3);
            this.pTxtMailBcc.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Bcc", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pTxtMailBcc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtMailBcc.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pTxtMailBcc.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 508, 66);
            this.pTxtMailBcc.MaxLength = 200;
            this.pTxtMailBcc.Name = "pTxtMailBcc";
            this.pTxtMailBcc.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtMailBcc.RoundedCornerRadius = 10;
            this.pTxtMailBcc.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.pTxtMailBcc.TabIndex = 14;
            // 
            // uiTextBoxButton3
            // 
            this.uiTextBoxButton3.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton3.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton3.BorderThickness = 0;
            this.uiTextBoxButton3.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton3.Name = "uiTextBoxButton3";
            this.uiTextBoxButton3.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton3.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton3.StateIcon = Resco.UIElements.StateIcon.ClearText;
            this.uiTextBoxButton3.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.TextNotEmpty;
            // 
            // pLblObject
            // 
            this.pLblObject.AutoColors = true;
            this.pLblObject.AutoSize = false;
            this.pLblObject.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblObject.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 124, 66);
            this.pLblObject.Name = "pLblObject";
            this.pLblObject.RoundedCornerRadius = 10;
            this.pLblObject.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.pLblObject.TabIndex = 3;
            this.pLblObject.Text = "Subject:";
            this.pLblObject.TextAlignment = Resco.Drawing.Alignment.Right;
            // 
            // pTxtObject
            // 
            this.pTxtObject.AutoColors = true;
            this.pTxtObject.BorderColor = System.Drawing.Color.Black;
            this.pTxtObject.BorderThickness = 0;
            this.pTxtObject.Buttons.Add(this.uiTextBoxButton4);
            this.pTxtObject.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Subject", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pTxtObject.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtObject.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pTxtObject.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.AUTO;
            this.pTxtObject.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 508, 66);
            this.pTxtObject.MaxLength = 200;
            this.pTxtObject.Name = "pTxtObject";
            this.pTxtObject.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtObject.RoundedCornerRadius = 10;
            this.pTxtObject.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.pTxtObject.TabIndex = 12;
            // 
            // uiTextBoxButton4
            // 
            this.uiTextBoxButton4.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton4.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton4.BorderThickness = 0;
            this.uiTextBoxButton4.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton4.Name = "uiTextBoxButton4";
            this.uiTextBoxButton4.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton4.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton4.StateIcon = Resco.UIElements.StateIcon.ClearText;
            this.uiTextBoxButton4.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.TextNotEmpty;
            // 
            // pLblText
            // 
            this.pLblText.AutoColors = true;
            this.pLblText.AutoSize = false;
            this.pLblText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblText.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 124, 101);
            this.pLblText.Name = "pLblText";
            this.pLblText.RoundedCornerRadius = 10;
            this.pLblText.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.pLblText.TabIndex = 3;
            this.pLblText.Text = "Text:";
            this.pLblText.TextAlignment = Resco.Drawing.Alignment.Right;
            // 
            // pTxtText
            // 
            this.pTxtText.AutoColors = true;
            this.pTxtText.BorderColor = System.Drawing.Color.Black;
            this.pTxtText.BorderThickness = 0;
            this.pTxtText.Buttons.Add(this.uiTextBoxButton5);
            this.pTxtText.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Text", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pTxtText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtText.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pTxtText.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.AUTO;
            this.pTxtText.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 508, 101);
            this.pTxtText.MaxLength = 200;
            this.pTxtText.Name = "pTxtText";
            this.pTxtText.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtText.RoundedCornerRadius = 10;
            this.pTxtText.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.pTxtText.TabIndex = 12;
            // 
            // uiTextBoxButton5
            // 
            this.uiTextBoxButton5.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton5.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton5.BorderThickness = 0;
            this.uiTextBoxButton5.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton5.Name = "uiTextBoxButton5";
            this.uiTextBoxButton5.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton5.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton5.StateIcon = Resco.UIElements.StateIcon.ClearText;
            this.uiTextBoxButton5.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.TextNotEmpty;
            // 
            // uiCaption
            // 
            this.uiCaption.AutoColors = true;
            this.uiCaption.AutoSize = false;
            this.uiCaption.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.uiCaption.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 636, 36);
            this.uiCaption.Name = "uiCaption";
            this.uiCaption.Padding = new Resco.UIElements.Thickness(3);
            this.uiCaption.RoundedCornerRadius = 10;
            this.uiCaption.TabIndex = 8;
            this.uiCaption.Text = "E-mail test";
            this.uiCaption.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // uiGridPanel3
            // 
            this.uiGridPanel3.Children.Add(this.uiButtonClose, 0, 0);
            this.uiGridPanel3.Children.Add(this.pBtnMail, 1, 0);
            this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star));
            this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star));
            this.uiGridPanel3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 55);
            this.uiGridPanel3.Name = "uiGridPanel3";
            this.uiGridPanel3.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star));
            this.uiGridPanel3.TabIndex = 9;
            // 
            // uiButtonClose
            // 
            this.uiButtonClose.AutoColors = true;
            this.uiButtonClose.DisabledBackground.BorderThickness = 0;
            this.uiButtonClose.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiButtonClose.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonClose.Image")));
            this.uiButtonClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonClose.IsFocusable = false;
            this.uiButtonClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 316, 51);
            this.uiButtonClose.Name = "uiButtonClose";
            this.uiButtonClose.Padding = new Resco.UIElements.Thickness(3);
            this.uiButtonClose.RoundedCornerRadius = 10;
            this.uiButtonClose.TabIndex = 1;
            this.uiButtonClose.Text = "Close";
            this.uiButtonClose.TextImageSpacing = 5;
            this.uiButtonClose.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonClose_Click);
            // 
            // pBtnMail
            // 
            this.pBtnMail.AutoColors = true;
            this.pBtnMail.BorderColor = System.Drawing.Color.Black;
            this.pBtnMail.DisabledBackground.BorderThickness = 0;
            this.pBtnMail.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.pBtnMail.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnMail.Image = ((System.Drawing.Image)(resources.GetObject("pBtnMail.Image")));
            this.pBtnMail.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnMail.IsFocusable = false;
            this.pBtnMail.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 316, 51);
            this.pBtnMail.Name = "pBtnMail";
            this.pBtnMail.Padding = new Resco.UIElements.Thickness(3);
            this.pBtnMail.RoundedCornerRadius = 10;
            this.pBtnMail.TabIndex = 1;
            this.pBtnMail.Text = "Send";
            this.pBtnMail.TextImageSpacing = 5;
            this.pBtnMail.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnMail_Click);
            // 
            // EmailTestForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "EmailTestForm";
            this.Text = "Tools";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }

        private AdvUIControls.AdvUIElementPanelControl uiElementPanelControl;
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private AdvUIControls.AdvUICaption uiCaption;
        private Resco.UIElements.UIGridPanel uiGridPanel2;
        private AdvUIControls.AdvUILabel pLblMailTo;
        private AdvUIControls.AdvUILabel pLblMailCc;
        private AdvUIControls.AdvUILabel pLblMailBcc;
        private AdvUIControls.AdvUITextBox pTxtMailTo;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
        private AdvUIControls.AdvUITextBox pTxtMailCc;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton2;
        private AdvUIControls.AdvUITextBox pTxtMailBcc;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton3;
        private AdvUIControls.AdvUILabel pLblObject;
        private AdvUIControls.AdvUITextBox pTxtObject;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton4;
        private AdvUIControls.AdvUILabel pLblText;
        private AdvUIControls.AdvUITextBox pTxtText;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton5;
        private Resco.UIElements.UIGridPanel uiGridPanel3;
        private AdvUIControls.AdvUIButton uiButtonClose;
        private AdvUIControls.AdvUIButton pBtnMail;
    }
}
