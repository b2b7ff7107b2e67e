namespace CbScaleConfiguration.Panel.SumScale
{
    partial class SumScaleMenu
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

        #region Resco UIControlles
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SumScaleMenu));
            this.uiUniformGrid1 = new Resco.UIElements.UIUniformGrid();
            this.pBtnSpecific = new Resco.UIElements.UIButton();
            this.pBtnStability = new Resco.UIElements.UIButton();
            this.pBtnSettings = new Resco.UIElements.UIButton();
            this.pLblTitle = new Resco.UIElements.UILabel();
            this.SuspendLayout();
            // 
            // uiUniformGrid1
            // 
            this.uiUniformGrid1.Children.Add(this.pBtnSpecific);
            this.uiUniformGrid1.Children.Add(this.pBtnStability);
            this.uiUniformGrid1.Children.Add(this.pBtnSettings);
            this.uiUniformGrid1.Columns = 3;
            this.uiUniformGrid1.Font = null;
            this.uiUniformGrid1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, Resco.UIElements.Unit.Pixel(0), Resco.UIElements.Unit.Pixel(38), Resco.UIElements.Unit.Parent(0), Resco.UIElements.Unit.Parent(0), Resco.UIElements.Unit.Pixel(640), Resco.UIElements.Unit.Pixel(442));
            this.uiUniformGrid1.Name = "uiUniformGrid1";
            this.uiUniformGrid1.Rows = 3;
            // 
            // pBtnSpecific
            // 
            this.pBtnSpecific.BackColor = System.Drawing.Color.LemonChiffon;
            this.pBtnSpecific.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.LeftToRight);
            this.pBtnSpecific.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.pBtnSpecific, "pBtnSpecific");
            this.pBtnSpecific.ForeColor = System.Drawing.Color.Black;
            this.pBtnSpecific.IsFocusable = false;
            this.pBtnSpecific.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, Resco.UIElements.Unit.Pixel(10), Resco.UIElements.Unit.Pixel(10), Resco.UIElements.Unit.Pixel(10), Resco.UIElements.Unit.Pixel(10), Resco.UIElements.Unit.Pixel(193), Resco.UIElements.Unit.Pixel(127));
            this.pBtnSpecific.Name = "pBtnSpecific";
            this.pBtnSpecific.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LemonChiffon, 50, 50, Resco.Drawing.FillDirection.LeftToRight);
            this.pBtnSpecific.PressedText.ForeColor = System.Drawing.Color.Black;
            this.pBtnSpecific.RoundedCornerRadius = 10;
            this.pBtnSpecific.TabIndex = 1;
            this.pBtnSpecific.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnSpecific_Click);
            // 
            // pBtnStability
            // 
            this.pBtnStability.BackColor = System.Drawing.Color.LemonChiffon;
            this.pBtnStability.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, 50, 50, Resco.Drawing.FillDirection.LeftToRight);
            this.pBtnStability.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.pBtnStability, "pBtnStability");
            this.pBtnStability.ForeColor = System.Drawing.Color.Black;
            this.pBtnStability.IsFocusable = false;
            this.pBtnStability.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, Resco.UIElements.Unit.Pixel(10), Resco.UIElements.Unit.Pixel(10), Resco.UIElements.Unit.Pixel(10), Resco.UIElements.Unit.Pixel(10), Resco.UIElements.Unit.Pixel(193), Resco.UIElements.Unit.Pixel(127));
            this.pBtnStability.Name = "pBtnStability";
            this.pBtnStability.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LemonChiffon, 50, 50, Resco.Drawing.FillDirection.LeftToRight);
            this.pBtnStability.PressedText.ForeColor = System.Drawing.Color.Black;
            this.pBtnStability.RoundedCornerRadius = 10;
            this.pBtnStability.TabIndex = 4;
            this.pBtnStability.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnStability_Click);
            // 
            // pBtnSettings
            // 
            this.pBtnSettings.BackColor = System.Drawing.Color.LemonChiffon;
            this.pBtnSettings.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.LeftToRight);
            this.pBtnSettings.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.pBtnSettings, "pBtnSettings");
            this.pBtnSettings.ForeColor = System.Drawing.Color.Black;
            this.pBtnSettings.IsFocusable = false;
            this.pBtnSettings.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, Resco.UIElements.Unit.Pixel(10), Resco.UIElements.Unit.Pixel(10), Resco.UIElements.Unit.Pixel(10), Resco.UIElements.Unit.Pixel(10), Resco.UIElements.Unit.Pixel(193), Resco.UIElements.Unit.Pixel(127));
            this.pBtnSettings.Name = "pBtnSettings";
            this.pBtnSettings.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LemonChiffon, 50, 50, Resco.Drawing.FillDirection.LeftToRight);
            this.pBtnSettings.PressedText.ForeColor = System.Drawing.Color.Black;
            this.pBtnSettings.RoundedCornerRadius = 10;
            this.pBtnSettings.TabIndex = 1;
            this.pBtnSettings.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnSettings_Click);
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.pLblTitle, "pLblTitle");
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, Resco.UIElements.Unit.Pixel(5), Resco.UIElements.Unit.Pixel(5), Resco.UIElements.Unit.Pixel(5), Resco.UIElements.Unit.Pixel(5), Resco.UIElements.Unit.Pixel(630), Resco.UIElements.Unit.Pixel(26));
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TabIndex = 1;
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.Center;
            // 
            // SumScaleMenu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.uiUniformGrid1);
            this.Children.Add(this.pLblTitle);
            this.Font = null;
            this.Size = new System.Drawing.Size(640, 480);
            this.ResumeLayout();

        }

        #endregion

        private TelriVan.Scale pScale;

        private Resco.UIElements.UIUniformGrid uiUniformGrid1;
        private Resco.UIElements.UIButton pBtnSpecific;
        private Resco.UIElements.UIButton pBtnStability;
        private Resco.UIElements.UIButton pBtnSettings;

        public Resco.UIElements.UILabel pLblTitle;

        public SumScaleMenu()
        {
            InitializeComponent();
        }

        #region Initializer

        public void Init(TelriVan.Scale scale)
        {
            pScale = scale;
            this.pLblTitle.Text += pScale.InstanceName.ToString();
        }

        #endregion

        #region Click Methode


        private void pBtnSpecific_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                Form.Scale.SumScale.SpecificSumForm pSpecificSumForm = new Form.Scale.SumScale.SpecificSumForm();
                pSpecificSumForm.Init(pScale);
                pSpecificSumForm.ShowDialog();
            }
            catch (System.Exception ex)
            {
                Log.LogFile.ShowError(ex);


            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }


        private void pBtnStability_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                Form.Scale.SumScale.SumStabilityForm pStabilityForm = new Form.Scale.SumScale.SumStabilityForm();
                pStabilityForm.Init(pScale);
                pStabilityForm.ShowDialog();
            }
            catch (System.Exception ex)
            {
                Log.LogFile.ShowError(ex);


            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void pBtnSettings_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                Form.Scale.SumSettingForm pGeneralSum = new Form.Scale.SumSettingForm(pScale, !EVDELIX.EVDELIX.IsLegalInstrument);

                pGeneralSum.ShowDialog();
            }
            catch (System.Exception ex)
            {
                Log.LogFile.ShowError(ex);


            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        #endregion

    }
}
