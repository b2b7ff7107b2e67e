namespace RalneNia.Graphic
{
    partial class MetroModuleTemplate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MetroModuleTemplate));
            this.pLblScale = new global::Resco.UIElements.UILabel();
            this.pLblRelease = new global::Resco.UIElements.UILabel();
            this.pLblChecksum = new global::Resco.UIElements.UILabel();
            this.pLblModuleText = new global::Resco.UIElements.UILabel();
            this.pLblReleaseTxt = new global::Resco.UIElements.UILabel();
            this.pLblCheksumTxt = new global::Resco.UIElements.UILabel();
            this.SuspendLayout();
            // 
            // pLblScale
            // 
            this.pLblScale.AutoSize = false;
            this.pLblScale.DataBindings.Add(new global::Resco.UIElements.ElementBinding("Text", "Name", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pLblScale, "pLblScale");
            this.pLblScale.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Left, global::Resco.UIElements.VAlignment.Top, 0, 20, 0, 0, 250, 30);
            this.pLblScale.Name = "pLblScale";
            this.pLblScale.TextAlignment = global::Resco.Drawing.Alignment.MiddleLeft;
            // 
            // pLblRelease
            // 
            this.pLblRelease.AutoSize = false;
            this.pLblRelease.DataBindings.Add(new global::Resco.UIElements.ElementBinding("Text", "Version", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pLblRelease, "pLblRelease");
            this.pLblRelease.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Right, global::Resco.UIElements.VAlignment.Top, 0, 20, 6, 0, 228, 30);
            this.pLblRelease.Name = "pLblRelease";
            this.pLblRelease.TabIndex = 7;
            this.pLblRelease.TextAlignment = global::Resco.Drawing.Alignment.MiddleLeft;
            // 
            // pLblChecksum
            // 
            this.pLblChecksum.AutoSize = false;
            this.pLblChecksum.DataBindings.Add(new global::Resco.UIElements.ElementBinding("Text", "Checksum", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pLblChecksum, "pLblChecksum");
            this.pLblChecksum.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Left, global::Resco.UIElements.VAlignment.Bottom, 0, 0, 4, 6, 480, 29);
            this.pLblChecksum.Name = "pLblChecksum";
            this.pLblChecksum.TabIndex = 7;
            this.pLblChecksum.TextAlignment = global::Resco.Drawing.Alignment.MiddleLeft;
            // 
            // pLblModuleText
            // 
            this.pLblModuleText.AutoSize = false;
            resources.ApplyResources(this.pLblModuleText, "pLblModuleText");
            this.pLblModuleText.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Left, global::Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 194, 20);
            this.pLblModuleText.Name = "pLblModuleText";
            this.pLblModuleText.TabIndex = 8;
            this.pLblModuleText.TextAlignment = global::Resco.Drawing.Alignment.MiddleLeft;
            // 
            // pLblReleaseTxt
            // 
            this.pLblReleaseTxt.AutoSize = false;
            resources.ApplyResources(this.pLblReleaseTxt, "pLblReleaseTxt");
            this.pLblReleaseTxt.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Right, global::Resco.UIElements.VAlignment.Top, 0, 0, 81, 0, 151, 20);
            this.pLblReleaseTxt.Name = "pLblReleaseTxt";
            this.pLblReleaseTxt.TabIndex = 7;
            this.pLblReleaseTxt.TextAlignment = global::Resco.Drawing.Alignment.MiddleLeft;
            // 
            // pLblCheksumTxt
            // 
            this.pLblCheksumTxt.AutoSize = false;
            resources.ApplyResources(this.pLblCheksumTxt, "pLblCheksumTxt");
            this.pLblCheksumTxt.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Left, global::Resco.UIElements.VAlignment.Top, 0, 52, 350, 0, 134, 20);
            this.pLblCheksumTxt.Name = "pLblCheksumTxt";
            this.pLblCheksumTxt.TabIndex = 7;
            this.pLblCheksumTxt.TextAlignment = global::Resco.Drawing.Alignment.MiddleLeft;
            // 
            // MetroModuleTemplate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderThickness = 1;
            this.Children.Add(this.pLblScale);
            this.Children.Add(this.pLblRelease);
            this.Children.Add(this.pLblChecksum);
            this.Children.Add(this.pLblModuleText);
            this.Children.Add(this.pLblReleaseTxt);
            this.Children.Add(this.pLblCheksumTxt);
            this.Font = null;
            this.ForeColor = System.Drawing.Color.Black;
            this.Padding = new global::Resco.UIElements.Thickness(2, 2, 2, 2);
            this.RoundedCornerRadius = 4;
            this.Size = new System.Drawing.Size(486, 112);
            this.ResumeLayout();

        }

        #endregion

        private global::Resco.UIElements.UILabel pLblScale;
        private global::Resco.UIElements.UILabel pLblRelease;
        private global::Resco.UIElements.UILabel pLblChecksum;
        private global::Resco.UIElements.UILabel pLblModuleText;
        private global::Resco.UIElements.UILabel pLblReleaseTxt;
        private global::Resco.UIElements.UILabel pLblCheksumTxt;


    }
}
