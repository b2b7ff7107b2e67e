namespace ManagedFramework.Device.Test
{
    partial class ReaderForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReaderForm));
            this.uiElementPanelControl = new AdvUIControls.AdvUIElementPanelControl();
            this.uiButtonClose = new AccessLvl.AdvUIButton();
            this.uiCaption = new AdvUIControls.AdvUICaption();
            this.uiCard = new AdvUIControls.AdvUICaption();
            this.uiElementPanelControl.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl
            // 
            this.uiElementPanelControl.AutoColors = true;
            this.uiElementPanelControl.BackgroundImageLayout = Resco.UIElements.ImageLayout.Center;
            this.uiElementPanelControl.Children.Add(this.uiButtonClose);
            this.uiElementPanelControl.Children.Add(this.uiCaption);
            this.uiElementPanelControl.Children.Add(this.uiCard);
            this.uiElementPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl.Name = "uiElementPanelControl";
            this.uiElementPanelControl.Size = new System.Drawing.Size(640, 480);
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
            this.uiButtonClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 5, 0, 5, 5, 630, 60);
            this.uiButtonClose.Name = "uiButtonClose";
            this.uiButtonClose.Padding = new Resco.UIElements.Thickness(3);
            this.uiButtonClose.RoundedCornerRadius = 10;
            this.uiButtonClose.TabIndex = 1;
            this.uiButtonClose.Text = "Close";
            this.uiButtonClose.TextImageSpacing = 5;
            this.uiButtonClose.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonClose_Click);
            // 
            // uiCaption
            // 
            this.uiCaption.AutoColors = true;
            this.uiCaption.AutoSize = false;
            this.uiCaption.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.uiCaption.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 40);
            this.uiCaption.Name = "uiCaption";
            this.uiCaption.Padding = new Resco.UIElements.Thickness(3);
            this.uiCaption.RoundedCornerRadius = 10;
            this.uiCaption.TabIndex = 8;
            this.uiCaption.Text = "Reader test";
            this.uiCaption.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // uiCard
            // 
            this.uiCard.AutoColors = true;
            this.uiCard.AutoSize = false;
            this.uiCard.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.uiCard.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 85, 5, 73, 630, 322);
            this.uiCard.Name = "uiCard";
            this.uiCard.Padding = new Resco.UIElements.Thickness(3);
            this.uiCard.RoundedCornerRadius = 10;
            this.uiCard.TabIndex = 8;
            this.uiCard.Text = "Card";
            this.uiCard.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // ReaderForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ReaderForm";
            this.Text = "Tools";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl.ResumeElementLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private AdvUIControls.AdvUIElementPanelControl uiElementPanelControl;
        private AccessLvl.AdvUIButton uiButtonClose;
        private AdvUIControls.AdvUICaption uiCaption;
        private AdvUIControls.AdvUICaption uiCard;
    }
}
