namespace RalneNia.Graphic.MetroInfo {

    partial class SealStatusPanel {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SealStatusPanel));
            this.pOptSealStatus = new Resco.UIElements.UIOptionView();
            this.optionSection1 = new Resco.UIElements.OptionSection();
            this.pLblSealStatus = new Resco.UIElements.OptionLabel();
            this.pLblSwSealCount = new Resco.UIElements.OptionLabel();
            this.uiLabel1 = new Resco.UIElements.UILabel();
            this.SuspendLayout();
            // 
            // pOptSealStatus
            // 
            this.pOptSealStatus.AllowedScrollDirection = Resco.UIElements.ScrollDirection.Vertical;
            resources.ApplyResources(this.pOptSealStatus, "pOptSealStatus");
            this.pOptSealStatus.ForeColor = System.Drawing.Color.Black;
            this.pOptSealStatus.HeaderFont = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.pOptSealStatus.HeaderForeColor = System.Drawing.Color.Black;
            this.pOptSealStatus.LabelFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pOptSealStatus.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 45, 5, 5, 630, 430);
            this.pOptSealStatus.Name = "pOptSealStatus";
            this.pOptSealStatus.RowColor = System.Drawing.Color.LightGray;
            this.pOptSealStatus.RowHeight = 100;
            this.pOptSealStatus.Sections.Add(this.optionSection1);
            this.pOptSealStatus.SelectedForeColor = System.Drawing.Color.Black;
            this.pOptSealStatus.SelectedLabelForeColor = System.Drawing.Color.Black;
            this.pOptSealStatus.SelectedRowColor = System.Drawing.Color.Silver;
            // 
            // optionSection1
            // 
            this.optionSection1.Items.Add(this.pLblSealStatus);
            this.optionSection1.Items.Add(this.pLblSwSealCount);
            this.optionSection1.Name = "optionSection1";
            // 
            // pLblSealStatus
            // 
            this.pLblSealStatus.Height = 60;
            this.pLblSealStatus.Label = "aktueller Siegel Status";
            this.pLblSealStatus.Name = "pLblSealStatus";
            this.pLblSealStatus.OptionLabelType = Resco.UIElements.OptionLabelType.ValueAsLabel;
            // 
            // pLblSwSealCount
            // 
            this.pLblSwSealCount.Height = 60;
            this.pLblSwSealCount.Label = "Software Siegelnummer";
            this.pLblSwSealCount.Name = "pLblSwSealCount";
            this.pLblSwSealCount.OptionLabelType = Resco.UIElements.OptionLabelType.ValueAsLabel;
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = false;
            this.uiLabel1.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.uiLabel1, "uiLabel1");
            this.uiLabel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 35);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.RoundedCornerRadius = 10;
            this.uiLabel1.TabIndex = 7;
            this.uiLabel1.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            this.uiLabel1.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            // 
            // SealStatusPanel
            // 
            this.AllowedScrollDirection = Resco.UIElements.ScrollDirection.Vertical;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.pOptSealStatus);
            this.Children.Add(this.uiLabel1);
            this.EnableScroll = false;
            this.Size = new System.Drawing.Size(640, 480);
            this.ResumeLayout();

        }

        private Resco.UIElements.UIOptionView pOptSealStatus;
        private Resco.UIElements.OptionSection optionSection1;
        private Resco.UIElements.OptionLabel pLblSealStatus;
        private Resco.UIElements.OptionLabel pLblSwSealCount;
        private Resco.UIElements.UILabel uiLabel1;

    }

}
