namespace CbScaleConfiguration.Panel
{
    partial class ScaleErroListPanel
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScaleErroListPanel));
			this.pBtnClear = new Resco.UIElements.UIButton();
			this.pLstError = new Resco.UIElements.UIListView();
			this.scaleErrorTemplate1 = new CbScaleConfiguration.Template.ScaleErrorTemplate();
			this.scaleErrorTemplate1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pBtnClear
			// 
			this.pBtnClear.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Turquoise, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.WhiteSmoke, 50, 50, Resco.Drawing.FillDirection.Vertical);
			this.pBtnClear.BorderColor = System.Drawing.Color.Turquoise;
			this.pBtnClear.DisabledBackground.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pBtnClear.DisabledBackground.BorderColor = System.Drawing.Color.LightGray;
			this.pBtnClear.DisabledText.ForeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.pBtnClear, "pBtnClear");
			this.pBtnClear.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Bottom, 10, 10, 10, 10, 620, 67);
			this.pBtnClear.Name = "pBtnClear";
			this.pBtnClear.RoundedCornerRadius = 10;
			this.pBtnClear.TabIndex = 6;
			this.pBtnClear.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButton1_Click);
			// 
			// pLstError
			// 
			this.pLstError.AllowedScrollDirection = Resco.UIElements.ScrollDirection.None;
			this.pLstError.BackColor = System.Drawing.Color.Transparent;
			this.pLstError.BorderColor = System.Drawing.Color.Black;
			this.pLstError.BorderThickness = 0;
			this.pLstError.DataTemplate = this.scaleErrorTemplate1;
			this.pLstError.EnableScroll = false;
			this.pLstError.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 5, 5, 5, 84, 630, 391);
			this.pLstError.Name = "pLstError";
			this.pLstError.Padding = new Resco.UIElements.Thickness(3);
			this.pLstError.RoundedCornerRadius = 10;
			this.pLstError.ScrollBarsVisibility = System.Windows.Forms.ScrollBars.None;
			this.pLstError.SelectedBackColor = System.Drawing.Color.Transparent;
			this.pLstError.SelectedDataTemplate = this.scaleErrorTemplate1;
			this.pLstError.TabIndex = 4;
			// 
			// scaleErrorTemplate1
			// 
			this.scaleErrorTemplate1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Top, 5, 0, 5, 5, 611, 80);
			this.scaleErrorTemplate1.Name = "scaleErrorTemplate1";
			this.scaleErrorTemplate1.TabIndex = 5;
			// 
			// ScaleErroListPanel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Children.Add(this.pLstError);
			this.Children.Add(this.pBtnClear);
			this.EnableScroll = false;
			this.Size = new System.Drawing.Size(640, 480);
			this.scaleErrorTemplate1.ResumeLayout();
			this.ResumeLayout();

        }

        #endregion

		private Resco.UIElements.UIListView pLstError;
		private Resco.UIElements.UIButton pBtnClear;
        private Template.ScaleErrorTemplate scaleErrorTemplate1;
    }
}
