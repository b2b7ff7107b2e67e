/*
 * Shows a single column of radio buttons, one grid row per added text, and tracks which one is
 * checked. Adding a button hooks its CheckedChanged and Click events: CheckedChanged records the
 * newly checked button and raises SelectedTextChanged, while Click is forwarded as ItemClicked
 * with the button as sender. SelectedText reads the recorded button's text, and setting it checks
 * the first button with that text. Dispose unhooks those handlers from every child.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Resco.UIElements;
using Resco.Drawing;
using AdvUIControls;

using Log;

namespace AdvUIDataManager.RadioButton
{
    class Panel : UIUserPanel
    {
        /// <summary>
        /// The button last seen becoming checked; null until one is checked, and RemoveItems does
        /// not reset it.
        /// </summary>
        AdvUIRadioButton pSelectedItem;

        private System.ComponentModel.IContainer components;
        private UIGridPanel uiGridPanelData;

        public Panel()
        {
            InitializeComponent();
        }

        public void RemoveItems()
        {
            this.uiGridPanelData.SuspendLayout();
            this.SuspendLayout();

            // Only the buttons are removed; rows added by AddItem stay in the grid.
            this.uiGridPanelData.Children.Clear();

            this.uiGridPanelData.ResumeLayout();
            this.ResumeLayout();
        }

        public void AddItem(string itemText)
        {
            this.uiGridPanelData.SuspendLayout();
            this.SuspendLayout();

            // Each button gets a new row of weight 100, so rows share the height equally, and the
            // button goes into that last row.
            this.uiGridPanelData.AddRow(100.0, true);

            AdvUIRadioButton item = new AdvUIRadioButton();
            item.Text = itemText;
            item.AutoSize = false;
            item.AutoColors = true;
            item.IsFocusable = false;
            // The child count before adding gives RadioButton0 for the first button, RadioButton1
            // for the second.
            item.Name = string.Format("RadioButton{0}", this.uiGridPanelData.Children.Count);

            item.CheckedChanged += new EventHandler(item_CheckedChanged);
            item.Click += new UIMouseEventHandler(item_Click);

            this.uiGridPanelData.Children.Add(item, 0, this.uiGridPanelData.Rows.Count-1);

            // The panel takes the button's colors and gradient so the rows blend into one surface.
            if (item.BackColor != this.BackColor) 
                this.BackColor = item.BackColor;

            if (item.BackgroundGradient != this.BackgroundGradient) 
                this.BackgroundGradient = item.BackgroundGradient;

            this.uiGridPanelData.ResumeLayout();
            this.ResumeLayout();
        }

        public event EventHandler ItemClicked;

        private void item_Click(object sender, UIMouseEventArgs e)
        {
            // Forwards the clicked button as sender, with null event args.
            if (this.ItemClicked != null) ItemClicked(sender, null);
        }

        public string SelectedText
        {
            get
            {
                if (this.pSelectedItem != null) return this.pSelectedItem.Text;
                return null;
            }
            set
            {
                // Every child is cast to AdvUIRadioButton, so the grid must hold only buttons; no
                // match leaves the checked state unchanged.
                foreach (AdvUIRadioButton item in this.uiGridPanelData.Children)
                {
                    if (item.Text == value) 
                    {
                        // The selection itself is recorded by item_CheckedChanged, not here.
                        item.Checked = true;

                        break;
                    }
                }
            }
        }

        public event EventHandler SelectedTextChanged;

        private void item_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                //define the sender
                AdvUIRadioButton item = (AdvUIRadioButton)sender;

                //if is checked and the selected text is not the sender
                if (item.Checked && this.pSelectedItem != item)
                {
                    // Unchecks and repeat checks of the same button are skipped, so
                    // SelectedTextChanged fires once per change of selection.
                    this.pSelectedItem = item;

                    if (this.SelectedTextChanged != null) SelectedTextChanged(this, e);
                }
            }
            catch (Exception ex) { LogFile.ShowError(ex); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Detaches both handlers hooked in AddItem, treating each child as an
            // AdvUIRadioButton.
            if (this.uiGridPanelData.Children != null)
            {
                foreach (UIElement child in this.uiGridPanelData.Children)
                {
                    ((AdvUIRadioButton)child).CheckedChanged -= new EventHandler(item_CheckedChanged);
                    ((AdvUIRadioButton)child).Click -= new UIMouseEventHandler(item_Click);
                }
            }
            
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.uiGridPanelData = new UIGridPanel();
            this.SuspendLayout();

            this.uiGridPanelData.Columns.Add(new GridLinePosition(100.0, GridLineValueType.Proportional, true));
            this.uiGridPanelData.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 0, 0, 0, 496, 440);
            this.uiGridPanelData.Name = "uiGridPanelData";

            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Children.Add(this.uiGridPanelData);
            this.EnableScroll = false;
            this.Padding = new Thickness(3);
            this.RoundedCornerRadius = 10;
            this.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.Size = new System.Drawing.Size(502, 446);

            this.ResumeLayout();
        }
    }
}
