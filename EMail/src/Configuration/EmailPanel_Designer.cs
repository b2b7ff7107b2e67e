/*
 * Builds an e-mail settings panel: a caption across the top and, 40 units below it, a two-column
 * grid of six equal rows. Each row pairs a label with an input for host, port, sender name, user
 * name, password or security. Each input binds its Text, or the combo's SelectedItem, to a param_
 * property with OnPropertyChanged, so edits reach the data source as they are typed.
 */
using System.ComponentModel;
using System.Resources;

namespace EMail.Configuration
{
    partial class EmailPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Spans 630 wide with 5 on each side of the 640-wide panel and is 30 tall, so with its
        /// margins it ends at 40, where the grid starts.
        /// </summary>
        private AdvUIControls.AdvUICaption pLblTitle;
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private AdvUIControls.AdvUILabel pLblPort;
        /// <summary>
        /// Labelled "User Name" in row 3, but the text box beside it writes param_MailFrom.
        /// </summary>
        private AdvUIControls.AdvUILabel pLblFrom;
        private AdvUIControls.AdvUILabel pLblSender;
        private AdvUIControls.AdvUILabel pLblPwd4;
        /// <summary>
        /// Bound to param_Port with DataType NUMERIC, so the box accepts whole numbers only.
        /// </summary>
        private AdvUIControls.AdvUITextBox pTxtPort;
        /// <summary>
        /// Clears its text box and shows only while that box has focus; buttons 1 to 5 serve port,
        /// user name, sender, password and host.
        /// </summary>
        private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
        private AdvUIControls.AdvUITextBox pTxtFrom;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton2;
        private AdvUIControls.AdvUITextBox pTxtSender;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton3;
        /// <summary>
        /// Shown masked with '*', but the binding still writes the plain text to param_Password.
        /// </summary>
        private AdvUIControls.AdvUITextBox pTxtPwd;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton4;
        /// <summary>
        /// Labels row 5, whose input is the security combo.
        /// </summary>
        private AdvUIControls.AdvUILabel pLblParam_Ssl;
        private AdvUIControls.AdvUILabel pLblHost;
        private AdvUIControls.AdvUITextBox pTxtHost;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton5;
        /// <summary>
        /// Its layout size of 640x440 matches the whole grid, unlike the 316x69 used by the other
        /// cells; the grid cell sets its real size.
        /// </summary>
        private AdvUIControls.AdvUIComboBox pComboSecurity;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The controls are not added to components, so this disposes nothing of theirs; they
            // are released through the panel's children.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.pLblPort = new AdvUIControls.AdvUILabel();
            this.pLblFrom = new AdvUIControls.AdvUILabel();
            this.pLblSender = new AdvUIControls.AdvUILabel();
            this.pLblPwd4 = new AdvUIControls.AdvUILabel();
            this.pTxtPort = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.pTxtFrom = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton2 = new Resco.UIElements.UITextBoxButton();
            this.pTxtSender = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton3 = new Resco.UIElements.UITextBoxButton();
            this.pTxtPwd = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton4 = new Resco.UIElements.UITextBoxButton();
            this.pLblParam_Ssl = new AdvUIControls.AdvUILabel();
            this.pLblHost = new AdvUIControls.AdvUILabel();
            this.pTxtHost = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton5 = new Resco.UIElements.UITextBoxButton();
            this.pComboSecurity = new AdvUIControls.AdvUIComboBox();
            this.pLblTitle = new AdvUIControls.AdvUICaption();
            this.SuspendLayout();

