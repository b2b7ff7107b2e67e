namespace AccessLvl
{
    internal partial class UIFormLevel
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiElementPanelControl = new AdvUIControls.AdvUIElementPanelControl();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.advUICaption1 = new AdvUIControls.AdvUICaption();
            this.pRadioLevel1 = new AdvUIControls.AdvUIRadioButton();
            this.pRadioLevel2 = new AdvUIControls.AdvUIRadioButton();
            this.pRadioLevel3 = new AdvUIControls.AdvUIRadioButton();
            this.pRadioLevel4 = new AdvUIControls.AdvUIRadioButton();

            this.uiButtonBack = new AdvUIControls.AdvUIButton();
            this.uiLabelCaption = new AdvUIControls.AdvUICaption();
            ((Resco.UIElements.Controls.UIElementControl)(this.uiElementPanelControl)).SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl
            // 
            this.uiElementPanelControl.AutoColors = true;
            this.uiElementPanelControl.BackgroundImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.uiElementPanelControl.Children.Add(this.uiGridPanel1);
            this.uiElementPanelControl.Children.Add(this.uiButtonBack);
            this.uiElementPanelControl.Children.Add(this.uiLabelCaption);
            this.uiElementPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;


            this.uiElementPanelControl.Name = "uiElementPanelControl";
            this.uiElementPanelControl.Size = new System.Drawing.Size(640, 480);
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.CellPadding = new Resco.UIElements.Thickness(2);
            this.uiGridPanel1.Children.Add(this.advUICaption1, 0, 0);
            this.uiGridPanel1.Children.Add(this.pRadioLevel1, 0, 1);
            this.uiGridPanel1.Children.Add(this.pRadioLevel2, 0, 2);
            this.uiGridPanel1.Children.Add(this.pRadioLevel3, 0, 3);
            this.uiGridPanel1.Children.Add(this.pRadioLevel4, 0, 4);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));

            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 40, 5, 70, 630, 370);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            // 
            // advUICaption1
            // 
            this.advUICaption1.AutoColors = true;
            this.advUICaption1.AutoSize = false;
            this.advUICaption1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.advUICaption1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 626, 70);
            this.advUICaption1.Name = "advUICaption1";
            this.advUICaption1.RoundedCornerRadius = 10;
            this.advUICaption1.TabIndex = 2;
            this.advUICaption1.Text = "Select Current level:";
            this.advUICaption1.TextAlignment = Resco.Drawing.Alignment.TopRight;
            this.advUICaption1.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            // 
            // pRadioLevel1
            // 
            this.pRadioLevel1.AutoColors = true;
            this.pRadioLevel1.AutoSize = false;

            this.pRadioLevel1.FocusedBackground.BorderThickness = 0;
            this.pRadioLevel1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pRadioLevel1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pRadioLevel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 626, 70);
            this.pRadioLevel1.Name = "pRadioLevel1";
            this.pRadioLevel1.RoundedCornerRadius = 10;
            this.pRadioLevel1.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.TopRight;
            this.pRadioLevel1.TabIndex = 3;
            this.pRadioLevel1.Text = "Level 1";
            this.pRadioLevel1.TextImageSpacing = 10;
            // 
            // pRadioLevel2
            // 
            this.pRadioLevel2.AutoColors = true;
            this.pRadioLevel2.AutoSize = false;

            this.pRadioLevel2.FocusedBackground.BorderThickness = 0;
            this.pRadioLevel2.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pRadioLevel2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pRadioLevel2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 626, 70);
            this.pRadioLevel2.Name = "pRadioLevel2";
            this.pRadioLevel2.RoundedCornerRadius = 10;
            this.pRadioLevel2.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.None;
            this.pRadioLevel2.TabIndex = 4;
            this.pRadioLevel2.Text = "Level 2";
            this.pRadioLevel2.TextImageSpacing = 10;
            // 
            // pRadioLevel3
            // 
            this.pRadioLevel3.AutoColors = true;
            this.pRadioLevel3.AutoSize = false;
 
            this.pRadioLevel3.FocusedBackground.BorderThickness = 0;
            this.pRadioLevel3.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pRadioLevel3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pRadioLevel3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 626, 70);
            this.pRadioLevel3.Name = "pRadioLevel3";
            this.pRadioLevel3.RoundedCornerRadius = 10;
            this.pRadioLevel3.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.None;
            this.pRadioLevel3.TabIndex = 5;
            this.pRadioLevel3.Text = "Level 3";
            this.pRadioLevel3.TextImageSpacing = 10;
            // 
            // pRadioLevel4
            // 
            this.pRadioLevel4.AutoColors = true;
            this.pRadioLevel4.AutoSize = false;

            this.pRadioLevel4.FocusedBackground.BorderThickness = 0;
            this.pRadioLevel4.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pRadioLevel4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pRadioLevel4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 626, 70);
            this.pRadioLevel4.Name = "pRadioLevel4";
            this.pRadioLevel4.RoundedCornerRadius = 10;
            this.pRadioLevel4.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.BottomLeft | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.pRadioLevel4.TabIndex = 6;
            this.pRadioLevel4.Text = "Level 4";
            this.pRadioLevel4.TextImageSpacing = 10;
            // 
            // uiButtonBack
            // 
            this.uiButtonBack.AutoColors = true;
            this.uiButtonBack.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonBack.BorderColor = System.Drawing.Color.Black;
            this.uiButtonBack.DisabledBackground.BorderThickness = 0;
            this.uiButtonBack.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiButtonBack.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiButtonBack.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonBack.IsFocusable = false;
            this.uiButtonBack.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 5, 5, 5, 5, 630, 60);
            this.uiButtonBack.Name = "uiButtonBack";
            this.uiButtonBack.RoundedCornerRadius = 10;
            this.uiButtonBack.TabIndex = 1;
            this.uiButtonBack.Text = "Close";
            this.uiButtonBack.TextImageSpacing = 5;
            this.uiButtonBack.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonBack_Click);
            // 
            // uiLabelCaption
            // 
            this.uiLabelCaption.AutoColors = true;
            this.uiLabelCaption.AutoSize = false;
            this.uiLabelCaption.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.uiLabelCaption.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 30);
            this.uiLabelCaption.Name = "uiLabelCaption";
            this.uiLabelCaption.RoundedCornerRadius = 10;
            this.uiLabelCaption.TabIndex = 2;
            this.uiLabelCaption.Text = "Access level";
            this.uiLabelCaption.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            this.uiLabelCaption.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            // 
            // UIFormLevel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UIFormLevel";
            this.Text = "Access Level";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;

            ((Resco.UIElements.Controls.UIElementControl)(this.uiElementPanelControl)).ResumeElementLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private AdvUIControls.AdvUIElementPanelControl uiElementPanelControl;
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private AdvUIControls.AdvUICaption advUICaption1;
        private AdvUIControls.AdvUIRadioButton pRadioLevel1;
        private AdvUIControls.AdvUIRadioButton pRadioLevel2;
        private AdvUIControls.AdvUIRadioButton pRadioLevel3;
        private AdvUIControls.AdvUIRadioButton pRadioLevel4;
        private AdvUIControls.AdvUIButton uiButtonBack;
        private AdvUIControls.AdvUICaption uiLabelCaption;
        private System.ComponentModel.IContainer components;
    }
}
