using Resco.UIElements;
using AdvUIControls;

namespace AdvUIDataManager.Items.Image
{
    partial class ImagePanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.uiGridPanelData = new Resco.UIElements.UIGridPanel();
			this.advUITextBox = new AdvUIControls.AdvUITextBox();
			this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
			this.uiImage = new Resco.UIElements.UIImage();
			this.SuspendLayout();
			// 
			// uiGridPanelData
			// 
			this.uiGridPanelData.Children.Add(advUITextBox, 0, 0);
			this.uiGridPanelData.Children.Add(uiImage, 1, 0);
			this.uiGridPanelData.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
			this.uiGridPanelData.Columns.Add(new Resco.UIElements.GridLinePosition(50D, Resco.UIElements.GridLineValueType.Star, true));
			this.uiGridPanelData.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 496, 43);
			this.uiGridPanelData.Name = "uiGridPanelData";
			this.uiGridPanelData.Click += new Resco.UIElements.UIMouseEventHandler(this.imagePanel_Click);
			// 
			// advUITextBox
			// 
			this.advUITextBox.AutoColors = true;
			this.advUITextBox.BorderThickness = 0;
			this.advUITextBox.Buttons.Add(this.uiTextBoxButton1);
			this.advUITextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.advUITextBox.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 330, 43);
			this.advUITextBox.Name = "advUITextBox";
			this.advUITextBox.TextChanged += new System.EventHandler(this.advUITextBox_TextChanged);
			this.advUITextBox.Click += new Resco.UIElements.UIMouseEventHandler(this.imagePanel_Click);
			// 
			// uiTextBoxButton1
			// 
			this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.Clear;
			this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
			this.uiTextBoxButton1.BorderThickness = 0;
			this.uiTextBoxButton1.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
			this.uiTextBoxButton1.Name = "uiTextBoxButton1";
			this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
			this.uiTextBoxButton1.Size = new System.Drawing.Size(18, 18);
			this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.None;
			this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenNotEmpty;
			// 
			// uiImage
			// 
			this.uiImage.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 165, 43);
			this.uiImage.Name = "uiImage";
			this.uiImage.TabIndex = 1;
			// 
			// ImagePanel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Children.Add(this.uiGridPanelData);
			this.EnableScroll = false;
			this.Padding = new Resco.UIElements.Thickness(3);
			this.RoundedCornerRadius = 10;
			this.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeftBottomLeft;
			this.Size = new System.Drawing.Size(502, 49);
			this.Click += new Resco.UIElements.UIMouseEventHandler(this.imagePanel_Click);
			this.ResumeLayout();

        }

		#endregion

		private UIGridPanel uiGridPanelData;
        private AdvUITextBox advUITextBox;
        private UITextBoxButton uiTextBoxButton1;
		private UIImage uiImage;
    }
}
