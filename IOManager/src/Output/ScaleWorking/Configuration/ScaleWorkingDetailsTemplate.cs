/*
 * Defines a detail card laid out as a two-by-two grid: the left column holds captions and the
 * right column holds labels bound to the item's Instance and OutputNumber. The captions start with
 * designer text, and the constructor then replaces it with captions from
 * OutputScaleWorkingCfgDbMgr. A press beeps before normal mouse handling.
 */
using AdvUIControls.Media;
using Resco.UIElements;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace IO_Manager.Output.ScaleWorking.Configuration
{
    /// <summary>
    /// Detail card for one scale-working output: its Instance and output number, each beside its
    /// caption.
    /// </summary>
    public class ScaleWorkingDetailsTemplate : UIUserPanel
    {
        public ScaleWorkingDetailsTemplate()
        {
            InitializeComponent();

            // Must run after InitializeComponent, which creates the labels; it overwrites the
            // designer captions "Id" and "Output number" with the ones looked up for these field
            // names.
            uiLabelInstanceTxt.Text = OutputScaleWorkingCfgDbManager.OutputScaleWorkingCfgDbMgr.GetCaption("Instance");
            uiLabelOutputTxt.Text = OutputScaleWorkingCfgDbManager.OutputScaleWorkingCfgDbMgr.GetCaption("OutputNumber");
        }

        protected override void OnMouseDown(UIMouseEventArgs e)
        {
            Beeper.Instance.Play();
            base.OnMouseDown(e);
        }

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

        private UIGridPanel uiGridPanelBack;
        private UILabel uiLabelInstanceTxt;
        private UILabel uiLabelInstance;
        private UILabel uiLabelOutputTxt;
        private UILabel uiLabelOutput;

        private void InitializeComponent()
        {
            this.uiGridPanelBack = new UIGridPanel();
            this.uiLabelInstanceTxt = new UILabel();
            this.uiLabelInstance = new UILabel();
            this.uiLabelOutputTxt = new UILabel();
            this.uiLabelOutput = new UILabel();
            this.SuspendLayout();
            //
            //uiGridPanelBack
            //
            this.uiGridPanelBack.Children.Add(this.uiLabelInstanceTxt, 0, 0);
            this.uiGridPanelBack.Children.Add(this.uiLabelInstance, 1, 0);
            this.uiGridPanelBack.Children.Add(this.uiLabelOutputTxt, 0, 1);
            this.uiGridPanelBack.Children.Add(this.uiLabelOutput, 1, 1);
            this.uiGridPanelBack.Columns.Add(new GridLinePosition(100.0, GridLineValueType.Percentage, true));
            this.uiGridPanelBack.Columns.Add(new GridLinePosition(100.0, GridLineValueType.Percentage, true));
            this.uiGridPanelBack.Layout = new ElementLayout { Horizontal = HAlignment.Stretch, Vertical = VAlignment.Stretch, BottomWeight = 0, Height = 344, LeftWeight = 0, RightWeight = 0, TopWeight = 0, Width = 524 };
            this.uiGridPanelBack.Name = "uiGridPanelBack";
            this.uiGridPanelBack.Rows.Add(new GridLinePosition(100.0, GridLineValueType.Percentage, true));
            this.uiGridPanelBack.Rows.Add(new GridLinePosition(100.0, GridLineValueType.Percentage, true));
            //
            //uiLabelInstanceTxt
            //
            this.uiLabelInstanceTxt.AutoSize = false;
            this.uiLabelInstanceTxt.Font = new Font("Tahoma", 16.0f, FontStyle.Regular);
            this.uiLabelInstanceTxt.Layout = new ElementLayout { Horizontal = HAlignment.Stretch, Vertical = VAlignment.Stretch, BottomWeight = 0, Height = 172, LeftWeight = 0, RightWeight = 0, TopWeight = 0, Width = 262 };
            this.uiLabelInstanceTxt.Name = "uiLabelInstanceTxt";
            this.uiLabelInstanceTxt.Padding = new Thickness(3);
            this.uiLabelInstanceTxt.RoundedCornerRadius = 10;
            this.uiLabelInstanceTxt.Text = "Id";
            this.uiLabelInstanceTxt.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            //
            //uiLabelInstance
            //
            this.uiLabelInstance.AutoSize = false;
            this.uiLabelInstance.DataBindings.Add(new ElementBinding("Text", "Instance", DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiLabelInstance.Font = new Font("Tahoma", 16.0f, FontStyle.Regular);
            this.uiLabelInstance.Layout = new ElementLayout { Horizontal = HAlignment.Stretch, Vertical = VAlignment.Stretch, BottomWeight = 0, Height = 172, LeftWeight = 0, RightWeight = 0, TopWeight = 0, Width = 262 };
            this.uiLabelInstance.Name = "uiLabelInstance";
            this.uiLabelInstance.Padding = new Thickness(3);
            this.uiLabelInstance.RoundedCornerRadius = 10;
            this.uiLabelInstance.TabIndex = 1;
            this.uiLabelInstance.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            //
            //uiLabelOutputTxt
            //
            this.uiLabelOutputTxt.AutoSize = false;
            this.uiLabelOutputTxt.Font = new Font("Tahoma", 16.0f, FontStyle.Regular);
            this.uiLabelOutputTxt.Layout = new ElementLayout { Horizontal = HAlignment.Stretch, Vertical = VAlignment.Stretch, BottomWeight = 0, Height = 172, LeftWeight = 0, RightWeight = 0, TopWeight = 0, Width = 262 };
            this.uiLabelOutputTxt.Name = "uiLabelOutputTxt";
            this.uiLabelOutputTxt.Padding = new Thickness(3);
            this.uiLabelOutputTxt.RoundedCornerRadius = 10;
            this.uiLabelOutputTxt.TabIndex = 2;
            this.uiLabelOutputTxt.Text = "Output number";
            this.uiLabelOutputTxt.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            //
            //uiLabelOutput
            //
            this.uiLabelOutput.AutoSize = false;
            this.uiLabelOutput.DataBindings.Add(new ElementBinding("Text", "OutputNumber", DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiLabelOutput.Font = new Font("Tahoma", 16.0f, FontStyle.Regular);
            this.uiLabelOutput.Layout = new ElementLayout { Horizontal = HAlignment.Stretch, Vertical = VAlignment.Stretch, BottomWeight = 0, Height = 172, LeftWeight = 0, RightWeight = 0, TopWeight = 0, Width = 262 };
            this.uiLabelOutput.Name = "uiLabelOutput";
            this.uiLabelOutput.Padding = new Thickness(3);
            this.uiLabelOutput.RoundedCornerRadius = 10;
            this.uiLabelOutput.TabIndex = 3;
            this.uiLabelOutput.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            //
            //ScaleWorkingDetailsTemplate
            //
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Children.Add(this.uiGridPanelBack);
            this.EnableScroll = false;
            this.Padding = new Thickness(3);
            this.RoundedCornerRadius = 10;
            this.Size = new Size(530, 350);
            this.ResumeLayout();
        }
    }
}
