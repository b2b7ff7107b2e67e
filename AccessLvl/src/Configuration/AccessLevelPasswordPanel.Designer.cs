namespace AccessLvl.Configuration
{
    partial class AccessLevelPasswordPanel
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
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Resco Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.pLblOldPwd = new AdvUIControls.AdvUILabel();
            this.pLblNewPwd = new AdvUIControls.AdvUILabel();
            this.pLblNewPwd1 = new AdvUIControls.AdvUILabel();
            this.pTxtOldPwd = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton2 = new Resco.UIElements.UITextBoxButton();
            this.pTxtNewPwd = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton3 = new Resco.UIElements.UITextBoxButton();
            this.pTxtNewPwd1 = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton4 = new Resco.UIElements.UITextBoxButton();
            this.pLblTitle = new AdvUIControls.AdvUICaption();
            this.SuspendLayout();
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.CellPadding = new Resco.UIElements.Thickness(2);
            this.uiGridPanel1.Children.Add(this.pLblOldPwd, 0, 0);
            this.uiGridPanel1.Children.Add(this.pLblNewPwd, 0, 1);
            this.uiGridPanel1.Children.Add(this.pLblNewPwd1, 0, 2);
            this.uiGridPanel1.Children.Add(this.pTxtOldPwd, 1, 0);
            this.uiGridPanel1.Children.Add(this.pTxtNewPwd, 1, 1);
            this.uiGridPanel1.Children.Add(this.pTxtNewPwd1, 1, 2);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 0, 40, 0, 0, 640, 440);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanel1.TabIndex = 2;
            // 
            // pLblOldPwd
            // 
            this.pLblOldPwd.AutoColors = true;
            this.pLblOldPwd.AutoSize = false;
            this.pLblOldPwd.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblOldPwd.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 316, 142);
            this.pLblOldPwd.Name = "pLblOldPwd";
            this.pLblOldPwd.RoundedCornerRadius = 10;
            this.pLblOldPwd.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.pLblOldPwd.TabIndex = 3;
            this.pLblOldPwd.Text = "Old Password";
            this.pLblOldPwd.TextAlignment = Resco.Drawing.Alignment.TopRight;
            this.pLblOldPwd.TextPadding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            // 
            // pLblNewPwd
            // 
            this.pLblNewPwd.AutoColors = true;
            this.pLblNewPwd.AutoSize = false;
            this.pLblNewPwd.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblNewPwd.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 316, 142);
            this.pLblNewPwd.Name = "pLblNewPwd";
            this.pLblNewPwd.RoundedCornerRadius = 10;
            this.pLblNewPwd.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.pLblNewPwd.TabIndex = 4;
            this.pLblNewPwd.Text = "New Password";
            this.pLblNewPwd.TextAlignment = Resco.Drawing.Alignment.TopRight;
            this.pLblNewPwd.TextPadding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            // 
            // pLblNewPwd1
            // 
            this.pLblNewPwd1.AutoColors = true;
            this.pLblNewPwd1.AutoSize = false;
            this.pLblNewPwd1.BorderColor = System.Drawing.Color.Black;
            this.pLblNewPwd1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblNewPwd1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 316, 142);
            this.pLblNewPwd1.Name = "pLblNewPwd1";
            this.pLblNewPwd1.RoundedCornerRadius = 10;
            this.pLblNewPwd1.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.pLblNewPwd1.TabIndex = 5;
            this.pLblNewPwd1.Text = "Confirm New Password";
            this.pLblNewPwd1.TextAlignment = Resco.Drawing.Alignment.TopRight;
            this.pLblNewPwd1.TextPadding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            // 
            // pTxtOldPwd
            // 
            this.pTxtOldPwd.AutoColors = true;
            this.pTxtOldPwd.BorderColor = System.Drawing.Color.Black;
            this.pTxtOldPwd.BorderThickness = 0;
            this.pTxtOldPwd.Buttons.Add(this.uiTextBoxButton2);
            this.pTxtOldPwd.DefaultTextFont = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.pTxtOldPwd.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.pTxtOldPwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtOldPwd.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 316, 142);
            this.pTxtOldPwd.Name = "pTxtOldPwd";
            this.pTxtOldPwd.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtOldPwd.PasswordChar = '*';
            this.pTxtOldPwd.RoundedCornerRadius = 10;
            this.pTxtOldPwd.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.pTxtOldPwd.TabIndex = 7;
            // 
            // uiTextBoxButton2
            // 
            this.uiTextBoxButton2.Action = Resco.UIElements.TextBoxAction.Reveal;
            this.uiTextBoxButton2.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.BorderThickness = 0;
            this.uiTextBoxButton2.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton2.Name = "uiTextBoxButton2";
            this.uiTextBoxButton2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton2.StateIcon = Resco.UIElements.StateIcon.CheckValid;
            this.uiTextBoxButton2.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenNotEmpty;
            // 
            // pTxtNewPwd
            // 
            this.pTxtNewPwd.AutoColors = true;
            this.pTxtNewPwd.BorderColor = System.Drawing.Color.Black;
            this.pTxtNewPwd.BorderThickness = 0;
            this.pTxtNewPwd.Buttons.Add(this.uiTextBoxButton3);
            this.pTxtNewPwd.DefaultTextFont = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.pTxtNewPwd.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.pTxtNewPwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtNewPwd.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 316, 142);
            this.pTxtNewPwd.Name = "pTxtNewPwd";
            this.pTxtNewPwd.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtNewPwd.PasswordChar = '*';
            this.pTxtNewPwd.RoundedCornerRadius = 10;
            this.pTxtNewPwd.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.pTxtNewPwd.TabIndex = 8;
            // 
            // uiTextBoxButton3
            // 
            this.uiTextBoxButton3.Action = Resco.UIElements.TextBoxAction.Reveal;
            this.uiTextBoxButton3.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton3.BorderThickness = 0;
            this.uiTextBoxButton3.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton3.Name = "uiTextBoxButton3";
            this.uiTextBoxButton3.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton3.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton3.StateIcon = Resco.UIElements.StateIcon.CheckValid;
            this.uiTextBoxButton3.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenNotEmpty;
            // 
            // pTxtNewPwd1
            // 
            this.pTxtNewPwd1.AutoColors = true;
            this.pTxtNewPwd1.BorderColor = System.Drawing.Color.Black;
            this.pTxtNewPwd1.BorderThickness = 0;
            this.pTxtNewPwd1.Buttons.Add(this.uiTextBoxButton4);
            this.pTxtNewPwd1.DefaultTextFont = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.pTxtNewPwd1.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.pTxtNewPwd1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtNewPwd1.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.AUTO;
            this.pTxtNewPwd1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 316, 142);
            this.pTxtNewPwd1.Name = "pTxtNewPwd1";
            this.pTxtNewPwd1.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtNewPwd1.PasswordChar = '*';
            this.pTxtNewPwd1.RoundedCornerRadius = 10;
            this.pTxtNewPwd1.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.pTxtNewPwd1.TabIndex = 9;
            // 
            // uiTextBoxButton4
            // 
            this.uiTextBoxButton4.Action = Resco.UIElements.TextBoxAction.Reveal;
            this.uiTextBoxButton4.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton4.BorderThickness = 0;
            this.uiTextBoxButton4.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton4.Name = "uiTextBoxButton4";
            this.uiTextBoxButton4.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton4.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton4.StateIcon = Resco.UIElements.StateIcon.CheckValid;
            this.uiTextBoxButton4.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenNotEmpty;
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoColors = true;
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 630, 30);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TabIndex = 3;
            this.pLblTitle.Text = "System > Access Level > Change Password Level";
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // AccessLevelPasswordPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.pLblTitle);
            this.Children.Add(this.uiGridPanel1);
            this.Size = new System.Drawing.Size(640, 480);
            this.ResumeLayout();
        }

        #endregion

        private AdvUIControls.AdvUICaption pLblTitle;
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private AdvUIControls.AdvUILabel pLblOldPwd;
        private AdvUIControls.AdvUILabel pLblNewPwd;
        private AdvUIControls.AdvUILabel pLblNewPwd1;
        private AdvUIControls.AdvUITextBox pTxtOldPwd;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton2;
        private AdvUIControls.AdvUITextBox pTxtNewPwd;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton3;
        private AdvUIControls.AdvUITextBox pTxtNewPwd1;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton4;
        public AdvUIControls.AdvKeyboard Keyboard
        {
            set
            {
                pTxtOldPwd.SetVirtualKeyboard(value);
                pTxtNewPwd.SetVirtualKeyboard(value);
                pTxtNewPwd1.SetVirtualKeyboard(value);
            }
        }
    }
}
