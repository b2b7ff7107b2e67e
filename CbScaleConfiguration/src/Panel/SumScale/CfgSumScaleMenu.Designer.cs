namespace CbScaleConfiguration.Panel.SumScale
{
   partial class CfgSumScaleMenu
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CbScaleConfiguration.Panel.SumScale.CfgSumScaleMenu));
         this.uiUniformGrid1 = new Resco.UIElements.UIUniformGrid();
         this.pBtnFeautures = new Resco.UIElements.UIButton();
         this.pBtnSpecific = new Resco.UIElements.UIButton();
         this.pBtnTare = new Resco.UIElements.UIButton();
         this.pZero = new Resco.UIElements.UIButton();
         this.pBtnStability = new Resco.UIElements.UIButton();
         this.pSecondary = new Resco.UIElements.UIButton();
         this.pBtnFields = new Resco.UIElements.UIButton();
         this.pBtnSettings = new Resco.UIElements.UIButton();
         this.pLblTitle = new Resco.UIElements.UILabel();
         this.SuspendLayout();
         // 
         // uiUniformGrid1
         // 
         this.uiUniformGrid1.Children.Add(this.pBtnFeautures);
         this.uiUniformGrid1.Children.Add(this.pBtnSpecific);
         this.uiUniformGrid1.Children.Add(this.pBtnTare);
         this.uiUniformGrid1.Children.Add(this.pZero);
         this.uiUniformGrid1.Children.Add(this.pBtnStability);
         this.uiUniformGrid1.Children.Add(this.pSecondary);
         this.uiUniformGrid1.Children.Add(this.pBtnFields);
         this.uiUniformGrid1.Children.Add(this.pBtnSettings);
         this.uiUniformGrid1.Columns = 3;
         this.uiUniformGrid1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 31, 0, 0, 640, 449);
         this.uiUniformGrid1.Name = "uiUniformGrid1";
         this.uiUniformGrid1.Rows = 3;
         // 
         // pBtnFeautures
         // 
         this.pBtnFeautures.BackColor = System.Drawing.Color.LemonChiffon;
         this.pBtnFeautures.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.TopToBottom);
         this.pBtnFeautures.BorderColor = System.Drawing.Color.LightGray;
         resources.ApplyResources(this.pBtnFeautures, "pBtnFeautures");
         this.pBtnFeautures.ForeColor = System.Drawing.Color.Black;
         this.pBtnFeautures.IsFocusable = false;
         this.pBtnFeautures.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 10, 10, 10, 10, 193, 129);
         this.pBtnFeautures.Name = "pBtnFeautures";
         this.pBtnFeautures.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LemonChiffon, 50, 50, Resco.Drawing.FillDirection.TopToBottom);
         this.pBtnFeautures.PressedText.ForeColor = System.Drawing.Color.Black;
         this.pBtnFeautures.RoundedCornerRadius = 10;
         this.pBtnFeautures.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnFeautures_Click);
         // 
         // pBtnSpecific
         // 
         this.pBtnSpecific.BackColor = System.Drawing.Color.LemonChiffon;
         this.pBtnSpecific.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.TopToBottom);
         this.pBtnSpecific.BorderColor = System.Drawing.Color.LightGray;
         resources.ApplyResources(this.pBtnSpecific, "pBtnSpecific");
         this.pBtnSpecific.ForeColor = System.Drawing.Color.Black;
         this.pBtnSpecific.IsFocusable = false;
         this.pBtnSpecific.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 10, 10, 10, 10, 193, 129);
         this.pBtnSpecific.Name = "pBtnSpecific";
         this.pBtnSpecific.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LemonChiffon, 50, 50, Resco.Drawing.FillDirection.TopToBottom);
         this.pBtnSpecific.PressedText.ForeColor = System.Drawing.Color.Black;
         this.pBtnSpecific.RoundedCornerRadius = 10;
         this.pBtnSpecific.TabIndex = 1;
         this.pBtnSpecific.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnSpecific_Click);
         // 
         // pBtnTare
         // 
         this.pBtnTare.BackColor = System.Drawing.Color.LemonChiffon;
         this.pBtnTare.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, 50, 50, Resco.Drawing.FillDirection.TopToBottom);
         this.pBtnTare.BorderColor = System.Drawing.Color.LightGray;
         resources.ApplyResources(this.pBtnTare, "pBtnTare");
         this.pBtnTare.IsFocusable = false;
         this.pBtnTare.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 10, 10, 10, 10, 193, 129);
         this.pBtnTare.Name = "pBtnTare";
         this.pBtnTare.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LemonChiffon, 50, 50, Resco.Drawing.FillDirection.TopToBottom);
         this.pBtnTare.PressedText.ForeColor = System.Drawing.Color.Black;
         this.pBtnTare.RoundedCornerRadius = 10;
         this.pBtnTare.TabIndex = 2;
         this.pBtnTare.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnTare_Click);
         // 
         // pZero
         // 
         this.pZero.BackColor = System.Drawing.Color.LemonChiffon;
         this.pZero.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, 50, 50, Resco.Drawing.FillDirection.TopToBottom);
         this.pZero.BorderColor = System.Drawing.Color.LightGray;
         resources.ApplyResources(this.pZero, "pZero");
         this.pZero.ForeColor = System.Drawing.Color.Black;
         this.pZero.IsFocusable = false;
         this.pZero.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 10, 10, 10, 10, 193, 129);
         this.pZero.Name = "pZero";
         this.pZero.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LemonChiffon, 50, 50, Resco.Drawing.FillDirection.TopToBottom);
         this.pZero.PressedText.ForeColor = System.Drawing.Color.Black;
         this.pZero.RoundedCornerRadius = 10;
         this.pZero.TabIndex = 3;
         this.pZero.Click += new Resco.UIElements.UIMouseEventHandler(this.pZero_Click);
         // 
         // pBtnStability
         // 
         this.pBtnStability.BackColor = System.Drawing.Color.LemonChiffon;
         this.pBtnStability.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, 50, 50, Resco.Drawing.FillDirection.TopToBottom);
         this.pBtnStability.BorderColor = System.Drawing.Color.LightGray;
         resources.ApplyResources(this.pBtnStability, "pBtnStability");
         this.pBtnStability.ForeColor = System.Drawing.Color.Black;
         this.pBtnStability.IsFocusable = false;
         this.pBtnStability.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 10, 10, 10, 10, 193, 129);
         this.pBtnStability.Name = "pBtnStability";
         this.pBtnStability.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LemonChiffon, 50, 50, Resco.Drawing.FillDirection.TopToBottom);
         this.pBtnStability.PressedText.ForeColor = System.Drawing.Color.Black;
         this.pBtnStability.RoundedCornerRadius = 10;
         this.pBtnStability.TabIndex = 4;
         this.pBtnStability.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnStability_Click);
         // 
         // pSecondary
         // 
         this.pSecondary.BackColor = System.Drawing.Color.LemonChiffon;
         this.pSecondary.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, 50, 50, Resco.Drawing.FillDirection.TopToBottom);
         this.pSecondary.BorderColor = System.Drawing.Color.LightGray;
         resources.ApplyResources(this.pSecondary, "pSecondary");
         this.pSecondary.IsFocusable = false;
         this.pSecondary.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 10, 10, 10, 10, 193, 129);
         this.pSecondary.Name = "pSecondary";
         this.pSecondary.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LemonChiffon, 50, 50, Resco.Drawing.FillDirection.TopToBottom);
         this.pSecondary.PressedText.ForeColor = System.Drawing.Color.Black;
         this.pSecondary.RoundedCornerRadius = 10;
         this.pSecondary.TabIndex = 5;
         this.pSecondary.Click += new Resco.UIElements.UIMouseEventHandler(this.pSecondary_Click);
         // 
         // pBtnFields
         // 
         this.pBtnFields.BackColor = System.Drawing.Color.LemonChiffon;
         this.pBtnFields.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, 50, 50, Resco.Drawing.FillDirection.TopToBottom);
         this.pBtnFields.BorderColor = System.Drawing.Color.LightGray;
         resources.ApplyResources(this.pBtnFields, "pBtnFields");
         this.pBtnFields.ForeColor = System.Drawing.Color.Black;
         this.pBtnFields.IsFocusable = false;
         this.pBtnFields.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 10, 10, 10, 10, 193, 129);
         this.pBtnFields.Name = "pBtnFields";
         this.pBtnFields.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LemonChiffon, 50, 50, Resco.Drawing.FillDirection.TopToBottom);
         this.pBtnFields.PressedText.ForeColor = System.Drawing.Color.Black;
         this.pBtnFields.RoundedCornerRadius = 10;
         this.pBtnFields.TabIndex = 7;
         this.pBtnFields.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnFields_Click);
         // 
         // pBtnSettings
         // 
         this.pBtnSettings.BackColor = System.Drawing.Color.LemonChiffon;
         this.pBtnSettings.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.TopToBottom);
         this.pBtnSettings.BorderColor = System.Drawing.Color.LightGray;
         resources.ApplyResources(this.pBtnSettings, "pBtnSettings");
         this.pBtnSettings.ForeColor = System.Drawing.Color.Black;
         this.pBtnSettings.IsFocusable = false;
         this.pBtnSettings.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 10, 10, 10, 10, 193, 129);
         this.pBtnSettings.Name = "pBtnSettings";
         this.pBtnSettings.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LemonChiffon, 50, 50, Resco.Drawing.FillDirection.TopToBottom);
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
         this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 26);
         this.pLblTitle.Name = "pLblTitle";
         this.pLblTitle.RoundedCornerRadius = 10;
         this.pLblTitle.TabIndex = 1;
         this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.TopLeft;
         // 
         // CfgSumScaleMenu
         // 
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
         this.Children.Add(this.uiUniformGrid1);
         this.Children.Add(this.pLblTitle);
         this.Size = new System.Drawing.Size(640, 480);
         this.ResumeLayout();
      }

      #endregion

      private Resco.UIElements.UIUniformGrid uiUniformGrid1;
      private Resco.UIElements.UILabel pLblTitle;
      private Resco.UIElements.UIButton pBtnFeautures;
      private Resco.UIElements.UIButton pBtnSpecific;
      private Resco.UIElements.UIButton pBtnTare;
      private Resco.UIElements.UIButton pZero;
      private Resco.UIElements.UIButton pBtnStability;
      private Resco.UIElements.UIButton pSecondary;
      private Resco.UIElements.UIButton pBtnFields;
      private Resco.UIElements.UIButton pBtnSettings;
   }
}
