namespace FtpClient.Config
{
    partial class ConfigPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.uiGridPanelParameters = new Resco.UIElements.UIGridPanel();
            this.uiLabelHost = new AdvUIControls.AdvUILabel();
            this.uiTextBoxHost = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.uiLabelUserName = new AdvUIControls.AdvUILabel();
            this.uiTextBoxUserName = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton2 = new Resco.UIElements.UITextBoxButton();
            this.uiLabelPassword = new AdvUIControls.AdvUILabel();
            this.uiTextBoxPassword = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton3 = new Resco.UIElements.UITextBoxButton();
            this.uiLabelPort = new AdvUIControls.AdvUILabel();
            this.uiTextBoxPort = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton4 = new Resco.UIElements.UITextBoxButton();
            this.uiButtonTest = new AdvUIControls.AdvUIButton();
            this.SuspendLayout();
            // 
            // uiGridPanelParameters
            // 
            this.uiGridPanelParameters.CellPadding = new Resco.UIElements.Thickness(2);
            this.uiGridPanelParameters.Children.Add(this.uiLabelHost, 0, 0);
            this.uiGridPanelParameters.Children.Add(this.uiTextBoxHost, 1, 0);
            this.uiGridPanelParameters.Children.Add(this.uiLabelUserName, 0, 1);
            this.uiGridPanelParameters.Children.Add(this.uiTextBoxUserName, 1, 1);
            this.uiGridPanelParameters.Children.Add(this.uiLabelPassword, 0, 2);
            this.uiGridPanelParameters.Children.Add(this.uiTextBoxPassword, 1, 2);
            this.uiGridPanelParameters.Children.Add(this.uiLabelPort, 0, 3);
            this.uiGridPanelParameters.Children.Add(this.uiTextBoxPort, 1, 3);
            this.uiGridPanelParameters.Children.Add(this.uiButtonTest, 1, 4);
            this.uiGridPanelParameters.Columns.Add(new Resco.UIElements.GridLinePosition(50D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelParameters.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelParameters.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 480);
            this.uiGridPanelParameters.Name = "uiGridPanelParameters";
            this.uiGridPanelParameters.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelParameters.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelParameters.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelParameters.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelParameters.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelParameters.TabIndex = 2;
            // 
            // uiLabelHost
            // 
            this.uiLabelHost.AutoColors = true;
            this.uiLabelHost.AutoSize = false;
            this.uiLabelHost.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiLabelHost.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 209, 92);
            this.uiLabelHost.Name = "uiLabelHost";
            this.uiLabelHost.RoundedCornerRadius = 10;
            this.uiLabelHost.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.uiLabelHost.Text = "Host";
            this.uiLabelHost.TextAlignment = Resco.Drawing.Alignment.TopRight;
            this.uiLabelHost.TextPadding = new Resco.UIElements.Thickness(5);
            // 
            // uiTextBoxHost
            // 
            this.uiTextBoxHost.AutoColors = true;
            this.uiTextBoxHost.BorderThickness = 0;
            this.uiTextBoxHost.Buttons.Add(this.uiTextBoxButton1);
            this.uiTextBoxHost.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Host", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxHost.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiTextBoxHost.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiTextBoxHost.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 422, 92);
            this.uiTextBoxHost.Name = "uiTextBoxHost";
            this.uiTextBoxHost.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.uiTextBoxHost.RoundedCornerRadius = 10;
            this.uiTextBoxHost.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.uiTextBoxHost.TabIndex = 1;
            // 
            // uiTextBoxButton1
            // 
            this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.BorderThickness = 0;
            this.uiTextBoxButton1.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton1.Name = "uiTextBoxButton1";
            this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.Size = new System.Drawing.Size(35, 35);
            this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.Clear;
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenFocused;
            // 
            // uiLabelUserName
            // 
            this.uiLabelUserName.AutoColors = true;
            this.uiLabelUserName.AutoSize = false;
            this.uiLabelUserName.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiLabelUserName.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 209, 92);
            this.uiLabelUserName.Name = "uiLabelUserName";
            this.uiLabelUserName.RoundedCornerRadius = 10;
            this.uiLabelUserName.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.uiLabelUserName.TabIndex = 2;
            this.uiLabelUserName.Text = "UserName";
            this.uiLabelUserName.TextAlignment = Resco.Drawing.Alignment.TopRight;
            this.uiLabelUserName.TextPadding = new Resco.UIElements.Thickness(5);
            // 
            // uiTextBoxUserName
            // 
            this.uiTextBoxUserName.AutoColors = true;
            this.uiTextBoxUserName.BorderThickness = 0;
            this.uiTextBoxUserName.Buttons.Add(this.uiTextBoxButton2);
            this.uiTextBoxUserName.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "UserName", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxUserName.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiTextBoxUserName.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiTextBoxUserName.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 422, 92);
            this.uiTextBoxUserName.Name = "uiTextBoxUserName";
            this.uiTextBoxUserName.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.uiTextBoxUserName.RoundedCornerRadius = 10;
            this.uiTextBoxUserName.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.uiTextBoxUserName.TabIndex = 1;
            // 
            // uiTextBoxButton2
            // 
            this.uiTextBoxButton2.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton2.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.BorderThickness = 0;
            this.uiTextBoxButton2.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton2.Name = "uiTextBoxButton2";
            this.uiTextBoxButton2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.Size = new System.Drawing.Size(35, 35);
            this.uiTextBoxButton2.StateIcon = Resco.UIElements.StateIcon.Clear;
            this.uiTextBoxButton2.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenFocused;
            // 
            // uiLabelPassword
            // 
            this.uiLabelPassword.AutoColors = true;
            this.uiLabelPassword.AutoSize = false;
            this.uiLabelPassword.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiLabelPassword.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 209, 92);
            this.uiLabelPassword.Name = "uiLabelPassword";
            this.uiLabelPassword.RoundedCornerRadius = 10;
            this.uiLabelPassword.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.uiLabelPassword.TabIndex = 3;
            this.uiLabelPassword.Text = "Password";
            this.uiLabelPassword.TextAlignment = Resco.Drawing.Alignment.TopRight;
            this.uiLabelPassword.TextPadding = new Resco.UIElements.Thickness(5);
            // 
            // uiTextBoxPassword
            // 
            this.uiTextBoxPassword.AutoColors = true;
            this.uiTextBoxPassword.BorderThickness = 0;
            this.uiTextBoxPassword.Buttons.Add(this.uiTextBoxButton3);
            this.uiTextBoxPassword.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Password", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxPassword.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiTextBoxPassword.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiTextBoxPassword.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.AUTO;
            this.uiTextBoxPassword.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 422, 92);
            this.uiTextBoxPassword.Name = "uiTextBoxPassword";
            this.uiTextBoxPassword.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.uiTextBoxPassword.RoundedCornerRadius = 10;
            this.uiTextBoxPassword.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.uiTextBoxPassword.TabIndex = 1;
            // 
            // uiTextBoxButton3
            // 
            this.uiTextBoxButton3.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton3.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton3.BorderThickness = 0;
            this.uiTextBoxButton3.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton3.Name = "uiTextBoxButton3";
            this.uiTextBoxButton3.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton3.Size = new System.Drawing.Size(35, 35);
            this.uiTextBoxButton3.StateIcon = Resco.UIElements.StateIcon.Clear;
            this.uiTextBoxButton3.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenFocused;
            // 
            // uiLabelPort
            // 
            this.uiLabelPort.AutoColors = true;
            this.uiLabelPort.AutoSize = false;
            this.uiLabelPort.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiLabelPort.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 209, 92);
            this.uiLabelPort.Name = "uiLabelPort";
            this.uiLabelPort.RoundedCornerRadius = 10;
            this.uiLabelPort.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.uiLabelPort.TabIndex = 3;
            this.uiLabelPort.Text = "Port";
            this.uiLabelPort.TextAlignment = Resco.Drawing.Alignment.TopRight;
            this.uiLabelPort.TextPadding = new Resco.UIElements.Thickness(5);
            // 
            // uiTextBoxPort
            // 
            this.uiTextBoxPort.AutoColors = true;
            this.uiTextBoxPort.BorderThickness = 0;
            this.uiTextBoxPort.Buttons.Add(this.uiTextBoxButton4);
            this.uiTextBoxPort.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Port", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxPort.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.uiTextBoxPort.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiTextBoxPort.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiTextBoxPort.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.AUTO;
            this.uiTextBoxPort.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 422, 92);
            this.uiTextBoxPort.Name = "uiTextBoxPort";
            this.uiTextBoxPort.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.uiTextBoxPort.RoundedCornerRadius = 10;
            this.uiTextBoxPort.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.uiTextBoxPort.TabIndex = 1;
            // 
            // uiTextBoxButton4
            // 
            this.uiTextBoxButton4.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton4.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton4.BorderThickness = 0;
            this.uiTextBoxButton4.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton4.Name = "uiTextBoxButton4";
            this.uiTextBoxButton4.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton4.Size = new System.Drawing.Size(35, 35);
            this.uiTextBoxButton4.StateIcon = Resco.UIElements.StateIcon.Clear;
            this.uiTextBoxButton4.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenFocused;
            // 
            // uiButtonTest
            // 
            this.uiButtonTest.AutoColors = true;
            this.uiButtonTest.BorderColor = System.Drawing.Color.Black;
            this.uiButtonTest.DisabledBackground.BorderThickness = 0;
            this.uiButtonTest.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiButtonTest.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiButtonTest.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonTest.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 420, 90);
            this.uiButtonTest.Name = "uiButtonTest";
            this.uiButtonTest.RoundedCornerRadius = 10;
            this.uiButtonTest.TabIndex = 1;
            this.uiButtonTest.Text = "Test";
            this.uiButtonTest.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonTest_Click);
            // 
            // ConfigPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Children.Add(this.uiGridPanelParameters);
            this.Size = new System.Drawing.Size(640, 480);
            this.ResumeLayout();
        }

        #endregion

        private Resco.UIElements.UIGridPanel uiGridPanelParameters;
        private AdvUIControls.AdvUILabel uiLabelHost;
        private AdvUIControls.AdvUITextBox uiTextBoxHost;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
        private AdvUIControls.AdvUILabel uiLabelUserName;
        private AdvUIControls.AdvUITextBox uiTextBoxUserName;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton2;
        private AdvUIControls.AdvUILabel uiLabelPassword;
        private AdvUIControls.AdvUITextBox uiTextBoxPassword;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton3;
        private AdvUIControls.AdvUILabel uiLabelPort;
        private AdvUIControls.AdvUITextBox uiTextBoxPort;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton4;
        private AdvUIControls.AdvUIButton uiButtonTest;
    }
}
