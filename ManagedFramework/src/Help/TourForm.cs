/*
 * Shows a full-screen, borderless tour. The constructor takes the images from Tour.GetImages and
 * adds each one as a UIImage page of uiPagePanel, next to a Back button that closes the form.
 * InitializeComponent places both inside uiElementPanelControl and ties the page panel to
 * uiScrollIndicator, so it must run before any pages are added.
 */
namespace ManagedFramework.Help
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Resco.Controls.OutlookControls;
	using Resco.Controls.CommonControls;
	using Resco.Controls.AdvancedTree;
    using Resco.Controls.DetailView;

	using Resco.UIElements;
    using AdvUIControls;
    using AccessLvl;

	/// <summary>
	/// Description of Tour.
	/// </summary>
	public class TourForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
        private AdvUIElementPanelControl uiElementPanelControl;
        private UIPagePanel uiPagePanel;
        private UIScrollIndicator uiScrollIndicator;
        private AccessLvl.AdvUIButton uiButtonBack;
  

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}


		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TourForm));
            this.uiElementPanelControl = new AdvUIControls.AdvUIElementPanelControl();
            this.uiPagePanel = new Resco.UIElements.UIPagePanel();
            this.uiScrollIndicator = new Resco.UIElements.UIScrollIndicator();
            this.uiButtonBack = new AccessLvl.AdvUIButton();
            this.uiElementPanelControl.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl
            // 
            this.uiElementPanelControl.Children.Add(this.uiPagePanel);
            this.uiElementPanelControl.Children.Add(this.uiButtonBack);
            this.uiElementPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl.Name = "uiElementPanelControl";
            this.uiElementPanelControl.Size = new System.Drawing.Size(640, 480);
            // 
            // uiPagePanel
            // 
            this.uiPagePanel.HorizontalScroller = this.uiScrollIndicator;
            this.uiPagePanel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 90, 45, 6, 6, 544, 429);
            this.uiPagePanel.Name = "uiPagePanel";
            this.uiPagePanel.TabIndex = 1;
            // 
            // uiScrollIndicator
            // 
            this.uiScrollIndicator.Name = "uiScrollIndicator";
            // 
            // uiButtonBack
            // 
            this.uiButtonBack.BorderThickness = 0;
            this.uiButtonBack.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.uiButtonBack.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonBack.Image")));
            this.uiButtonBack.ImageTransparentColor = System.Drawing.Color.White;
            this.uiButtonBack.IsFocusable = false;
            this.uiButtonBack.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Fill, 5, 45, 0, 6, 80, 429);
            this.uiButtonBack.Name = "uiButtonBack";
            this.uiButtonBack.Padding = new Resco.UIElements.Thickness(3);
            this.uiButtonBack.RoundedCornerRadius = 10;
            this.uiButtonBack.TabIndex = 4;
            this.uiButtonBack.Text = "Back";
            this.uiButtonBack.TextImageRelation = Resco.UIElements.TextImageRelation.TextBeforeImage;
            this.uiButtonBack.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonBack_Click);
            // 
            // TourForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TourForm";
            this.Text = "TourForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl.ResumeElementLayout(false);
            this.ResumeLayout(false);
		}

		/// <summary>
		/// Full-screen tour showing one page per image, in array order.
		/// </summary>
		public TourForm()
		{
			// Creates uiPagePanel, which the loop below fills, so this call has to come first.
			InitializeComponent();

            System.Drawing.Image[] images = Tour.GetImages();
            // With no images, the page panel stays empty and only Back is shown.
            if (images == null)
                return;

            // Pages scroll horizontally, with uiScrollIndicator showing the position.
            for (int i = 0; i < images.Length; i++)
            {
                // An empty array runs this loop zero times, which leaves the same empty panel as a
                // null array.
                UIImage img = new UIImage();
                img.Image = images[i];
                uiPagePanel.Children.Add(img);
            }
		}
    
        /// <summary>
        /// Back only closes the form; the panel keeps no page state.
        /// </summary>
        private void uiButtonBack_Click(object sender, UIMouseEventArgs e)
        {
            this.Close();
        }

	}
}
