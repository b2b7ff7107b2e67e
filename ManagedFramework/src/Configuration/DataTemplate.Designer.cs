namespace ManagedFramework.Configuration
{
	partial class DataTemplate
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
			this.pLbl = new Resco.UIElements.UILabel();
			this.SuspendLayout();
			// 
			// pLbl
			// 
			this.pLbl.AutoSize = false;
			this.pLbl.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
			this.pLbl.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.pLbl.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 604, 57);
			this.pLbl.Name = "pLbl";
			this.pLbl.TextAlignment = Resco.Drawing.Alignment.CenterRight;
			// 
			// DataTemplate
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BorderColor = System.Drawing.Color.Black;
			this.BorderThickness = 1;
			this.Children.Add(this.pLbl);
			this.Padding = new Resco.UIElements.Thickness(10, 0, 0, 0);
			this.RoundedCornerRadius = 10;
			this.Size = new System.Drawing.Size(616, 59);
			this.ResumeLayout();

		}

				#endregion

		private Resco.UIElements.UILabel pLbl;
	}
}
