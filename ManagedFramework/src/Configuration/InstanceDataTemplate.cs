/*
 * Builds a bordered panel with rounded corners that holds a stretched label and an image button
 * aligned to the right. The label's Text is bound to the data item's Instance property. After
 * InitializeComponent sets the layout, the constructor recolors the panel, label and button from
 * the shared ColorsSet values. InitializeComponent must run first, because the color assignments
 * that follow overwrite values it set, such as the button's SteelBlue pressed background.
 */
using AdvUIControls.Drawing;

namespace ManagedFramework.Configuration
{
	/// <summary>
	/// Panel that displays the name of a configuration instance together with a button.
	/// </summary>
	public class InstanceDataTemplate : Resco.UIElements.UIUserPanel
	{
		#region Constructor - Destructor
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components may be null here, so the check prevents a null dereference. The base
			// class is disposed in every case.
			if(disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);		
		}
		#endregion Constructor - Destructor

		#region Windows Form Designer generated code

		private Resco.UIElements.UILabel pLbl;
		private Resco.UIElements.UIButton pBtn;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstanceDataTemplate));
			this.pLbl = new Resco.UIElements.UILabel();
			this.pBtn = new Resco.UIElements.UIButton();
			this.SuspendLayout();
			// 
			// pLbl
			// 
			this.pLbl.AutoSize = false;
			this.pLbl.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Instance", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
			this.pLbl.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.pLbl.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 528, 51);
			this.pLbl.Name = "pLbl";
			this.pLbl.Padding = new Resco.UIElements.Thickness(10, 0, 0, 0);
			this.pLbl.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
			// 
			// pBtn
			// 
			this.pBtn.BorderThickness = 0;
			this.pBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.pBtn.Image = ((System.Drawing.Image)(resources.GetObject("pBtn.Image")));
			this.pBtn.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.pBtn.IsFocusable = false;
			this.pBtn.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 80, 51);
			this.pBtn.Name = "pBtn";
			this.pBtn.Padding = new Resco.UIElements.Thickness(2);
			this.pBtn.PressedBackground.BackColor = System.Drawing.Color.SteelBlue;
			this.pBtn.PressedBackground.BorderThickness = 0;
			this.pBtn.PressedContentOffset = 0;
			this.pBtn.RoundedCornerRadius = 10;
			this.pBtn.TabIndex = 6;
			this.pBtn.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
			// 
			// InstanceDataTemplate
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BorderColor = System.Drawing.Color.Black;
			this.BorderThickness = 1;
			this.Children.Add(this.pLbl);
			this.Children.Add(this.pBtn);
			this.Padding = new Resco.UIElements.Thickness(3);
			this.RoundedCornerRadius = 10;
			this.Size = new System.Drawing.Size(616, 59);
			this.ResumeLayout();

		}
		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="InstanceDataTemplate"/> class.
		/// </summary>
		public InstanceDataTemplate()
		{
			InitializeComponent();
			
			// Runs after InitializeComponent so that these colors replace the designer defaults,
			// including the pressed background colors of the button.
			this.BackColor = ColorsSet.DataBackColor;
			this.ForeColor = ColorsSet.DataForeColor;

			this.pLbl.BackColor = ColorsSet.DataBackColor;
			this.pLbl.ForeColor = ColorsSet.DataForeColor;

			this.pBtn.BackColor = ColorsSet.DataBackColor;
			this.pBtn.PressedText.ForeColor = ColorsSet.ButtonPressedForeColor;
			this.pBtn.PressedBackground.BackColor = ColorsSet.ButtonPressedBack;
			this.pBtn.PressedBackground.Gradient.StartColor = ColorsSet.ButtonPressedBackGradientStart;
			this.pBtn.PressedBackground.Gradient.EndColor = ColorsSet.ButtonPressedBackGradientEnd;
			
			this.pBtn.DisabledBackground.BorderThickness = 0;
		}
		#endregion
	}
}
