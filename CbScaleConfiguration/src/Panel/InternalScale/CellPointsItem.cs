/*
 * Shows one captioned value in a bordered, rounded two-column grid: a bold caption on the left and
 * a framed value on the right. The value label starts hidden, so a row shows only its caption
 * until `SetText` is called.
 */
namespace CbScaleConfiguration.Panel.InternalScale
{
	internal class CellPointsItem : Resco.UIElements.UIUserPanel
	{
		#region members
		private System.ComponentModel.IContainer components;
		private Resco.UIElements.UIGridPanel uiGridPanel1;
		private Resco.UIElements.UILabel pLabel;
		private Resco.UIElements.UILabel pLblText; 
		#endregion

		#region interface
		public string LabelText
		{
			set { pLabel.Text = value; }
			get { return pLabel.Text; }
		}

		/// <summary>
		/// Shows the value label as well as filling it, because it stays invisible until the first
		/// call; later calls only replace the text.
		/// </summary>
		public void SetText(string text)
		{
			pLblText.Visible = true;
			pLblText.Text = text;
		} 
		#endregion

		#region Constructor
		public CellPointsItem()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		} 
		#endregion

		#region disposing
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				if (components != null)
					components.Dispose();

			base.Dispose(disposing);
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
			this.pLabel = new Resco.UIElements.UILabel();
			this.pLblText = new Resco.UIElements.UILabel();
			this.SuspendLayout();
			// 
			// uiGridPanel1
			// 
			((Resco.UIElements.UIScrollView)(this.uiGridPanel1)).AllowedScrollDirection = Resco.UIElements.ScrollDirection.None;
			((Resco.UIElements.UIElement)(this.uiGridPanel1)).BorderColor = System.Drawing.Color.Black;
			((Resco.UIElements.UIElement)(this.uiGridPanel1)).BorderThickness = 1;
			this.uiGridPanel1.Children.Add(((Resco.UIElements.UIElement)(this.pLabel)), 0, 0);
			this.uiGridPanel1.Children.Add(((Resco.UIElements.UIElement)(this.pLblText)), 1, 0);
			this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(30, Resco.UIElements.GridLineValueType.Fixed, true));
			this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Fixed, true));
			((Resco.UIElements.UIElement)(this.uiGridPanel1)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 334, 85);
			((Resco.UIElements.UIElement)(this.uiGridPanel1)).Name = "uiGridPanel1";
			((Resco.UIElements.UIElement)(this.uiGridPanel1)).Padding = new Resco.UIElements.Thickness(3);
			((Resco.UIElements.UIElement)(this.uiGridPanel1)).RoundedCornerRadius = 10;
			this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Fixed, true));
			// 
			// pLabel
			// 
			((Resco.UIElements.UIElement)(this.pLabel)).AutoSize = false;
			((Resco.UIElements.UIControl)(this.pLabel)).Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			((Resco.UIElements.UIElement)(this.pLabel)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 75, 77);
			((Resco.UIElements.UIElement)(this.pLabel)).Name = "pLabel";
			((Resco.UIElements.UIControl)(this.pLabel)).TextAlignment = Resco.Drawing.Alignment.CenterLeft;
			// 
			// pLblText
			// 
			((Resco.UIElements.UIElement)(this.pLblText)).AutoSize = false;
			((Resco.UIElements.UIElement)(this.pLblText)).BorderColor = System.Drawing.Color.Black;
			((Resco.UIElements.UIElement)(this.pLblText)).BorderThickness = 1;
			((Resco.UIElements.UIControl)(this.pLblText)).Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			((Resco.UIElements.UIElement)(this.pLblText)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 250, 77);
			((Resco.UIElements.UIElement)(this.pLblText)).Name = "pLblText";
			((Resco.UIElements.UIElement)(this.pLblText)).Padding = new Resco.UIElements.Thickness(1, 1, 1, 1);
			((Resco.UIElements.UIElement)(this.pLblText)).RoundedCornerRadius = 10;
			((Resco.UIElements.UIElement)(this.pLblText)).TabIndex = 2;
			((Resco.UIElements.UIControl)(this.pLblText)).TextAlignment = Resco.Drawing.Alignment.CenterRight;
			this.pLblText.TextPadding = new Resco.UIElements.Thickness(0, 0, 10, 0);
			((Resco.UIElements.UIElement)(this.pLblText)).Visible = false;
			// 
			// CellPointsItem
			// 
			this.AllowedScrollDirection = Resco.UIElements.ScrollDirection.None;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Children.Add(((Resco.UIElements.UIElement)(this.uiGridPanel1)));
			this.Size = new System.Drawing.Size(334, 85);
			this.ResumeLayout();
		}
		#endregion
	}
}
