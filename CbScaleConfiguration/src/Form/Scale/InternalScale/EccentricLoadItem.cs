/*
 * Displays one labelled row whose right-hand cell shows either a coloured horizontal bar or a text
 * label. UpdateCurrentContribution reads a status string: its first character picks the bar
 * colour, and the number it parses becomes the bar value. SetText replaces the bar with the text
 * label instead. The bar starts at its minimum of -1000 with its text hidden.
 */
using System;
using Resco.UIElements;
using System.Drawing;


namespace CbScaleConfiguration.Form.Scale.InternalScale
{
    internal class EccentricLoadItem : UIUserPanel
    {
        private System.ComponentModel.IContainer components = null;

        #region Properties/ Events

        public string LabelText { get { return pLabel.Text; } set { pLabel.Text = value; } }

        /// <summary>
        /// The getter reads the background gradient while the setter writes the fill gradient, so
        /// reading may not return what was set.
        /// </summary>
        private Color BarColor { 
            get { return pProgress.ProgressBackground.Gradient.StartColor; }
            set
            {
                pProgress.ProgressFill.Gradient.StartColor = value;
                // EndColor is reset to Snow on each write, so the fill always fades from the
                // chosen colour to Snow.
                pProgress.ProgressFill.Gradient.EndColor = Color.Snow;
                pProgress.Refresh();
            }
        }

        private int BarValue
        { 
            get {return pProgress.Value ; }
            set
            {
                // ShowText is forced off on each write, so the number never shows over the bar.
                pProgress.ShowText = false;
                pProgress.Value = value;
                pProgress.Refresh();
            }
        }

        /// <summary>
        /// Hides the bar for good; no member shown here makes it visible again.
        /// </summary>
        public void SetText(string text)
        {
            pProgress.Visible = false;
            pLblText.Visible = true;
            pLblText.Text = text;
            
        }
        #endregion 

        public EccentricLoadItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Status is either a bare number or one prefix letter plus a number: 'A' green, 'B'
        /// yellow, 'C' red; any other first character means the whole string is parsed, shown light
        /// gray.
        /// </summary>
        public void UpdateCurrentContribution(string status)
        {
            // Null or empty input zeroes the bar and leaves its colour as it was.
            if(string.IsNullOrEmpty(status))
            {
                BarValue = 0;
                return;
            }
            decimal result;
            switch(status[0])
            {
                case 'A': BarColor = Color.LawnGreen;
                    // Substring(1) drops the prefix letter, so "B250" fills yellow with the value
                    // 250.
                    result = TelriVan.CB_Convert.ToDecimalNumber(status.Substring(1));
                    break;
                case 'B': BarColor = Color.Yellow;
                    result = TelriVan.CB_Convert.ToDecimalNumber(status.Substring(1));
                    break;
                case 'C': BarColor = Color.Red;
                    result = TelriVan.CB_Convert.ToDecimalNumber(status.Substring(1));
                    break;
                default: BarColor = Color.LightGray;
                    // Nothing is stripped here, so the full string, including its first character,
                    // goes to the parser.
                    result = TelriVan.CB_Convert.ToDecimalNumber(status);
                    break;
            }
            // Convert.ToInt32 rounds to even, so 12.5 becomes 12; the bar's range is -1000 to
            // 300000.
            BarValue = Convert.ToInt32(result);
        }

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
        /// Builds a one-row grid with the name label in column 0 and, in column 1, the bar and the
        /// text label stacked in the same cell.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.pLabel = new Resco.UIElements.UILabel();
            this.pProgress = new Resco.UIElements.UIProgressBar();
            this.pLblText = new Resco.UIElements.UILabel();
            this.SuspendLayout();
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.AllowedScrollDirection = Resco.UIElements.ScrollDirection.None;
            this.uiGridPanel1.BorderColor = Color.Black;
            this.uiGridPanel1.BorderThickness = 1;
            this.uiGridPanel1.Children.Add(this.pLabel, 0, 0);
            this.uiGridPanel1.Children.Add(this.pProgress, 1, 0);
            this.uiGridPanel1.Children.Add(this.pLblText, 1, 0);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(30, Resco.UIElements.GridLineValueType.Percent));
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 334, 85);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Padding = new Resco.UIElements.Thickness(3);
            this.uiGridPanel1.RoundedCornerRadius = 10;
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent));
            // 
            // pLabel
            // 
            this.pLabel.AutoSize = false;
            this.pLabel.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            this.pLabel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 75, 77);
            this.pLabel.Name = "pLabel";
            this.pLabel.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // pProgress
            // 
            this.pProgress.BackColor = Color.Transparent;
            this.pProgress.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            this.pProgress.ForeColor = Color.FromArgb(0, 0, 0);
            this.pProgress.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 1, 1, 1, 1, 248, 75);
            this.pProgress.Maximum = 300000;
            this.pProgress.Minimum = -1000;
            this.pProgress.Name = "pProgress";
            this.pProgress.ProgressFill.Gradient = new Resco.Drawing.GradientColor(Color.WhiteSmoke, Color.Transparent, Color.Transparent, Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.pProgress.RoundedCornerRadius = 10;
            this.pProgress.ShowText = false;
            this.pProgress.TabIndex = 1;
            this.pProgress.Value = -1000;
            // 
            // pLblText
            // 
            this.pLblText.AutoSize = false;
            this.pLblText.BorderColor = Color.Black;
            this.pLblText.BorderThickness = 1;
            this.pLblText.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            this.pLblText.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 250, 77);
            this.pLblText.Name = "pLblText";
            this.pLblText.Padding = new Resco.UIElements.Thickness(1);
            this.pLblText.RoundedCornerRadius = 10;
            this.pLblText.TextAlignment = Resco.Drawing.Alignment.Right;
            this.pLblText.TextPadding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblText.Visible = false;
            // 
            // EccentricLoadItem
            // 
            this.AllowedScrollDirection = Resco.UIElements.ScrollDirection.None;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.uiGridPanel1);
            this.Size = new Size(334, 85);
            this.ResumeLayout();

        }

        #endregion

        private UIGridPanel uiGridPanel1;
        private UILabel pLabel;
        /// <summary>
        /// Shares grid cell (1,0) with pLblText; the designer hides pLblText and SetText swaps
        /// which of the two is visible.
        /// </summary>
        private UIProgressBar pProgress;
        private UILabel pLblText;
    }

    
}
