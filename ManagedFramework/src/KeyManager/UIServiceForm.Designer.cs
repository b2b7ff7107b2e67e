namespace ManagedFramework.KeyManager
{
    partial class UIServiceForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UIServiceForm));
            this.uiElementPanelControl = new AdvUIControls.AdvUIElementPanelControl();
            this.uiLabelCaption = new AdvUIControls.AdvUICaption();
            this.uiButtonBack = new AccessLvl.AdvUIButton();
            this.uiOptionView = new AdvUIControls.AdvUIOptionView();
            this.optionSection = new Resco.UIElements.OptionSection();
            this.uiElementPanelControl.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl
            // 
            this.uiElementPanelControl.AutoColors = true;
            this.uiElementPanelControl.BackgroundImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.uiElementPanelControl.Children.Add(this.uiLabelCaption);
            this.uiElementPanelControl.Children.Add(this.uiButtonBack);
            this.uiElementPanelControl.Children.Add(this.uiOptionView);
            this.uiElementPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl.Name = "uiElementPanelControl";
            this.uiElementPanelControl.Size = new System.Drawing.Size(640, 480);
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
            this.uiLabelCaption.Text = "Service activation";
            this.uiLabelCaption.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            this.uiLabelCaption.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            // 
            // uiButtonBack
            // 
            this.uiButtonBack.AutoColors = true;
            this.uiButtonBack.BorderColor = System.Drawing.Color.Black;
            this.uiButtonBack.DisabledBackground.BorderThickness = 0;
            this.uiButtonBack.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.uiButtonBack.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiButtonBack.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonBack.Image")));
            this.uiButtonBack.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonBack.IsFocusable = false;
            this.uiButtonBack.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 5, 5, 5, 5, 630, 80);
            this.uiButtonBack.Name = "uiButtonBack";
            this.uiButtonBack.RoundedCornerRadius = 10;
            this.uiButtonBack.TabIndex = 1;
            this.uiButtonBack.Text = "Close";
            this.uiButtonBack.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.uiButtonBack.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonBack_Click);
            // 
            // uiOptionView
            // 
            this.uiOptionView.AutoColors = true;
            this.uiOptionView.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.uiOptionView.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiOptionView.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.uiOptionView.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 40, 5, 90, 630, 350);
            this.uiOptionView.Name = "uiOptionView";
            this.uiOptionView.RowHeight = 50;
            this.uiOptionView.Sections.Add(this.optionSection);
            this.uiOptionView.SelectedForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiOptionView.SelectedRowColor = System.Drawing.Color.Transparent;
            this.uiOptionView.TabIndex = 3;
            this.uiOptionView.ItemChanging += new Resco.UIElements.UIOptionItemChangingEventHandler(this.uiOptionView_ItemChanging);
            // 
            // optionSection
            // 
            this.optionSection.Name = "optionSection";
            // 
            // UIServiceForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UIServiceForm";
            this.Text = "Service activation";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private AdvUIControls.AdvUIElementPanelControl uiElementPanelControl;
        private AdvUIControls.AdvUICaption uiLabelCaption;
        private AccessLvl.AdvUIButton uiButtonBack;
        private AdvUIControls.AdvUIOptionView uiOptionView;
        private Resco.UIElements.OptionSection optionSection;
    }
}
