using Resco.UIElements;
using System.ComponentModel;
using System.Windows.Forms;
namespace IO_Manager.Input.ResetWeight.Configuration
{
    public partial class ResetWeightTemplate : UIUserPanel
    {

        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer

        private IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private UILabel uiLabelCode;
        private void InitializeComponent()
        {
            this.uiLabelCode = new UILabel();
            this.SuspendLayout();
            //
            //uiLabelCode
            //
            this.uiLabelCode.AutoSize = false;
            this.uiLabelCode.DataBindings.Add(new ElementBinding("Text", "Instance", DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiLabelCode.Font = new System.Drawing.Font("Tahoma", 16.0f, System.Drawing.FontStyle.Regular);
            this.uiLabelCode.Layout = new ElementLayout { Horizontal = HAlignment.Stretch, Vertical = VAlignment.Stretch, BottomWeight = 0, Height = 94, LeftWeight = 0, RightWeight = 0, TopWeight = 0, Width = 299 };
            this.uiLabelCode.Name = "uiLabelCode";
            this.uiLabelCode.Padding = new Thickness(3);
            this.uiLabelCode.RoundedCornerRadius = 10;
            this.uiLabelCode.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            //
            //ResetWeightTemplate
            //
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Children.Add(this.uiLabelCode);
            this.EnableScroll = false;
            this.Padding = new Thickness(3);
            this.RoundedCornerRadius = 10;
            this.Size = new System.Drawing.Size(260, 100);
            this.ResumeLayout();
        }
    }
}
