namespace RalneNia.Graphic.MetroInfo {

    partial class ModulesPanel {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModulesPanel));
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiLabel1 = new Resco.UIElements.UILabel();
            this.pListModuleVersion = new Resco.UIElements.UIListView();
            this.pTemplateMetroModule = new RalneNia.Graphic.MetroModuleTemplate();
            this.pTemplateMetroModule.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.Children.Add(this.uiLabel1, 0, 0);
            this.uiGridPanel1.Children.Add(this.pListModuleVersion, 0, 1);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 480);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(45D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = false;
            this.uiLabel1.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.uiLabel1, "uiLabel1");
            this.uiLabel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 630, 35);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.RoundedCornerRadius = 10;
            this.uiLabel1.TabIndex = 7;
            this.uiLabel1.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            this.uiLabel1.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            // 
            // pListModuleVersion
            // 
            this.pListModuleVersion.AllowedScrollDirection = Resco.UIElements.ScrollDirection.Vertical;
            this.pListModuleVersion.BackColor = System.Drawing.Color.Transparent;
            this.pListModuleVersion.BorderThickness = 0;
            this.pListModuleVersion.CellMinimumSize = new System.Drawing.Size(10, 1);
            this.pListModuleVersion.DataTemplate = this.pTemplateMetroModule;
            this.pListModuleVersion.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 630, 425);
            this.pListModuleVersion.Name = "pListModuleVersion";
            this.pListModuleVersion.SelectedDataTemplate = this.pTemplateMetroModule;
            this.pListModuleVersion.TabIndex = 6;
            // 
            // pTemplateMetroModule
            // 
            this.pTemplateMetroModule.BackColor = System.Drawing.Color.Transparent;
            this.pTemplateMetroModule.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 630, 105);
            this.pTemplateMetroModule.Name = "pTemplateMetroModule";
            this.pTemplateMetroModule.TabIndex = 7;
            // 
            // ModulesPanel
            // 
            this.AllowedScrollDirection = Resco.UIElements.ScrollDirection.Vertical;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.uiGridPanel1);
            this.EnableScroll = false;
            this.Size = new System.Drawing.Size(640, 480);
            this.pTemplateMetroModule.ResumeLayout();
            this.ResumeLayout();

        }

        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private Resco.UIElements.UILabel uiLabel1;
        private Resco.UIElements.UIListView pListModuleVersion;
        private MetroModuleTemplate pTemplateMetroModule;

    }

}
