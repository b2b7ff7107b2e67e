namespace CbScaleConfiguration.Panel.SumScale
{
    partial class SumStabilityPanel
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SumStabilityPanel));
			this.pGridStability = new Resco.UIElements.UIGridPanel();
			this.pLblDDStab = new Resco.UIElements.UILabel();
			this.pComboDDStab = new Resco.UIElements.UIComboBox();
			this.pLblNCSTAB = new Resco.UIElements.UILabel();
			this.pComboNCSTAB = new Resco.UIElements.UIComboBox();
			this.pLblFiltrd = new Resco.UIElements.UILabel();
			this.uiGridPanel7 = new Resco.UIElements.UIGridPanel();
			this.pComboFiltrd = new Resco.UIElements.UIComboBox();
			this.pLblTitle = new Resco.UIElements.UILabel();
			this.SuspendLayout();
			// 
			// pGridStability
			// 
			this.pGridStability.Children.Add(this.pLblDDStab, 0, 0);
			this.pGridStability.Children.Add(this.pComboDDStab, 1, 0);
			this.pGridStability.Children.Add(this.pLblNCSTAB, 0, 1);
			this.pGridStability.Children.Add(this.pComboNCSTAB, 1, 1);
			this.pGridStability.Children.Add(this.pLblFiltrd, 0, 2);
			this.pGridStability.Children.Add(this.uiGridPanel7, 0, 9);
			this.pGridStability.Children.Add(this.pComboFiltrd, 1, 2);
			this.pGridStability.Columns.Add(new Resco.UIElements.GridLinePosition(90, Resco.UIElements.GridLineValueType.Relative, true));
			this.pGridStability.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
			this.pGridStability.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 38, 0, 0, 640, 442);
			this.pGridStability.Name = "pGridStability";
			this.pGridStability.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
			this.pGridStability.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
			this.pGridStability.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
			this.pGridStability.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
			// 
			// pLblDDStab
			// 
			this.pLblDDStab.AutoSize = false;
			resources.ApplyResources(this.pLblDDStab, "pLblDDStab");
			this.pLblDDStab.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 303, 110);
			this.pLblDDStab.Name = "pLblDDStab";
			this.pLblDDStab.TextAlignment = Resco.Drawing.Alignment.CenterRight;
			this.pLblDDStab.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
			// 
			// pComboDDStab
			// 
			this.pComboDDStab.BackColor = System.Drawing.Color.Transparent;
			this.pComboDDStab.BorderColor = System.Drawing.Color.Black;
			this.pComboDDStab.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "PARAM_DDSTAB", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
			resources.ApplyResources(this.pComboDDStab, "pComboDDStab");
			this.pComboDDStab.IsFocusable = false;
			this.pComboDDStab.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 5, 5, 5, 5, 326, 100);
			this.pComboDDStab.Name = "pComboDDStab";
			this.pComboDDStab.RoundedCornerRadius = 10;
			this.pComboDDStab.TabIndex = 1;
			// 
			// pLblNCSTAB
			// 
			this.pLblNCSTAB.AutoSize = false;
			resources.ApplyResources(this.pLblNCSTAB, "pLblNCSTAB");
			this.pLblNCSTAB.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 303, 110);
			this.pLblNCSTAB.Name = "pLblNCSTAB";
			this.pLblNCSTAB.TabIndex = 2;
			this.pLblNCSTAB.TextAlignment = Resco.Drawing.Alignment.CenterRight;
			this.pLblNCSTAB.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
			// 
			// pComboNCSTAB
			// 
			this.pComboNCSTAB.BackColor = System.Drawing.Color.Transparent;
			this.pComboNCSTAB.BorderColor = System.Drawing.Color.Black;
			this.pComboNCSTAB.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedValue", "PARAM_NCSTAB", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
			this.pComboNCSTAB.DisplayMember = "Translated";
            resources.ApplyResources(this.pComboNCSTAB, "pComboNCSTAB");
			this.pComboNCSTAB.ForeColor = System.Drawing.Color.Black;
			this.pComboNCSTAB.IsFocusable = false;
			this.pComboNCSTAB.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 5, 5, 5, 5, 326, 100);
			this.pComboNCSTAB.Name = "pComboNCSTAB";
			this.pComboNCSTAB.RoundedCornerRadius = 10;
			this.pComboNCSTAB.TabIndex = 3;
			this.pComboNCSTAB.ValueMember = "Value";
			// 
			// pLblFiltrd
			// 
			this.pLblFiltrd.AutoSize = false;
			resources.ApplyResources(this.pLblFiltrd, "pLblFiltrd");
			this.pLblFiltrd.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 303, 110);
			this.pLblFiltrd.Name = "pLblFiltrd";
			this.pLblFiltrd.TabIndex = 4;
			this.pLblFiltrd.TextAlignment = Resco.Drawing.Alignment.CenterRight;
			this.pLblFiltrd.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
			// 
			// uiGridPanel7
			// 
			this.uiGridPanel7.Columns.Add(new Resco.UIElements.GridLinePosition(110, Resco.UIElements.GridLineValueType.Relative, true));
			this.uiGridPanel7.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
			this.uiGridPanel7.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 0, 0);
			this.uiGridPanel7.Name = "uiGridPanel7";
			this.uiGridPanel7.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
			this.uiGridPanel7.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
			this.uiGridPanel7.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
			this.uiGridPanel7.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
			this.uiGridPanel7.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
			this.uiGridPanel7.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
			this.uiGridPanel7.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
			this.uiGridPanel7.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
			this.uiGridPanel7.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Relative, true));
			this.uiGridPanel7.TabIndex = 14;
			// 
			// pComboFiltrd
			// 
			this.pComboFiltrd.BackColor = System.Drawing.Color.Transparent;
			this.pComboFiltrd.BorderColor = System.Drawing.Color.Black;
			this.pComboFiltrd.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedValue", "PARAM_FILTRD", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
			this.pComboFiltrd.DisplayMember = "Translated";
            resources.ApplyResources(this.pComboFiltrd, "pComboFiltrd");
			this.pComboFiltrd.ForeColor = System.Drawing.Color.Black;
			this.pComboFiltrd.IsFocusable = false;
			this.pComboFiltrd.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 5, 5, 5, 5, 326, 100);
			this.pComboFiltrd.Name = "pComboFiltrd";
			this.pComboFiltrd.RoundedCornerRadius = 10;
			this.pComboFiltrd.TabIndex = 3;
			this.pComboFiltrd.ValueMember = "Value";
			// 
			// pLblTitle
			// 
			this.pLblTitle.AutoSize = false;
			this.pLblTitle.BackColor = System.Drawing.Color.Aqua;
			resources.ApplyResources(this.pLblTitle, "pLblTitle");
			this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 26);
			this.pLblTitle.Name = "pLblTitle";
			this.pLblTitle.RoundedCornerRadius = 10;
			this.pLblTitle.TabIndex = 1;
			this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.TopLeft;
			// 
			// SumStabilityPanel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Children.Add(this.pGridStability);
			this.Children.Add(this.pLblTitle);
			this.Size = new System.Drawing.Size(640, 480);
			this.ResumeLayout();
        }
        #endregion
        private Resco.UIElements.UIGridPanel pGridStability;
        private Resco.UIElements.UILabel pLblDDStab;
        private Resco.UIElements.UIComboBox pComboDDStab;
        private Resco.UIElements.UILabel pLblNCSTAB;
        private Resco.UIElements.UIComboBox pComboNCSTAB;
        private Resco.UIElements.UILabel pLblFiltrd;
        private Resco.UIElements.UIGridPanel uiGridPanel7;
        private Resco.UIElements.UIComboBox pComboFiltrd;
		public Resco.UIElements.UILabel pLblTitle;
    }
}
