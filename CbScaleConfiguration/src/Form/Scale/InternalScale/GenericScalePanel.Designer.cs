using Resco.UIElements;
using System.Drawing;
namespace CbScaleConfiguration.Form.Scale.InternalScale
{
    partial class GenericScalePanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Events
        public event System.EventHandler ButtonCalibrate_Click;
        private void uiButtonCalibrate_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            if (ButtonCalibrate_Click != null)
                ButtonCalibrate_Click(this, null);
        }
        #endregion

        #region Properties
       public string ParamName { get { return uiLabelParamName.Text; } set { uiLabelParamName.Text = value; } }
       public Font ParameterFont { get { return uiLabelParamName.Font; } set { uiLabelParamName.Font = value; } }
       public string WeightName { get { return uiLabelWeight.Text; } set { uiLabelWeight.Text = value; } }
       public string WeightValue { get { return uiTextBoxWeight.Text; } set { uiTextBoxWeight.Text = value; } }
        public bool WeightEnabled { get { return uiTextBoxWeight.Enabled; } set { uiTextBoxWeight.Enabled = value; uiTextBoxWeight.IsFocusable = value; } }
       public string PointsValue { get { return uiTextBoxPoints.Text; } set { uiTextBoxPoints.Text = value; } }
       public bool EnableButton { get { return uiButtonCalibrate.Enabled; } set { uiButtonCalibrate.Enabled = value; } }
       public AdvUIControls.AdvUITextBox.KeyboardPositionEnum WeightKeyboardPosition { get { return uiTextBoxWeight.KeyboardPosition; } set { uiTextBoxWeight.KeyboardPosition = value; } } 
        #endregion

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GenericScalePanel));
            this.uiGridPanelComplete = new Resco.UIElements.UIGridPanel();
            this.uiLabelParamName = new Resco.UIElements.UILabel();
            this.uiButtonCalibrate = new Resco.UIElements.UIButton();
            this.uiGridPanelDataValue = new Resco.UIElements.UIGridPanel();
            this.uiLabelWeight = new Resco.UIElements.UILabel();
            this.uiLabelPoints = new Resco.UIElements.UILabel();
            this.uiTextBoxWeight = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxPoints = new Resco.UIElements.UITextBox();
            this.SuspendLayout();
            // 
            // uiGridPanelComplete
            // 
            this.uiGridPanelComplete.Children.Add(this.uiLabelParamName, 0, 1);
            this.uiGridPanelComplete.Children.Add(this.uiButtonCalibrate, 2, 0, 1, 2);
            this.uiGridPanelComplete.Children.Add(this.uiGridPanelDataValue, 1, 0, 1, 2);
            this.uiGridPanelComplete.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent));
            this.uiGridPanelComplete.Columns.Add(new Resco.UIElements.GridLinePosition(300, Resco.UIElements.GridLineValueType.Pixel));
            this.uiGridPanelComplete.Columns.Add(new Resco.UIElements.GridLinePosition(110, Resco.UIElements.GridLineValueType.Pixel));
            this.uiGridPanelComplete.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 2, 2, 2, 2, 628, 138);
            this.uiGridPanelComplete.Name = "uiGridPanelComplete";
            this.uiGridPanelComplete.Rows.Add(new Resco.UIElements.GridLinePosition(75, Resco.UIElements.GridLineValueType.Percent));
            this.uiGridPanelComplete.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent));
            // 
            // uiLabelParamName
            // 
            this.uiLabelParamName.AutoSize = false;
            resources.ApplyResources(this.uiLabelParamName, "uiLabelParamName");
            this.uiLabelParamName.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 218, 78);
            this.uiLabelParamName.Name = "uiLabelParamName";
            this.uiLabelParamName.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // uiButtonCalibrate
            // 
            this.uiButtonCalibrate.BackgroundGradient = new Resco.Drawing.GradientColor(Color.Turquoise, Color.Transparent, Color.Transparent, Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonCalibrate.BorderColor = Color.Turquoise;
            this.uiButtonCalibrate.DisabledBackground.BackColor = Color.White;
            this.uiButtonCalibrate.DisabledBackground.BorderColor = Color.WhiteSmoke;
            this.uiButtonCalibrate.DisabledText.ForeColor = Color.LightGray;
            resources.ApplyResources(this.uiButtonCalibrate, "uiButtonCalibrate");
            this.uiButtonCalibrate.ForeColor = Color.Black;
            this.uiButtonCalibrate.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 2, 0, 2, 0, 106, 137);
            this.uiButtonCalibrate.Name = "uiButtonCalibrate";
            this.uiButtonCalibrate.PressedBackground.Gradient = new Resco.Drawing.GradientColor(Color.Snow, Color.Transparent, Color.Transparent, Color.Gray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonCalibrate.RoundedCornerRadius = 10;
            this.uiButtonCalibrate.TabIndex = 1;
            this.uiButtonCalibrate.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonCalibrate_Click);
            // 
            // uiGridPanelDataValue
            // 
            this.uiGridPanelDataValue.Children.Add(this.uiLabelWeight, 0, 0);
            this.uiGridPanelDataValue.Children.Add(this.uiLabelPoints, 1, 0);
            this.uiGridPanelDataValue.Children.Add(this.uiTextBoxWeight, 0, 1);
            this.uiGridPanelDataValue.Children.Add(this.uiTextBoxPoints, 1, 1);
            this.uiGridPanelDataValue.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent));
            this.uiGridPanelDataValue.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent));
            resources.ApplyResources(this.uiGridPanelDataValue, "uiGridPanelDataValue");
            this.uiGridPanelDataValue.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 300, 137);
            this.uiGridPanelDataValue.Name = "uiGridPanelDataValue";
            this.uiGridPanelDataValue.Rows.Add(new Resco.UIElements.GridLinePosition(75, Resco.UIElements.GridLineValueType.Percent));
            this.uiGridPanelDataValue.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent));
            this.uiGridPanelDataValue.TabIndex = 2;
            // 
            // uiLabelWeight
            // 
            this.uiLabelWeight.AutoSize = false;
            resources.ApplyResources(this.uiLabelWeight, "uiLabelWeight");
            this.uiLabelWeight.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 150, 58);
            this.uiLabelWeight.Name = "uiLabelWeight";
            this.uiLabelWeight.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // uiLabelPoints
            // 
            this.uiLabelPoints.AutoSize = false;
            resources.ApplyResources(this.uiLabelPoints, "uiLabelPoints");
            this.uiLabelPoints.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 150, 58);
            this.uiLabelPoints.Name = "uiLabelPoints";
            this.uiLabelPoints.TabIndex = 1;
            this.uiLabelPoints.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // uiTextBoxWeight
            // 
            this.uiTextBoxWeight.BackColor = Color.White;
            this.uiTextBoxWeight.BorderColor = Color.Black;
            this.uiTextBoxWeight.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.uiTextBoxWeight.DisabledBackground.BorderColor = Color.Black;
            this.uiTextBoxWeight.DisabledBackground.BorderThickness = 1;
            this.uiTextBoxWeight.DisabledText.ForeColor = Color.Black;
            resources.ApplyResources(this.uiTextBoxWeight, "uiTextBoxWeight");
            this.uiTextBoxWeight.ForeColor = Color.Black;
            this.uiTextBoxWeight.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.TOP;
            this.uiTextBoxWeight.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 3, 0, 3, 0, 144, 78);
            this.uiTextBoxWeight.MaxLength = 16;
            this.uiTextBoxWeight.MinValue = 0;
            this.uiTextBoxWeight.Name = "uiTextBoxWeight";
            this.uiTextBoxWeight.Padding = new Resco.UIElements.Thickness(0);
            this.uiTextBoxWeight.RoundedCornerRadius = 10;
            this.uiTextBoxWeight.TabIndex = 2;
            this.uiTextBoxWeight.TextSelectionMode = Resco.UIElements.UITextBoxSelectionMode.None;
            // 
            // uiTextBoxPoints
            // 
            this.uiTextBoxPoints.BackColor = Color.Transparent;
            this.uiTextBoxPoints.BorderColor = Color.Black;
            this.uiTextBoxPoints.DisabledBackground.BorderColor = Color.Black;
            this.uiTextBoxPoints.DisabledText.ForeColor = Color.Black;
            this.uiTextBoxPoints.Enabled = false;
            this.uiTextBoxPoints.EnableScroll = false;
            resources.ApplyResources(this.uiTextBoxPoints, "uiTextBoxPoints");
            this.uiTextBoxPoints.ForeColor = Color.Black;
            this.uiTextBoxPoints.IsFocusable = false;
            this.uiTextBoxPoints.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 3, 0, 3, 0, 144, 78);
            this.uiTextBoxPoints.MaxLength = 16;
            this.uiTextBoxPoints.Name = "uiTextBoxPoints";
            this.uiTextBoxPoints.Padding = new Resco.UIElements.Thickness(0);
            this.uiTextBoxPoints.RoundedCornerRadius = 10;
            this.uiTextBoxPoints.TabIndex = 3;
            this.uiTextBoxPoints.TextSelectionMode = Resco.UIElements.UITextBoxSelectionMode.None;
            // 
            // GenericScalePanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BorderColor = Color.Black;
            this.BorderThickness = 1;
            this.Children.Add(this.uiGridPanelComplete);
            resources.ApplyResources(this, "$this");
            this.ForeColor = Color.Black;
            this.Padding = new Resco.UIElements.Thickness(3);
            this.RoundedCornerRadius = 10;
            this.Size = new Size(640, 150);
            this.ResumeLayout();

        }

        #endregion

        private UIGridPanel uiGridPanelComplete;
        private UIGridPanel uiGridPanelDataValue;
        private UILabel uiLabelWeight;
        private UILabel uiLabelPoints;
        private AdvUIControls.AdvUITextBox uiTextBoxWeight;
        private UITextBox uiTextBoxPoints;
        private UILabel uiLabelParamName;
        private UIButton uiButtonCalibrate;
    }
}
