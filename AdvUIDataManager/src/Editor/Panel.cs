/*
 * Hosts a two-column grid of equal proportional width inside a rounded, non-scrolling panel.
 * Callers set RowsNumber first to build rows of equal height, then place elements by column and
 * row with AddItem, and may resize single rows with SetGridRowSize.
 */
using System;
using Resco.UIElements;
using Resco.Drawing;
using System.Windows.Forms;

namespace AdvUIDataManager.Editor
{
    class Panel : UIUserPanel
    {
        private System.ComponentModel.IContainer components;
        private Resco.UIElements.UIGridPanel uiGridPanelData;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.uiGridPanelData = new Resco.UIElements.UIGridPanel();
            this.SuspendLayout();

            this.uiGridPanelData.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanelData.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Proportional, true));

            //grid settings
            this.uiGridPanelData.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 496, 440);
            this.uiGridPanelData.Name = "uiGridPanelData";

            //Panel settings
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Children.Add(this.uiGridPanelData);
            this.EnableScroll = false; //important when you use scrolling elements
            this.Padding = new Thickness(3); //space between children
            this.RoundedCornerRadius = 10;
            this.Size = new System.Drawing.Size(502, 446);

            this.ResumeLayout();
        }

        public Panel()
        {
            InitializeComponent();
        }

        public void AddItem(UIElement item, int columnIndex, int rowIndex)
        {
            this.uiGridPanelData.Children.Add(item, columnIndex, rowIndex);
        }

        public int RowsNumber
        {
            get
            {
                return this.uiGridPanelData.Rows.Count;
            }
            set
            {
                // Replaces every row, so setting the count discards sizes set by SetGridRowSize;
                // each new row has weight 100, so 3 rows split the height in thirds.
                this.uiGridPanelData.Rows.Clear();
                for (int i = 0; i < value; i++) this.uiGridPanelData.Rows.Add(new GridLinePosition(100.0, GridLineValueType.Proportional, true));
            }
        }

        public void SetGridRowSize(int rowIndex, double size, GridLineValueType lineValueType)
        {
            // An index at or past the row count is ignored without error.
            if (this.uiGridPanelData.Rows.Count > rowIndex)
            {
                this.uiGridPanelData.Rows[rowIndex].Value = size;
                this.uiGridPanelData.Rows[rowIndex].ValueType = lineValueType;
            }
        }
    }
}
