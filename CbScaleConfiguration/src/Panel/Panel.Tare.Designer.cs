namespace CbScaleConfiguration.Panel
{
    partial class TarePanel
    {
        private System.ComponentModel.IContainer components = null;

        private Resco.UIElements.UIGridPanel pGridTare;
        private Resco.UIElements.UILabel pLblActivation;
        private Resco.UIElements.UILabel pLblTare;
        private Resco.UIElements.UIComboBox pComboDistara;
        private Resco.UIElements.UIComboBox pComboMultipleTare;
        private Resco.UIElements.UILabel pLblKeepTare;
        private Resco.UIElements.UISwitchButton pSwitchKeepTare;
        public Resco.UIElements.UILabel pLblTitle;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TarePanel));
            this.pGridTare = new Resco.UIElements.UIGridPanel();
            this.pLblActivation = new Resco.UIElements.UILabel();
            this.pSwitchKeepTare = new Resco.UIElements.UISwitchButton();
            this.pLblTare = new Resco.UIElements.UILabel();
            this.pLblKeepTare = new Resco.UIElements.UILabel();
            this.pComboDistara = new Resco.UIElements.UIComboBox();
            this.pComboMultipleTare = new Resco.UIElements.UIComboBox();
            this.pLblTitle = new Resco.UIElements.UILabel();
            this.SuspendLayout();

            // pGridTare
            this.pGridTare.Children.Add(this.pLblActivation, 0, 0);
            this.pGridTare.Children.Add(this.pLblTare, 0, 1);
            this.pGridTare.Children.Add(this.pComboDistara, 1, 0);
            this.pGridTare.Children.Add(this.pComboMultipleTare, 1, 1);
            this.pGridTare.Children.Add(this.pLblKeepTare, 0, 2);
            this.pGridTare.Children.Add(this.pSwitchKeepTare, 1, 2);
            this.pGridTare.Columns.Add(new Resco.UIElements.GridLinePosition(60, Resco.UIElements.GridLineValueType.Relative, true));
            this.pGridTare.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
            this.pGridTare.IsFocusable = true;
            this.pGridTare.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 31, 0, 0, 640, 449);
            this.pGridTare.Name = "pGridTare";
            this.pGridTare.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
            this.pGridTare.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
            this.pGridTare.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));

            // pLblActivation
            this.pLblActivation.AutoSize = false;
            resources.ApplyResources(this.pLblActivation, "pLblActivation");
            this.pLblActivation.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 240, 149);
            this.pLblActivation.Name = "pLblActivation";
            this.pLblActivation.TabIndex = 4;
            this.pLblActivation.TextAlignment = Resco.Drawing.Alignment.Right;
            this.pLblActivation.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pLblTare
            this.pLblTare.AutoSize = false;
            resources.ApplyResources(this.pLblTare, "pLblTare");
            this.pLblTare.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 240, 149);
            this.pLblTare.Name = "pLblTare";
            this.pLblTare.TabIndex = 8;
            this.pLblTare.TextAlignment = Resco.Drawing.Alignment.Right;
            this.pLblTare.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pComboDistara
            this.pComboDistara.BackColor = System.Drawing.Color.Transparent;
            this.pComboDistara.BorderColor = System.Drawing.Color.Black;
            this.pComboDistara.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedValue", "PARAM_DISTARA", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboDistara.DisabledBackground.BorderColor = System.Drawing.Color.Gainsboro;
            this.pComboDistara.DisabledBackground.BorderThickness = 0;
            this.pComboDistara.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pComboDistara.DisabledText.ForeColor = System.Drawing.Color.Black;
            this.pComboDistara.DisplayMember = "Translated";
            resources.ApplyResources(this.pComboDistara, "pComboDistara");
            this.pComboDistara.ForeColor = System.Drawing.Color.Black;
            this.pComboDistara.IsFocusable = false;
            this.pComboDistara.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 5, 5, 5, 5, 390, 139);
            this.pComboDistara.Name = "pComboDistara";
            this.pComboDistara.RoundedCornerRadius = 10;
            this.pComboDistara.TabIndex = 3;
            this.pComboDistara.ValueMember = "Value";
            // 
            // pComboMultipleTare
            this.pComboMultipleTare.BackColor = System.Drawing.Color.Transparent;
            this.pComboMultipleTare.BorderColor = System.Drawing.Color.Black;
            this.pComboMultipleTare.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedValue", "PARAM_TARAIMP", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboMultipleTare.DisabledBackground.BackColor = System.Drawing.Color.Gainsboro;
            this.pComboMultipleTare.DisabledBackground.BorderThickness = 0;
            this.pComboMultipleTare.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pComboMultipleTare.DisabledText.ForeColor = System.Drawing.Color.Black;
            this.pComboMultipleTare.DisplayMember = "Translated";
            resources.ApplyResources(this.pComboMultipleTare, "pComboMultipleTare");
            this.pComboMultipleTare.ForeColor = System.Drawing.Color.Black;
            this.pComboMultipleTare.IsFocusable = false;
            this.pComboMultipleTare.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 5, 5, 5, 5, 390, 139);
            this.pComboMultipleTare.Name = "pComboMultipleTare";
            this.pComboMultipleTare.RoundedCornerRadius = 10;
            this.pComboMultipleTare.TabIndex = 3;
            this.pComboMultipleTare.ValueMember = "Value";
            // 
            // pLblKeepTare
            this.pLblKeepTare.AutoSize = false;
            resources.ApplyResources(this.pLblKeepTare, "pLblKeepTare");
            this.pLblKeepTare.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 240, 149);
            this.pLblKeepTare.Name = "pLblKeepTare";
            this.pLblKeepTare.TabIndex = 8;
            this.pLblKeepTare.TextAlignment = Resco.Drawing.Alignment.Right;
            this.pLblKeepTare.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pSwitchKeepTare
            this.pSwitchKeepTare.IsFocusable = false;
            this.pSwitchKeepTare.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 75, 24);
            this.pSwitchKeepTare.Name = "pSwitchKeepTare";
            this.pSwitchKeepTare.TabIndex = 9;
            // 
            // pLblTitle
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.pLblTitle, "pLblTitle");
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 26);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TabIndex = 1;
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.Left;

            // TarePanel
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.pGridTare);
            this.Children.Add(this.pLblTitle);
            this.Size = new System.Drawing.Size(640, 480);
            this.ResumeLayout();
        }

        #endregion
    }
}
