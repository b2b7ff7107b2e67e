namespace AdvUIControls
{
    partial class SearchDataForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchDataForm));
            this.uiElementPanelControl = new AdvUIControls.AdvUIElementPanelControl();
            this.uiGridPanelBack = new Resco.UIElements.UIGridPanel();
            this.uiCaptionData = new AdvUIControls.AdvUICaption();
            this.uiUniformGridCmd = new Resco.UIElements.UIUniformGrid();
            this.uiButtonClose = new AdvUIControls.AdvUIButton();
            this.uiButtonSearch = new AdvUIControls.AdvUIButton();
            this.uiGridPanelSortBy = new Resco.UIElements.UIGridPanel();
            this.uiLabelSearchBy = new AdvUIControls.AdvUILabel();
            this.uiUniformGridFields = new Resco.UIElements.UIUniformGrid();
            this.uiGridPanelSorting = new Resco.UIElements.UIGridPanel();
            this.uiLabelSearchFor = new AdvUIControls.AdvUILabel();
            this.uiTextBoxSearchFor = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButtonClearCode = new Resco.UIElements.UITextBoxButton();
            this.uiElementPanelControl.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl
            // 
            this.uiElementPanelControl.AutoColors = true;
            this.uiElementPanelControl.BackgroundImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.uiElementPanelControl.Children.Add(this.uiGridPanelBack);
            this.uiElementPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl.Name = "uiElementPanelControl";
            this.uiElementPanelControl.Size = new System.Drawing.Size(640, 480);
            // 
            // uiGridPanelBack
            // 
            this.uiGridPanelBack.Children.Add(this.uiCaptionData, 0, 0);
            this.uiGridPanelBack.Children.Add(this.uiUniformGridCmd, 0, 3);
            this.uiGridPanelBack.Children.Add(this.uiGridPanelSortBy, 0, 1);
            this.uiGridPanelBack.Children.Add(this.uiGridPanelSorting, 0, 2);
            this.uiGridPanelBack.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanelBack.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 480);
            this.uiGridPanelBack.Name = "uiGridPanelBack";
            this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(40D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(60D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(60D, Resco.UIElements.GridLineValueType.Pixel, true));
            // 
            // uiCaptionData
            // 
            this.uiCaptionData.AutoColors = true;
            this.uiCaptionData.AutoSize = false;
            this.uiCaptionData.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.uiCaptionData.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 630, 30);
            this.uiCaptionData.Name = "uiCaptionData";
            this.uiCaptionData.RoundedCornerRadius = 10;
            this.uiCaptionData.TabIndex = 8;
            this.uiCaptionData.Text = "CAPTION";
            this.uiCaptionData.TextAlignment = Resco.Drawing.Alignment.Middle;
            // 
            // uiUniformGridCmd
            // 
            this.uiUniformGridCmd.Children.Add(this.uiButtonClose);
            this.uiUniformGridCmd.Children.Add(this.uiButtonSearch);
            this.uiUniformGridCmd.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 60);
            this.uiUniformGridCmd.Name = "uiUniformGridCmd";
            this.uiUniformGridCmd.Rows = 1;
            this.uiUniformGridCmd.TabIndex = 9;
            // 
            // uiButtonClose
            // 
            this.uiButtonClose.AutoColors = true;
            this.uiButtonClose.BorderThickness = 0;
            this.uiButtonClose.DisabledBackground.BorderThickness = 0;
            this.uiButtonClose.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiButtonClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonClose.Image")));
            this.uiButtonClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonClose.IsFocusable = false;
            this.uiButtonClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 318, 58);
            this.uiButtonClose.Name = "uiButtonClose";
            this.uiButtonClose.RoundedCornerRadius = 10;
            this.uiButtonClose.TabIndex = 4;
            this.uiButtonClose.Text = "Close";
            this.uiButtonClose.TextImageSpacing = 5;
            this.uiButtonClose.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonClose_Click);
            // 
            // uiButtonSearch
            // 
            this.uiButtonSearch.AutoColors = true;
            this.uiButtonSearch.BorderThickness = 0;
            this.uiButtonSearch.DisabledBackground.BorderThickness = 0;
            this.uiButtonSearch.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiButtonSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonSearch.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonSearch.Image")));
            this.uiButtonSearch.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonSearch.IsFocusable = false;
            this.uiButtonSearch.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 320, 60);
            this.uiButtonSearch.Name = "uiButtonSearch";
            this.uiButtonSearch.RoundedCornerRadius = 10;
            this.uiButtonSearch.TabIndex = 4;
            this.uiButtonSearch.Text = "Search";
            this.uiButtonSearch.TextImageSpacing = 5;
            this.uiButtonSearch.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonSort_Click);
            // 
            // uiGridPanelSortBy
            // 
            this.uiGridPanelSortBy.CellPadding = new Resco.UIElements.Thickness(2);
            this.uiGridPanelSortBy.Children.Add(this.uiLabelSearchBy, 0, 0);
            this.uiGridPanelSortBy.Children.Add(this.uiUniformGridFields, 1, 0);
            this.uiGridPanelSortBy.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanelSortBy.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanelSortBy.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 320);
            this.uiGridPanelSortBy.Name = "uiGridPanelSortBy";
            this.uiGridPanelSortBy.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanelSortBy.TabIndex = 10;
            // 
            // uiLabelSearchBy
            // 
            this.uiLabelSearchBy.AutoColors = true;
            this.uiLabelSearchBy.AutoSize = false;
            this.uiLabelSearchBy.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiLabelSearchBy.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 316, 316);
            this.uiLabelSearchBy.Name = "uiLabelSearchBy";
            this.uiLabelSearchBy.RoundedCornerRadius = 10;
            this.uiLabelSearchBy.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.uiLabelSearchBy.TabIndex = 2;
            this.uiLabelSearchBy.Text = "Search by";
            this.uiLabelSearchBy.TextAlignment = Resco.Drawing.Alignment.LeftTop;
            // 
            // uiUniformGridFields
            // 
            this.uiUniformGridFields.Columns = 1;
            this.uiUniformGridFields.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 316, 316);
            this.uiUniformGridFields.Name = "uiUniformGridFields";
            this.uiUniformGridFields.Rows = 1;
            this.uiUniformGridFields.TabIndex = 1;
            // 
            // uiGridPanelSorting
            // 
            this.uiGridPanelSorting.CellPadding = new Resco.UIElements.Thickness(2);
            this.uiGridPanelSorting.Children.Add(this.uiLabelSearchFor, 0, 0);
            this.uiGridPanelSorting.Children.Add(this.uiTextBoxSearchFor, 1, 0);
            this.uiGridPanelSorting.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanelSorting.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanelSorting.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 60);
            this.uiGridPanelSorting.Name = "uiGridPanelSorting";
            this.uiGridPanelSorting.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanelSorting.TabIndex = 11;
            // 
            // uiLabelSearchFor
            // 
            this.uiLabelSearchFor.AutoColors = true;
            this.uiLabelSearchFor.AutoSize = false;
            this.uiLabelSearchFor.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiLabelSearchFor.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 316, 56);
            this.uiLabelSearchFor.Name = "uiLabelSearchFor";
            this.uiLabelSearchFor.RoundedCornerRadius = 10;
            this.uiLabelSearchFor.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.uiLabelSearchFor.TabIndex = 1;
            this.uiLabelSearchFor.Text = "Search for";
            this.uiLabelSearchFor.TextAlignment = Resco.Drawing.Alignment.LeftTop;
            // 
            // uiTextBoxSearchFor
            // 
            this.uiTextBoxSearchFor.AutoColors = true;
            this.uiTextBoxSearchFor.BorderThickness = 0;
            this.uiTextBoxSearchFor.Buttons.Add(this.uiTextBoxButtonClearCode);
            this.uiTextBoxSearchFor.DefaultTextFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Italic);
            this.uiTextBoxSearchFor.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiTextBoxSearchFor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiTextBoxSearchFor.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.TOP;
            this.uiTextBoxSearchFor.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 316, 56);
            this.uiTextBoxSearchFor.Name = "uiTextBoxSearchFor";
            this.uiTextBoxSearchFor.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.uiTextBoxSearchFor.RoundedCornerRadius = 10;
            this.uiTextBoxSearchFor.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.uiTextBoxSearchFor.TabIndex = 3;
            // 
            // uiTextBoxButtonClearCode
            // 
            this.uiTextBoxButtonClearCode.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButtonClearCode.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButtonClearCode.BorderThickness = 0;
            this.uiTextBoxButtonClearCode.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButtonClearCode.Name = "uiTextBoxButtonClearCode";
            this.uiTextBoxButtonClearCode.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButtonClearCode.RoundedCornerRadius = 10;
            this.uiTextBoxButtonClearCode.Size = new System.Drawing.Size(50, 50);
            this.uiTextBoxButtonClearCode.StateIcon = Resco.UIElements.StateIcon.Image;
            this.uiTextBoxButtonClearCode.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenNotEmpty;
            // 
            // SearchDataForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SearchDataForm";
            this.Text = "SortDataForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.SearchDataForm_Load);
            this.uiElementPanelControl.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private AdvUIElementPanelControl uiElementPanelControl;
        private Resco.UIElements.UIGridPanel uiGridPanelBack;
        private AdvUICaption uiCaptionData;
        private Resco.UIElements.UIUniformGrid uiUniformGridCmd;
        private AdvUIButton uiButtonClose;
        private AdvUIButton uiButtonSearch;
        private Resco.UIElements.UIGridPanel uiGridPanelSortBy;
        private Resco.UIElements.UIGridPanel uiGridPanelSorting;
        private AdvUILabel uiLabelSearchBy;
        private AdvUILabel uiLabelSearchFor;
        private Resco.UIElements.UIUniformGrid uiUniformGridFields;
        private AdvUITextBox uiTextBoxSearchFor;
        private Resco.UIElements.UITextBoxButton uiTextBoxButtonClearCode;
    }
}