            this.uiGridPanel1.AllowedScrollDirection = Resco.UIElements.ScrollDirection.None;
            this.uiGridPanel1.CellPadding = new Resco.UIElements.Thickness(2, 2, 2, 2);
            this.uiGridPanel1.Children.Add(this.pLblPort, 0, 1);
            this.uiGridPanel1.Children.Add(this.pLblFrom, 0, 3);
            this.uiGridPanel1.Children.Add(this.pLblSender, 0, 2);
            this.uiGridPanel1.Children.Add(this.pLblPwd4, 0, 4);
            this.uiGridPanel1.Children.Add(this.pTxtPort, 1, 1);
            this.uiGridPanel1.Children.Add(this.pTxtFrom, 1, 3);
            this.uiGridPanel1.Children.Add(this.pTxtSender, 1, 2);
            this.uiGridPanel1.Children.Add(this.pTxtPwd, 1, 4);
            this.uiGridPanel1.Children.Add(this.pLblParam_Ssl, 0, 5);
            this.uiGridPanel1.Children.Add(this.pLblHost, 0, 0);
            this.uiGridPanel1.Children.Add(this.pTxtHost, 1, 0);
            this.uiGridPanel1.Children.Add(this.pComboSecurity, 1, 5);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100.0, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100.0, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 40, 0, 0, 640, 440);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100.0, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100.0, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100.0, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100.0, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100.0, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100.0, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel1.TabIndex = 2;

            this.pLblPort.AutoColors = true;
            this.pLblPort.AutoSize = false;
            this.pLblPort.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblPort.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 316, 69);
            this.pLblPort.Name = "pLblPort";
            this.pLblPort.RoundedCornerRadius = 10;
            this.pLblPort.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.pLblPort.TabIndex = 2;
            this.pLblPort.Text = "Port";
            this.pLblPort.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;

            this.pLblFrom.AutoColors = true;
            this.pLblFrom.AutoSize = false;
            this.pLblFrom.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblFrom.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 316, 69);
            this.pLblFrom.Name = "pLblFrom";
            this.pLblFrom.RoundedCornerRadius = 10;
            this.pLblFrom.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.pLblFrom.TabIndex = 3;
            this.pLblFrom.Text = "User Name";
            this.pLblFrom.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;

            this.pLblSender.AutoColors = true;
            this.pLblSender.AutoSize = false;
            this.pLblSender.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblSender.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 316, 69);
            this.pLblSender.Name = "pLblSender";
            this.pLblSender.RoundedCornerRadius = 10;
            this.pLblSender.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.pLblSender.TabIndex = 4;
            this.pLblSender.Text = "Sender Name";
            this.pLblSender.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;

            this.pLblPwd4.AutoColors = true;
            this.pLblPwd4.AutoSize = false;
            this.pLblPwd4.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblPwd4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 316, 69);
            this.pLblPwd4.Name = "pLblPwd4";
            this.pLblPwd4.RoundedCornerRadius = 10;
            this.pLblPwd4.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.pLblPwd4.TabIndex = 5;
            this.pLblPwd4.Text = "Password";
            this.pLblPwd4.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;

            this.pTxtPort.AutoColors = true;
            this.pTxtPort.BorderColor = System.Drawing.Color.Black;
            this.pTxtPort.BorderThickness = 0;
            this.pTxtPort.Buttons.Add(this.uiTextBoxButton1);
            this.pTxtPort.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_Port", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtPort.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtPort.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtPort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtPort.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 316, 69);
            this.pTxtPort.Name = "pTxtPort";
            this.pTxtPort.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtPort.RoundedCornerRadius = 10;
            this.pTxtPort.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.pTxtPort.TabIndex = 6;

            this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.BorderThickness = 0;
            this.uiTextBoxButton1.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton1.Name = "uiTextBoxButton1";
            this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.Cancel;
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenFocused;

            this.pTxtFrom.AutoColors = true;
            this.pTxtFrom.BorderColor = System.Drawing.Color.Black;
            this.pTxtFrom.BorderThickness = 0;
            this.pTxtFrom.Buttons.Add(this.uiTextBoxButton2);
            this.pTxtFrom.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_MailFrom", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtFrom.DefaultTextFont = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.pTxtFrom.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtFrom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtFrom.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.BOTTOM;
            this.pTxtFrom.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 316, 69);
            this.pTxtFrom.Name = "pTxtFrom";
            this.pTxtFrom.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtFrom.RoundedCornerRadius = 10;
            this.pTxtFrom.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.pTxtFrom.TabIndex = 7;

            this.uiTextBoxButton2.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton2.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.BorderThickness = 0;
            this.uiTextBoxButton2.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton2.Name = "uiTextBoxButton2";
            this.uiTextBoxButton2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton2.StateIcon = Resco.UIElements.StateIcon.Cancel;
            this.uiTextBoxButton2.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenFocused;

            this.pTxtSender.AutoColors = true;
            this.pTxtSender.BorderColor = System.Drawing.Color.Black;
            this.pTxtSender.BorderThickness = 0;
            this.pTxtSender.Buttons.Add(this.uiTextBoxButton3);
            this.pTxtSender.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_SenderName", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtSender.DefaultTextFont = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.pTxtSender.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtSender.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtSender.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 316, 69);
            this.pTxtSender.Name = "pTxtSender";
            this.pTxtSender.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtSender.RoundedCornerRadius = 10;
            this.pTxtSender.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.pTxtSender.TabIndex = 8;

            this.uiTextBoxButton3.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton3.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton3.BorderThickness = 0;
            this.uiTextBoxButton3.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton3.Name = "uiTextBoxButton3";
            this.uiTextBoxButton3.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton3.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton3.StateIcon = Resco.UIElements.StateIcon.Cancel;
            this.uiTextBoxButton3.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenFocused;

            this.pTxtPwd.AutoColors = true;
            this.pTxtPwd.BorderColor = System.Drawing.Color.Black;
            this.pTxtPwd.BorderThickness = 0;
            this.pTxtPwd.Buttons.Add(this.uiTextBoxButton4);
            this.pTxtPwd.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_Password", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtPwd.DefaultTextFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtPwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtPwd.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.BOTTOM;
            this.pTxtPwd.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 316, 69);
            this.pTxtPwd.Name = "pTxtPwd";
            this.pTxtPwd.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtPwd.PasswordChar = '*';
            this.pTxtPwd.RoundedCornerRadius = 10;
            this.pTxtPwd.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.pTxtPwd.TabIndex = 9;

            this.uiTextBoxButton4.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton4.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton4.BorderThickness = 0;
            this.uiTextBoxButton4.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton4.Name = "uiTextBoxButton4";
            this.uiTextBoxButton4.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton4.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton4.StateIcon = Resco.UIElements.StateIcon.Cancel;
            this.uiTextBoxButton4.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenFocused;

            this.pLblParam_Ssl.AutoColors = true;
            this.pLblParam_Ssl.AutoSize = false;
            this.pLblParam_Ssl.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblParam_Ssl.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 316, 69);
            this.pLblParam_Ssl.Name = "pLblParam_Ssl";
            this.pLblParam_Ssl.RoundedCornerRadius = 10;
            this.pLblParam_Ssl.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.pLblParam_Ssl.TabIndex = 5;
            this.pLblParam_Ssl.Text = "Security";
            this.pLblParam_Ssl.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;

            this.pLblHost.AutoColors = true;
            this.pLblHost.AutoSize = false;
            this.pLblHost.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.pLblHost.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 316, 69);
            this.pLblHost.Name = "pLblHost";
            this.pLblHost.RoundedCornerRadius = 10;
            this.pLblHost.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.pLblHost.TabIndex = 2;
            this.pLblHost.Text = "SMTP Server (name or Ip address)";
            this.pLblHost.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;

            this.pTxtHost.AutoColors = true;
            this.pTxtHost.BorderThickness = 0;
            this.pTxtHost.Buttons.Add(this.uiTextBoxButton5);
            this.pTxtHost.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_Host", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtHost.DefaultTextFont = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.pTxtHost.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtHost.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtHost.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 316, 69);
            this.pTxtHost.Name = "pTxtHost";
            this.pTxtHost.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtHost.RoundedCornerRadius = 10;
            this.pTxtHost.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.pTxtHost.TabIndex = 7;

            this.uiTextBoxButton5.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton5.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton5.BorderThickness = 0;
            this.uiTextBoxButton5.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton5.Name = "uiTextBoxButton5";
            this.uiTextBoxButton5.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton5.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton5.StateIcon = Resco.UIElements.StateIcon.Cancel;
            this.uiTextBoxButton5.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenFocused;

            this.pComboSecurity.AutoColors = true;
            this.pComboSecurity.BorderThickness = 0;
            this.pComboSecurity.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "param_Security", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboSecurity.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.pComboSecurity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pComboSecurity.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 440);
            this.pComboSecurity.Name = "pComboSecurity";
            this.pComboSecurity.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pComboSecurity.RoundedCornerRadius = 10;
            this.pComboSecurity.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.pComboSecurity.TabIndex = 10;

            this.pLblTitle.AutoColors = true;
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 30);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TabIndex = 3;
            this.pLblTitle.Text = "System > E-mail";
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.pLblTitle);
            this.Children.Add(this.uiGridPanel1);
            this.Size = new System.Drawing.Size(640, 480);
            this.ResumeLayout();
        }

        #endregion
    }
}
