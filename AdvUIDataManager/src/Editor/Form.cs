/*
 * Provides an abstract WinForms editor that shows one record as pages of header and control pairs.
 * The constructor builds the designer components, localizes the command buttons, then runs Init
 * while layout is suspended. AddItem places each item on a page by its position in the list,
 * creating pages as needed. It also wires header clicks to the help label and attaches the shared
 * virtual keyboard to plain text boxes. The page index event keeps the page caption and the
 * Prev/Next buttons in step, while subclasses supply the close and save handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using Resco.UIElements;
using AdvUIControls;
using Log;

namespace AdvUIDataManager.Editor
{
    public abstract partial class Form : System.Windows.Forms.Form
    {
        
        /// <summary>
        /// Created once in the constructor with this form as owner and shared by every qualifying
        /// text box item.
        /// </summary>
        private AdvKeyboard pVirtualKeyboard;

        /// <summary>
        /// Stays null until assigned; AddItem copies it onto each new item.
        /// </summary>
        private Font pItemFont;
        private Font pHeaderFont;
        /// <summary>
        /// Created on the first AddItem call; an item's position in this list fixes its page and
        /// row.
        /// </summary>
        protected List<Item> pItems;
        /// <summary>
        /// Holds the most recently added item whose Key is true, so a later key item replaces an
        /// earlier one.
        /// </summary>
        protected Item pItemKey;
        /// <summary>
        /// Set only by the first qualifying text box item and never overwritten afterwards.
        /// </summary>
        internal UIControl pFirstUIControl;
        
        /// <summary>
        /// Custom form for row data set.
        /// </summary>
        public Form()
        {
            InitializeComponent();
            initResources();
            // Layout stays suspended while Init runs so that controls added there are laid out
            // once, when it is resumed with false.
            this.uiElementPanelControl.SuspendElementLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageListEx)).BeginInit();
            this.SuspendLayout();
            pVirtualKeyboard = new AdvKeyboard(this);
            Init();
            this.uiElementPanelControl.ResumeElementLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageListEx)).EndInit();
            this.ResumeLayout(false);
        }

        protected abstract void uiButtonClose_Click(object sender, UIMouseEventArgs e);

        protected abstract void uiButtonSaveClose_Click(object sender, UIMouseEventArgs e);

        protected abstract void uiButtonSaveNewItem_Click(object sender, UIMouseEventArgs e);

        private void initResources()
        {
            this.uiButtonClose.Text = Resources.Resource.uiButtonClose;
            this.uiButtonSaveClose.Text = Resources.Resource.uiButtonSaveClose;
            this.uiButtonSaveNewItem.Text = Resources.Resource.uiButtonSaveNewItem;
        }

        
        protected object DataContext
        {
            get
            {
                return this.uiGridPanelBack.DataContext;
            }
            set
            {
                this.uiGridPanelBack.DataContext = value;
            }
        }

        /// <summary>
        /// AddItem divides by RowsNumber, so an override must leave it above zero before the first
        /// item is added; zero would throw DivideByZeroException.
        /// </summary>
        protected virtual void Init()
        {
            RowsNumber = 4;
            this.Font = new Font("Tahoma", 16, FontStyle.Regular);
        }

        protected virtual void form_Load(object sender, EventArgs e)
        {
            // Sets the initial caption to page 1 of the pages built so far.
            this.uiCaptionPage.Text = string.Format("[1 / {0}]", this.uiPagePanelData.PageCount);
        }

        public int RowsNumber { get; set; }

        /// <summary>
        /// The setter pushes the font to items already added, and items added later pick it up in
        /// AddItem.
        /// </summary>
        public Font ItemFont
        {
            get
            {
                return pItemFont;
            }
            set
            {
                pItemFont = value;
                
                if (pItems!=null)
                {
                    foreach (Item item in pItems)
                    {
                        item.Font = value;
                    }
                }
            }
        }
        public Font HeaderFont
        {
            get
            {
                return pHeaderFont;
            }
            set
            {
                pHeaderFont = value;
                
                if (pItems!=null)
                {
                    foreach (Item item in pItems)
                    {

                        item.HeaderFont = value;
                    }
                }
            }
        }

        public Font HelpFont {
            get {
                return this.uiLabelHelp.Font;
            }
            set {
                this.uiLabelHelp.Font = value;
            }
        }

        /// <summary>
        /// Shows or hides row index 2 of the back grid panel.
        /// </summary>
        public bool HelpVisible {
            get {
                return this.uiGridPanelBack.Rows[2].Visible;
            }
            set {
                this.uiGridPanelBack.Rows[2].Visible = value;
            }
        }

        public bool SaveNewItemVisible {
            get {
                return this.uiGridPanelCmd.Columns[2].Visible;
            }
            set {
                // Recomputes the command grid so that showing or hiding column index 2 takes
                // effect.
                this.uiGridPanelCmd.Columns[2].Visible = value;
                this.uiGridPanelCmd.UpdateLayout();
            }
        }

        public string Caption
        {
            get
            {
                return this.uiCaption.Text;
            }
            set
            {
                this.uiCaption.Text = value;
            }
        }
        
        /// <summary>
        /// Read only inside AddItem, so it must be set before items are added for it to have any
        /// effect.
        /// </summary>
        public bool SetFocusOnItem
        {
            get;
            set;
        }
        
        public void AddItem(Item item)
        {
           item.Font = ItemFont;
            item.HeaderFont = HeaderFont;
            if (pItems==null)
                pItems = new List<Item>();
            pItems.Add(item);
            if (item.Key)
                pItemKey = item;

            // With RowsNumber 4, the fifth item gives Count 5, pageNo (5-1)/4 = 1 and row 5-1-4 =
            // 0, which is the first row of the second page.
            int pageNo = (pItems.Count-1)/RowsNumber;
            int row = pItems.Count-1- pageNo * RowsNumber;
            Panel panel = null;
            
            // Items arrive one at a time, so pageNo reaches PageCount exactly when the current
            // pages are full. Next becomes visible once a page beyond the first exists.
            if (uiPagePanelData.PageCount <= pageNo)
            {
                if (uiPagePanelData.PageCount>0)
                {
                    uiButtonNext.Visible = true;
                }
                panel = new Panel();
                panel.Layout = new ElementLayout(AlignmentProperty.AlignToFill);
                panel.RowsNumber = RowsNumber;
                this.uiPagePanelData.Children.Add(panel);
                panel.Name = string.Format("SetDataPanel{0}", this.uiPagePanelData.PageCount);
            }
            else
            {
                panel = (Panel)this.uiPagePanelData.Children[pageNo];
            }

            // The header goes in column 0 and the editing control in column 1 of the computed row.
            panel.AddItem(item.UIHeaderControl, 0, row);
            panel.AddItem(item.UIControl, 1, row);

            if (item.GridRowSize != null)
            {
                // Applied only when the item supplies a row size; otherwise the panel's own row
                // sizing stays.
                panel.SetGridRowSize(row, item.GridRowSize.Value, item.GridRowValueType);
            }
            
            // Clicking a header copies its Tag into the help label.
            item.UIHeaderControl.Click+=new UIMouseEventHandler(header_Click);
            
            // Only text boxes that are not ListItem, DateItem or DateTimeItem get the virtual
            // keyboard and a data type.
            if (item is TextBoxItem && !(item is ListItem) && !(item is DateItem) && !(item is DateTimeItem))
            {
                if (pFirstUIControl==null)
                    pFirstUIControl = item.UIControl;
                ((TextBoxItem)item).VirtualKeyboard = pVirtualKeyboard;

                // A non-null override replaces each item's own VirtualKeyboardType; it is applied
                // at add time, so changing it later does not alter items already added.
                if (pKeyboardTypeOverride == null)
                {
                    ((AdvUITextBox)((TextBoxItem)item).UIControl).DataType = ((TextBoxItem)item).VirtualKeyboardType;
                }
                else
                {
                    ((AdvUITextBox)((TextBoxItem)item).UIControl).DataType = (AdvUITextBox.DataTypeEnum)pKeyboardTypeOverride;
                }

                // Focus is given only when SetFocusOnItem is true and the help text is exactly
                // "setFocus".
                if (SetFocusOnItem && (((TextBoxItem)item).HelpText == "setFocus"))
                {
                    ((AdvUITextBox)((TextBoxItem)item).UIControl).Focus();
                }
            }
        }

        private void header_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                // A sender that is not an AdvUILabel throws InvalidCastException, which the catch
                // logs. A null Tag clears the help text.
                if (((AdvUILabel)sender).Tag!=null)
                    uiLabelHelp.Text = ((AdvUILabel)sender).Tag.ToString();
                else
                    uiLabelHelp.Text = String.Empty;
            }
            catch(Exception ex)  
            {
                LogFile.ShowError(ex);
            }
        }
        
        private void uiButtonPrev_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                this.uiPagePanelData.ShowPreviousPage(100);
            }
            catch(Exception ex)  
            {
                LogFile.ShowError(ex);
            }
        }

        private void uiButtonNext_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                this.uiPagePanelData.ShowNextPage(100);
            }
            catch(Exception ex)  
            {
                LogFile.ShowError(ex);
            }
        }
        
        private void uiPagePanelData_SelectedPageIndexChanged(object sender, SelectedIndexChangedEventArgs e)
        {
            try
            {
                // The caption is 1-based: NewIndex 1 with 3 pages gives "[2/3]" and falls to the
                // else branch, showing both buttons.
                this.uiCaptionPage.Text = string.Format("[{0}/{1}]", e.NewIndex + 1, this.uiPagePanelData.PageCount);
                // The first-page test runs before the last-page test, so with a single page index
                // 0 takes this branch.
                if (e.NewIndex==0)
                {
                    this.uiButtonPrev.Visible = false;
                    this.uiButtonNext.Visible = true;
                }
                else if (e.NewIndex==this.uiPagePanelData.PageCount-1)
                {
                    this.uiButtonPrev.Visible = true;
                    this.uiButtonNext.Visible = false;
                }
                else
                {
                    this.uiButtonPrev.Visible = true;
                    this.uiButtonNext.Visible = true;
                }
            }
            catch(Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }

               
        /// <summary>
        /// Lets other code in the assembly change the image shown on the save-and-close button.
        /// </summary>
        internal int SaveBtnImgIndex
        {
            get
            {
                return this.uiButtonSaveClose.ImageIndex;
            }
            set
            {
                this.uiButtonSaveClose.ImageIndex = value;
            }
        }

        internal string SaveBtnText
        {
            get
            {
                return this.uiButtonSaveClose.Text;
            }
            set
            {
                this.uiButtonSaveClose.Text = value;
            }
        }


        /// <summary>
        /// A null value means each item keeps its own keyboard type.
        /// </summary>
        private AdvUITextBox.DataTypeEnum? pKeyboardTypeOverride = null;
        /// <summary>
        /// Use this to override keyboard type for TextControl items.
        /// Item keyboard default value is Text - so when changing to adding numeric values - this property can be used.
        /// </summary>
        public AdvUITextBox.DataTypeEnum? KeyboardTypeOverride
        {
            get { return pKeyboardTypeOverride; }
            set { pKeyboardTypeOverride = value; }
        }
        
        /// <summary>
        /// Items are disposed and the list cleared whether or not disposing is true; components are
        /// disposed only when it is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (pItems!=null)
            {
                foreach (Item item in pItems)
                {
                    // A new delegate built from the same target and method compares equal, so this
                    // removes the handler attached in AddItem.
                    item.UIHeaderControl.Click-=new UIMouseEventHandler(header_Click);
                    item.Dispose();
                }
                pItems.Clear();
            }
            
            base.Dispose(disposing);
        }
    }
}
