/*
 * Bordered, rounded panel that shows a selected item. A label and the panel's own Text are both
 * bound to the data member Instance, and an image button sits at the right edge. The constructor
 * builds the controls first and then applies the ColorsSet colours over the designer values.
 */
using System;
using Resco.UIElements;
using AdvUIControls.Drawing;
using Resco.Drawing;

namespace ManagedFramework.Configuration
{
	public class InstanceSelectedTemplate: Resco.UIElements.UIUserPanel
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private UILabel pLbl;
      public UIButton pBtn;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on an explicit Dispose, not during
			// finalization; the base panel is disposed in both cases.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}



      private void InitializeComponent()
		{
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstanceSelectedTemplate));
         this.pLbl = new Resco.UIElements.UILabel();
         this.pBtn = new Resco.UIElements.UIButton();
         this.SuspendLayout();
         // 
         // pLbl
         // 
         this.pLbl.AutoSize = false;
         this.pLbl.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Instance", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
         this.pLbl.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
         this.pLbl.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 0, 0, 80, 0, 532, 51);
         this.pLbl.Name = "pLbl";
         this.pLbl.Padding = new Resco.UIElements.Thickness(10, 0, 0, 0);
         this.pLbl.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
         // 
         // pBtn
         // 
         this.pBtn.BorderThickness = 0;
         this.pBtn.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
         this.pBtn.Image = (System.Drawing.Image)(resources.GetObject("pBtn.Image"));
         this.pBtn.ImageTransparentColor = System.Drawing.Color.Fuchsia;
         this.pBtn.IsFocusable = false;
         this.pBtn.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 80, 51);
         this.pBtn.Name = "pBtn";
         this.pBtn.Padding = new Resco.UIElements.Thickness(10, 10, 10, 10);
         this.pBtn.PressedBackground.BackColor = System.Drawing.Color.SteelBlue;
         this.pBtn.PressedBackground.BorderThickness = 0;
         this.pBtn.PressedContentOffset = 0;
         this.pBtn.RoundedCornerRadius = 5;
         this.pBtn.TabIndex = 6;
         this.pBtn.TextImageRelation = Resco.UIElements.TextImageRelation.Overlay;
         // 
         // InstanceSelectedTemplate
         // 
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
         this.BorderColor = System.Drawing.Color.Black;
         this.BorderThickness = 1;
         this.Children.Add(this.pLbl);
         this.Children.Add(this.pBtn);
         this.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Instance", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
         this.Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
         this.RoundedCornerRadius = 10;
         this.Size = new System.Drawing.Size(616, 59);
         this.ResumeLayout();
		}
		public InstanceSelectedTemplate()
		{
			//Init controls
			InitializeComponent();

			//Colors
			this.BackColor = ColorsSet.DataBackColor;
			// These colours must be set after InitializeComponent, which creates pLbl and pBtn.
			// The pressed background set below replaces the SteelBlue assigned in
			// InitializeComponent.
			this.ForeColor = ColorsSet.DataForeColor;

			this.pLbl.BackColor = ColorsSet.DataSelectedBackColor;
			this.pLbl.ForeColor = ColorsSet.DataSelectedForeColor;

			this.pBtn.BackColor = ColorsSet.DataSelectedBackColor;
			this.pBtn.PressedText.ForeColor = ColorsSet.ButtonPressedForeColor;
			this.pBtn.PressedBackground.BackColor = ColorsSet.ButtonPressedBack;
			this.pBtn.PressedBackground.Gradient.StartColor = ColorsSet.ButtonPressedBackGradientStart;
			this.pBtn.PressedBackground.Gradient.EndColor = ColorsSet.ButtonPressedBackGradientEnd;
			this.pBtn.DisabledBackground.BorderThickness = 0;
		}
	}
}
