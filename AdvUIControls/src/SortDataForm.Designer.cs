namespace AdvUIControls
{
    partial class SortDataForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SortDataForm));
            this.uiElementPanelControl = new AdvUIControls.AdvUIElementPanelControl();
            this.uiGridPanelBack = new Resco.UIElements.UIGridPanel();
            this.uiCaptionData = new AdvUIControls.AdvUICaption();
            this.uiUniformGridCmd = new Resco.UIElements.UIUniformGrid();
            this.uiButtonClose = new AdvUIControls.AdvUIButton();
            this.uiButtonSort = new AdvUIControls.AdvUIButton();
            this.uiGridPanelSortBy = new Resco.UIElements.UIGridPanel();
            this.uiLabelOrderBy = new AdvUIControls.AdvUILabel();
            this.uiUniformGridFields = new Resco.UIElements.UIUniformGrid();
            this.uiGridPanelSorting = new Resco.UIElements.UIGridPanel();
            this.uiLabelOrderAs = new AdvUIControls.AdvUILabel();
            this.uiUniformGridOrder = new Resco.UIElements.UIUniformGrid();
            this.uiRadioButtonAscending = new AdvUIControls.AdvUIRadioButton();
            this.uiRadioButtonDescending = new AdvUIControls.AdvUIRadioButton();
            this.uiElementPanelControl.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl
            // 
            this.uiElementPanelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uiElementPanelControl.AutoColors = true;
            this.uiElementPanelControl.BackgroundImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.uiElementPanelControl.Children.Add(this.uiGridPanelBack);
            this.uiElementPanelControl.Name = "uiElementPanelControl";
            this.uiElementPanelControl.Size = new System.Drawing.Size(640, 480);
            // 
            // uiGridPanelBack
            // 
            this.uiGridPanelBack.Children.Add(this.uiCaptionData, 0, 0);
            this.uiGridPanelBack.Children.Add(this.uiUniformGridCmd, 0, 3);
            this.uiGridPanelBack.Children.Add(this.uiGridPanelSortBy, 0, 1);
            this.uiGridPanelBack.Children.Add(this.uiGridPanelSorting, 0, 2);
            this.uiGridPanelBack.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelBack.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 480);
            this.uiGridPanelBack.Name = "uiGridPanelBack";
            this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(40, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(60, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(60, Resco.UIElements.GridLineValueType.Pixel, true));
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
            this.uiCaptionData.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // uiUniformGridCmd
            // 
            this.uiUniformGridCmd.Children.Add(this.uiButtonClose);
            this.uiUniformGridCmd.Children.Add(this.uiButtonSort);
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
            this.uiButtonClose.Padding = new Resco.UIElements.Thickness(3);
            this.uiButtonClose.RoundedCornerRadius = 10;
            this.uiButtonClose.TabIndex = 4;
            this.uiButtonClose.Text = "Close";
            this.uiButtonClose.TextImageSpacing = 5;
            this.uiButtonClose.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonClose_Click);
            // 
            // uiButtonSort
            // 
            this.uiButtonSort.AutoColors = true;
            this.uiButtonSort.BorderThickness = 0;
            this.uiButtonSort.DisabledBackground.BorderThickness = 0;
            this.uiButtonSort.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiButtonSort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonSort.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonSort.Image")));
            this.uiButtonSort.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonSort.IsFocusable = false;
            this.uiButtonSort.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 320, 60);
            this.uiButtonSort.Name = "uiButtonSort";
            this.uiButtonSort.Padding = new Resco.UIElements.Thickness(3);
            this.uiButtonSort.RoundedCornerRadius = 10;
            this.uiButtonSort.TabIndex = 4;
            this.uiButtonSort.Text = "Sort";
            this.uiButtonSort.TextImageSpacing = 5;
            this.uiButtonSort.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonSort_Click);
            // 
            // uiGridPanelSortBy
            // 
            this.uiGridPanelSortBy.CellPadding = new Resco.UIElements.Thickness(2);
            this.uiGridPanelSortBy.Children.Add(this.uiLabelOrderBy, 0, 0);
            this.uiGridPanelSortBy.Children.Add(this.uiUniformGridFields, 1, 0);
            this.uiGridPanelSortBy.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelSortBy.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelSortBy.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 320);
            this.uiGridPanelSortBy.Name = "uiGridPanelSortBy";
            this.uiGridPanelSortBy.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelSortBy.TabIndex = 10;
            // 
            // uiLabelOrderBy
            // 
            this.uiLabelOrderBy.AutoColors = true;
            this.uiLabelOrderBy.AutoSize = false;
            this.uiLabelOrderBy.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiLabelOrderBy.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 314, 314);
            this.uiLabelOrderBy.Name = "uiLabelOrderBy";
            this.uiLabelOrderBy.RoundedCornerRadius = 10;
            this.uiLabelOrderBy.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.LeftRoundedCorner;
            this.uiLabelOrderBy.TabIndex = 2;
            this.uiLabelOrderBy.Text = "Sort by";
            this.uiLabelOrderBy.TextAlignment = Resco.Drawing.Alignment.TopCenter;
            // 
            // uiUniformGridFields
            // 
            this.uiUniformGridFields.Columns = 1;
            this.uiUniformGridFields.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 314, 314);
            this.uiUniformGridFields.Name = "uiUniformGridFields";
            this.uiUniformGridFields.Rows = 1;
            this.uiUniformGridFields.TabIndex = 1;
            // 
            // uiGridPanelSorting
            // 
            this.uiGridPanelSorting.CellPadding = new Resco.UIElements.Thickness(2);
            this.uiGridPanelSorting.Children.Add(this.uiLabelOrderAs, 0, 0);
            this.uiGridPanelSorting.Children.Add(this.uiUniformGridOrder, 1, 0);
            this.uiGridPanelSorting.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelSorting.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelSorting.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 60);
            this.uiGridPanelSorting.Name = "uiGridPanelSorting";
            this.uiGridPanelSorting.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelSorting.TabIndex = 11;
            // 
            // uiLabelOrderAs
            // 
            this.uiLabelOrderAs.AutoColors = true;
            this.uiLabelOrderAs.AutoSize = false;
            this.uiLabelOrderAs.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiLabelOrderAs.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 316, 56);
            this.uiLabelOrderAs.Name = "uiLabelOrderAs";
            this.uiLabelOrderAs.RoundedCornerRadius = 10;
            this.uiLabelOrderAs.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.LeftRoundedCorner;
            this.uiLabelOrderAs.TabIndex = 1;
            this.uiLabelOrderAs.Text = "Sorting";
            this.uiLabelOrderAs.TextAlignment = Resco.Drawing.Alignment.TopCenter;
            // 
            // uiUniformGridOrder
            // 
            this.uiUniformGridOrder.Children.Add(this.uiRadioButtonAscending);
            this.uiUniformGridOrder.Children.Add(this.uiRadioButtonDescending);
            this.uiUniformGridOrder.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 316, 56);
            this.uiUniformGridOrder.Name = "uiUniformGridOrder";
            this.uiUniformGridOrder.Padding = new Resco.UIElements.Thickness(3);
            this.uiUniformGridOrder.RoundedCornerRadius = 10;
            this.uiUniformGridOrder.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.RightRoundedCorner;
            this.uiUniformGridOrder.Rows = 1;
            this.uiUniformGridOrder.TabIndex = 2;
            // 
            // uiRadioButtonAscending
            // 
            this.uiRadioButtonAscending.AutoColors = true;
            this.uiRadioButtonAscending.AutoSize = false;
            this.uiRadioButtonAscending.Checked = true;
            this.uiRadioButtonAscending.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiRadioButtonAscending.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiRadioButtonAscending.IsFocusable = false;
            this.uiRadioButtonAscending.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 155, 50);
            this.uiRadioButtonAscending.Name = "uiRadioButtonAscending";
            this.uiRadioButtonAscending.TabIndex = 4;
            this.uiRadioButtonAscending.Text = "Ascending";
            // 
            // uiRadioButtonDescending
            // 
            this.uiRadioButtonDescending.AutoColors = true;
            this.uiRadioButtonDescending.AutoSize = false;
            this.uiRadioButtonDescending.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiRadioButtonDescending.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiRadioButtonDescending.IsFocusable = false;
            this.uiRadioButtonDescending.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 155, 50);
            this.uiRadioButtonDescending.Name = "uiRadioButtonDescending";
            this.uiRadioButtonDescending.RoundedCornerRadius = 10;
            this.uiRadioButtonDescending.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.RightRoundedCorner;
            this.uiRadioButtonDescending.TabIndex = 4;
            this.uiRadioButtonDescending.Text = "Descending";
            // 
            // SortDataForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SortDataForm";
            this.Text = "SortDataForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private AdvUIElementPanelControl uiElementPanelControl;
        private Resco.UIElements.UIGridPanel uiGridPanelBack;
        private AdvUICaption uiCaptionData;
        private Resco.UIElements.UIUniformGrid uiUniformGridCmd;
        private AdvUIButton uiButtonClose;
        private AdvUIButton uiButtonSort;
        private Resco.UIElements.UIGridPanel uiGridPanelSortBy;
        private Resco.UIElements.UIGridPanel uiGridPanelSorting;
        private AdvUILabel uiLabelOrderBy;
        private AdvUILabel uiLabelOrderAs;
        private Resco.UIElements.UIUniformGrid uiUniformGridOrder;
        private AdvUIRadioButton uiRadioButtonAscending;
        private AdvUIRadioButton uiRadioButtonDescending;
        private Resco.UIElements.UIUniformGrid uiUniformGridFields;

    }
}
