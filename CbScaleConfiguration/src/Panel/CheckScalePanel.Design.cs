/*
 * Builds the check panel's layout: a title label across the top and, below it, a vertically
 * scrolling list. The list uses the same CheckScaleTemplate for normal and selected rows, so a
 * selected row differs only by its dim gray background.
 */
namespace CbScaleConfiguration.Panel
{
    partial class CheckScalePanel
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
			this.ScaleList = new Resco.UIElements.UIListView();
			this.checkScaleTemplate1 = new CbScaleConfiguration.Template.CheckScaleTemplate();
			this.pLblTitle = new Resco.UIElements.UILabel();
			this.checkScaleTemplate1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ScaleList
			// 
			this.ScaleList.AllowedScrollDirection = Resco.UIElements.ScrollDirection.Vertical;
			this.ScaleList.BackColor = System.Drawing.Color.Transparent;
			this.ScaleList.BorderThickness = 0;
			this.ScaleList.DataTemplate = this.checkScaleTemplate1;
			this.ScaleList.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 5, 38, 5, 5, 735, 523);
			this.ScaleList.Name = "ScaleList";
			this.ScaleList.SelectedBackColor = System.Drawing.Color.DimGray;
			this.ScaleList.SelectedDataTemplate = this.checkScaleTemplate1;
			this.ScaleList.TabIndex = 4;
			// 
			// checkScaleTemplate1
			// 
			this.checkScaleTemplate1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 735, 80);
			this.checkScaleTemplate1.Name = "checkScaleTemplate1";
			// 
			// pLblTitle
			// 
			this.pLblTitle.AutoSize = false;
			this.pLblTitle.BackColor = System.Drawing.Color.Aqua;
			this.pLblTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.pLblTitle.ForeColor = System.Drawing.Color.Black;
			this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 735, 30);
			this.pLblTitle.Name = "pLblTitle";
			this.pLblTitle.RoundedCornerRadius = 10;
			this.pLblTitle.TabIndex = 3;
			this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.TopLeft;
			// 
			// CheckScalePanel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Children.Add(this.ScaleList);
			this.Children.Add(this.pLblTitle);
			this.Size = new System.Drawing.Size(745, 566);
			this.checkScaleTemplate1.ResumeLayout();
			this.ResumeLayout();

        }

        #endregion

		/// <summary>
		/// Public so code outside the panel can set the list's data and the title text.
		/// </summary>
		public Resco.UIElements.UIListView ScaleList;
		public Resco.UIElements.UILabel pLblTitle;
        private Template.CheckScaleTemplate checkScaleTemplate1;
    }
}
