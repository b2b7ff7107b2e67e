namespace RalneNia.Graphic.MetroInfo
{
    partial class FirmwarePanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmwarePanel));
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiLabel1 = new Resco.UIElements.UILabel();
            this.pListFirmware = new Resco.UIElements.UIListView();
            this.pTemplateScale = new RalneNia.Graphic.ScaleFirmwareTemplate();
            this.pTemplateScale.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.Children.Add(this.uiLabel1, 0, 0);
            this.uiGridPanel1.Children.Add(this.pListFirmware, 0, 1);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Stars, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 480);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(45D, Resco.UIElements.GridLineValueType.Pixels, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Stars, true));
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = false;
            this.uiLabel1.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.uiLabel1, "uiLabel1");
            this.uiLabel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 630, 35);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.RoundedCornerRadius = 10;
            this.uiLabel1.TabIndex = 4;
            this.uiLabel1.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            this.uiLabel1.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            // 
            // pListFirmware
            // 
            this.pListFirmware.AllowedScrollDirection = Resco.UIElements.ScrollDirection.Vertical;
            this.pListFirmware.BackColor = System.Drawing.Color.Transparent;
            this.pListFirmware.BorderThickness = 0;
            this.pListFirmware.DataTemplate = this.pTemplateScale;
            this.pListFirmware.DisabledText.ForeColor = System.Drawing.Color.Black;
            this.pListFirmware.Enabled = false;
            this.pListFirmware.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 435);
            this.pListFirmware.Name = "pListFirmware";
            this.pListFirmware.TabIndex = 3;
            // 
            // pTemplateScale
            // 
            this.pTemplateScale.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 0, 5, 0, 190, 80);
            this.pTemplateScale.Name = "pTemplateScale";
            // 
            // FirmwarePanel
            // 
            this.AllowedScrollDirection = Resco.UIElements.ScrollDirection.None;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.uiGridPanel1);
            this.EnableScroll = false;
            this.Size = new System.Drawing.Size(640, 480);
            this.pTemplateScale.ResumeLayout();
            this.ResumeLayout();

        }

        #endregion

        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private Resco.UIElements.UILabel uiLabel1;
        private Resco.UIElements.UIListView pListFirmware;
        private ScaleFirmwareTemplate pTemplateScale;
    }
}
