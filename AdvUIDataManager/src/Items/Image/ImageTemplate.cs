/*
 * Tile showing an image above a label. The label is bound to the Name member of its data, and each
 * change of its text loads the matching image through Environment.GetCustomImage.
 */
using System;

using Resco.UIElements;

using System.Drawing;

using AdvUIControls.Drawing;
using AdvUIControls;

namespace AdvUIDataManager.Items.Image
{
    internal class ImageTemplate : UIUserPanel
    {
        /// <summary>
        /// Shared by all instances: once any tile is built with a size, later tiles from the
        /// parameterless constructor use it too instead of 250 by 250.
        /// </summary>
        private static Size? pSize;
        private System.ComponentModel.IContainer components;
        private UIGridPanel uiGridPanelData;
        private AdvUILabel advUILabel;
        private UIImage uiImage;

        public ImageTemplate()
        {
            InitializeComponent();
        }

        public ImageTemplate(Size size)
        {
            pSize = size;
            InitializeComponent();
        }

        private void advUILabel_TextChanged(object sender, EventArgs e)
        {
            try
            {
                uiImage.Image = Environment.GetCustomImage(((AdvUILabel)sender).Text);
            }
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
        }

        /// <summary>
        /// Passes mouse-up from the inner grid to this panel's own OnMouseUp.
        /// </summary>
        private void uiGridPanelData_MouseUp(object sender, UIMouseEventArgs e)
        {
            base.OnMouseUp(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.uiGridPanelData = new UIGridPanel();
            this.uiImage = new UIImage();
            this.advUILabel = new AdvUILabel();
            this.SuspendLayout();
            // 
            // uiGridPanelData
            // 
            this.uiGridPanelData.Children.Add(this.uiImage, 0, 0);
            this.uiGridPanelData.Children.Add(this.advUILabel, 0, 1);
            this.uiGridPanelData.Columns.Add(new GridLinePosition(100D, (GridLineValueType)0, true));
            this.uiGridPanelData.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 0, 0, 0, 294, 294);
            this.uiGridPanelData.Name = "uiGridPanelData";
            this.uiGridPanelData.Rows.Add(new GridLinePosition(100D, (GridLineValueType)0, true));
            this.uiGridPanelData.Rows.Add(new GridLinePosition(50D, (GridLineValueType)0, true));
            this.uiGridPanelData.MouseUp += new UIMouseEventHandler(this.uiGridPanelData_MouseUp);
            // 
            // uiImage
            // 
            this.uiImage.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 0, 0, 0, 294, 196);
            this.uiImage.Name = "uiImage";
            this.uiImage.ImageSizeMode = (ImageSizeMode)3;
            this.uiImage.TabIndex = 1;
            // 
            // advUILabel
            // 
            this.advUILabel.AutoSize = false;
            this.advUILabel.DataBindings.Add(new ElementBinding("Text", "Name", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.advUILabel.Font = new Font("Tahoma", 16F, FontStyle.Regular);
            this.advUILabel.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 0, 0, 0, 294, 98);
            this.advUILabel.Name = "advUILabel";
            this.advUILabel.TabIndex = 2;
            this.advUILabel.TextAlignment = (Resco.Drawing.Alignment)0;
            this.advUILabel.TextChanged += new EventHandler(this.advUILabel_TextChanged);
            // 
            // ImageTemplate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.uiGridPanelData);
            this.EnableScroll = false;
            this.Padding = new Thickness(3);
            this.RoundedCornerRadius = 10;
            if (!pSize.HasValue)
            {
                this.Size = new Size(250, 250);
            }
            else
            {
                this.Size = pSize.Value;
            }
            this.ResumeLayout();
        }
    }
}
