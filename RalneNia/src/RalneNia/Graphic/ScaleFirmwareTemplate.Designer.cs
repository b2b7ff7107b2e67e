namespace RalneNia.Graphic
{
    partial class ScaleFirmwareTemplate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScaleFirmwareTemplate));
            this.pLblScale = new global::Resco.UIElements.UILabel();
            this.pLblRelease = new global::Resco.UIElements.UILabel();
            this.pLblChecksum = new global::Resco.UIElements.UILabel();
            this.pLblReleaseTxt = new global::Resco.UIElements.UILabel();
            this.pLblCheksumTxt = new global::Resco.UIElements.UILabel();
            this.SuspendLayout();
            // 
            // pLblScale
            // 
            this.pLblScale.AutoSize = false;
            this.pLblScale.DataBindings.Add(new global::Resco.UIElements.ElementBinding("Text", "InstanceName", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pLblScale, "pLblScale");
            this.pLblScale.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Left, global::Resco.UIElements.VAlignment.Bottom, 0, 0, 0, 21, 120, 40);
            this.pLblScale.Name = "pLblScale";
            this.pLblScale.TextAlignment = global::Resco.Drawing.Alignment.MiddleLeft;
            // 
            // pLblRelease
            // 
            this.pLblRelease.AutoSize = false;
            this.pLblRelease.DataBindings.Add(new global::Resco.UIElements.ElementBinding("Text", "FirmwareRelease", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pLblRelease, "pLblRelease");
            this.pLblRelease.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Right, global::Resco.UIElements.VAlignment.Bottom, 0, 0, 333, 0, 200, 40);
            this.pLblRelease.Name = "pLblRelease";
            this.pLblRelease.TabIndex = 7;
            this.pLblRelease.TextAlignment = global::Resco.Drawing.Alignment.MiddleLeft;
            // 
            // pLblChecksum
            // 
            this.pLblChecksum.AutoSize = false;
            this.pLblChecksum.DataBindings.Add(new global::Resco.UIElements.ElementBinding("Text", "MetroChecksum", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pLblChecksum, "pLblChecksum");
            this.pLblChecksum.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Right, global::Resco.UIElements.VAlignment.Bottom, 0, 0, 22, 0, 292, 40);
            this.pLblChecksum.Name = "pLblChecksum";
            this.pLblChecksum.TabIndex = 7;
            this.pLblChecksum.TextAlignment = global::Resco.Drawing.Alignment.MiddleLeft;
            // 
            // pLblReleaseTxt
            // 
            this.pLblReleaseTxt.AutoSize = false;
            resources.ApplyResources(this.pLblReleaseTxt, "pLblReleaseTxt");
            this.pLblReleaseTxt.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Right, global::Resco.UIElements.VAlignment.Bottom, 0, 0, 333, 34, 200, 40);
            this.pLblReleaseTxt.Name = "pLblReleaseTxt";
            this.pLblReleaseTxt.TabIndex = 7;
            this.pLblReleaseTxt.TextAlignment = global::Resco.Drawing.Alignment.MiddleLeft;
            // 
            // pLblCheksumTxt
            // 
            this.pLblCheksumTxt.AutoSize = false;
            resources.ApplyResources(this.pLblCheksumTxt, "pLblCheksumTxt");
            this.pLblCheksumTxt.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Right, global::Resco.UIElements.VAlignment.Bottom, 0, 0, 22, 34, 292, 40);
            this.pLblCheksumTxt.Name = "pLblCheksumTxt";
            this.pLblCheksumTxt.TabIndex = 7;
            this.pLblCheksumTxt.TextAlignment = global::Resco.Drawing.Alignment.MiddleLeft;
            // 
            // ScaleFirmwareTemplate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BorderThickness = 1;
            this.Children.Add(this.pLblScale);
            this.Children.Add(this.pLblRelease);
            this.Children.Add(this.pLblChecksum);
            this.Children.Add(this.pLblReleaseTxt);
            this.Children.Add(this.pLblCheksumTxt);
            this.Font = null;
            this.Padding = new global::Resco.UIElements.Thickness(2, 2, 2, 2);
            this.RoundedCornerRadius = 4;
            this.Size = new System.Drawing.Size(640, 93);
            this.ResumeLayout();

        }

        #endregion

        private global::Resco.UIElements.UILabel pLblScale;
        private global::Resco.UIElements.UILabel pLblRelease;
        private global::Resco.UIElements.UILabel pLblChecksum;
        private global::Resco.UIElements.UILabel pLblReleaseTxt;
        private global::Resco.UIElements.UILabel pLblCheksumTxt;


    }
}
