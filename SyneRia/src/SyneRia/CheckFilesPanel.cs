/*
 * Shows the PDF files of a folder as a paged grid of checkboxes and reports which files are
 * checked. Load clears the previous pages and builds one uniform grid page per Rows×Columns files.
 * It fills those pages in file order, shows the first page and sets the arrow buttons for paging.
 * Each checkbox carries its file's full path in Tag, which SelectedItems and Items read back. The
 * shared counter pItemChecked tracks how many boxes are checked. The checkbox handler and
 * deleteAll keep it current and raise ItemCheckedChanged when the panel moves between "nothing
 * checked" and "something checked".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Resources;

using AccessLvl;

using Resco.UIElements;

namespace SyneRia
{
    internal class CheckFilesPanel: UIUserPanel
    {
        private IContainer components;
        private UIGridPanel uiGridPanel;
        private AdvUIButton uiButtonPreviousPage;
        private UIPagePanel uiPagePanel;
        private AdvUIButton uiButtonNextPage;
        /// <summary>
        /// Items per page, recomputed from pRows and pColumns on every Load. The default 5 rows by
        /// 2 columns gives 10.
        /// </summary>
        private int pMaxItem = 0;
        private int pRows = 5;
        private int pColumns = 2;
        /// <summary>
        /// Number of checked boxes across all pages. ItemChecked and getItems read this count
        /// instead of scanning the boxes.
        /// </summary>
        private int pItemChecked = 0;
        /// <summary>
        /// Backing delegate for ItemCheckedChanged, combined through the explicit add and remove
        /// accessors.
        /// </summary>
        private EventHandler ItemCheckedChangedEvent;

        #region Component Designer generated code
        [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", MessageId="components")]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CheckFilesPanel));
            uiGridPanel = new UIGridPanel();
            uiButtonPreviousPage = new AdvUIButton();
            uiPagePanel = new UIPagePanel();
            uiButtonNextPage = new AdvUIButton();
            SuspendLayout();
            // 
            // uiGridPanel
            // 
            uiGridPanel.Children.Add(uiButtonPreviousPage, 0, 0);
            uiGridPanel.Children.Add(uiPagePanel, 1, 0);
            uiGridPanel.Children.Add(uiButtonNextPage, 2, 0);
            uiGridPanel.Columns.Add(new GridLinePosition(60D, GridLineValueType.Pixel, true));
            uiGridPanel.Columns.Add(new GridLinePosition(100D, GridLineValueType.Star, true));
            uiGridPanel.Columns.Add(new GridLinePosition(60D, GridLineValueType.Pixel, true));
            uiGridPanel.Layout = new ElementLayout(HAlignment.Left, VAlignment.Top, 0, 0, 0, 0, 688, 420);
            uiGridPanel.Name = "uiGridPanel";
            uiGridPanel.Rows.Add(new GridLinePosition(100D, GridLineValueType.Star, true));
            // 
            // uiButtonPreviousPage
            // 
            uiButtonPreviousPage.AutoColors = true;
            uiButtonPreviousPage.BorderThickness = 0;
            uiButtonPreviousPage.DisabledBackground.BorderThickness = 0;
            uiButtonPreviousPage.ForeColor = Color.FromArgb(0, 0, 0);
            uiButtonPreviousPage.Image = (Image)resources.GetObject("uiButtonPreviousPage.Image");
            uiButtonPreviousPage.ImageTransparentColor = Color.Fuchsia;
            uiButtonPreviousPage.IsFocusable = false;
            uiButtonPreviousPage.Layout = new ElementLayout(HAlignment.Left, VAlignment.Top, 0, 0, 0, 0, 60, 420);
            uiButtonPreviousPage.Name = "uiButtonPreviousPage";
            uiButtonPreviousPage.RoundedCornerRadius = 10;
            uiButtonPreviousPage.TabIndex = 2;
            uiButtonPreviousPage.TextImageRelation = TextImageRelation.ImageAboveText;
            uiButtonPreviousPage.Visible = false;
            uiButtonPreviousPage.Click += new UIMouseEventHandler(uiButtonPreviousPage_Click);
            // 
            // uiPagePanel
            // 
            uiPagePanel.EnableScroll = false;
            uiPagePanel.Layout = new ElementLayout(HAlignment.Left, VAlignment.Top, 0, 0, 0, 0, 568, 420);
            uiPagePanel.Name = "uiPagePanel";
            uiPagePanel.Padding = new Thickness(0, 0, 0, 0);
            uiPagePanel.ScrollBarsVisibility = System.Windows.Forms.ScrollBars.None;
            uiPagePanel.TabIndex = 3;
            // 
            // uiButtonNextPage
            // 
            uiButtonNextPage.AutoColors = true;
            uiButtonNextPage.BorderThickness = 0;
            uiButtonNextPage.DisabledBackground.BorderThickness = 0;
            uiButtonNextPage.ForeColor = Color.FromArgb(0, 0, 0);
            uiButtonNextPage.Image = (Image)resources.GetObject("uiButtonNextPage.Image");
            uiButtonNextPage.ImageTransparentColor = Color.Fuchsia;
            uiButtonNextPage.IsFocusable = false;
            uiButtonNextPage.Layout = new ElementLayout(HAlignment.Left, VAlignment.Top, 0, 0, 0, 0, 60, 420);
            uiButtonNextPage.Name = "uiButtonNextPage";
            uiButtonNextPage.RoundedCornerRadius = 10;
            uiButtonNextPage.TabIndex = 1;
            uiButtonNextPage.TextImageRelation = TextImageRelation.ImageAboveText;
            uiButtonNextPage.Visible = false;
            uiButtonNextPage.Click += new UIMouseEventHandler(uiButtonNextPage_Click);
            // 
            // CheckFilesPanel
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Children.Add(uiGridPanel);
            EnableScroll = false;
            ScrollBarsVisibility = System.Windows.Forms.ScrollBars.None;
            Size = new Size(688, 420);
            ResumeLayout();
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Sets the number of rows per page.
        /// </summary>
        public int Rows
        {
            set
            {
                // Only the next Load reads this value, so setting it does not rebuild pages
                // already shown. A zero here or in Columns makes pMaxItem zero, and getPagesNumber
                // then throws DivideByZeroException.
                pRows = value;
            }
        }
        public int Columns
        {
            set
            {
                pColumns = value;
            }
        }
        #endregion

        public CheckFilesPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets the items by calling the Load function with the default folder.
        /// </summary>
        /// <returns></returns>
        public bool Load()
        {
            // Uses the ExternFolder reported by EnvironmentInfo as the source folder.
            return Load(Path.EnvironmentInfo.Instance.ExternFolder);
        }

        /// <summary>
        /// Load FilesInfos
        /// </summary>
        /// <param name="folder"></param>
        /// <returns></returns>
        public bool Load(string folder)
        {
            // Clearing comes first, so a missing or empty folder also leaves no stale checkboxes
            // and a reset checked count.
            deleteAll();
            DirectoryInfo dirInfo = new DirectoryInfo(folder);
            if (!dirInfo.Exists)
            {
                this.uiPagePanel.Visible = false;
                return false;
            }
            this.pMaxItem = this.pColumns * this.pRows;
            // Takes only .pdf files directly in this folder, not in subfolders, in the order
            // GetFiles returns them.
            FileInfo[] fileInfos = dirInfo.GetFiles("*.pdf");
            if (fileInfos.Length == 0)
            {
                this.uiPagePanel.Visible = false;
                this.uiButtonPreviousPage.Visible = false;
                this.uiButtonNextPage.Visible = false;
                return false;
            }
            else
            {
                //calculate pages number
                int pagesNumber = this.getPagesNumber(fileInfos.Length, this.pMaxItem);

                //create pages
                for (int j = 0; j < pagesNumber; j++)
                {
                    // Each page is its own uniform grid with the configured rows and columns. Its
                    // position among uiPagePanel.Children is its page index.
                    UIUniformGrid uniformGrid = new UIUniformGrid();
                    uniformGrid.Layout = new ElementLayout(HAlignment.Left, VAlignment.Top, 0, 0, 0, 0, 614, 478);
                    uniformGrid.Rows = this.pRows;
                    uniformGrid.Columns = this.pColumns;
                    uiPagePanel.Children.Add(uniformGrid);
                }

                //positionning items
                int i = 0;
                // Integer division maps a file index to its page. With 10 per page, the file at i
                // = 12 goes to page 12 / 10 = 1, the second page.
                foreach (var fi in fileInfos)
                {
                    AdvUIControls.AdvUICheckBox chb = new AdvUIControls.AdvUICheckBox();
                    chb.AutoColors = true;
                    chb.AutoSize = false;
                    chb.Layout = new ElementLayout(HAlignment.Left, VAlignment.Top, 2, 2, 2, 2, 301, 40);
                    // Text shows only the file name, while Tag keeps the full path that getItems
                    // returns.
                    chb.Text = fi.Name;
					chb.Tag = fi.FullName;
					chb.Font = new Font("Tahoma", 16F, FontStyle.Regular);
                    chb.RoundedCornerRadius = 10;
                    chb.IsFocusable = false;
                    // pItemChecked is reset by deleteAll and otherwise relies on these
                    // handlers seeing every change.
                    chb.CheckedChanged += item_CheckedChanged;
                    ((UIUniformGrid)uiPagePanel.Children[i / this.pMaxItem]).Children.Add(chb);
                    i++;
                }

                //show first page and show button if necessary
                uiPagePanel.Visible = true;
                // Loading always starts on the first page, so the previous button is hidden. The
                // next button appears only when a second page exists.
                uiPagePanel.ShowPage(0, 100);
                if (pagesNumber > 1)
                {
                    this.uiButtonNextPage.Visible = true;
                }
                else
                {
                    this.uiButtonNextPage.Visible = false;
                }
                this.uiButtonPreviousPage.Visible = false;
                return true;
            }
        }

        /// <summary>
        /// Removes all children.
        /// </summary>
        private void deleteAll()
        {
            // Empties each page grid before dropping the pages themselves.
            foreach (UIUniformGrid grid in this.uiPagePanel.Children)
            {
                grid.Children.Clear();
            }
            this.uiPagePanel.Children.Clear();
            // Listeners are notified only when some box was checked. A reload with nothing checked
            // therefore raises no event.
            if (this.pItemChecked != 0)
            {
                this.pItemChecked = 0;
                this.onItemCheckedChanged();
            }
        }

        /// <summary>
        /// Occurs when [item checked changed].
        /// </summary>
        public event EventHandler ItemCheckedChanged
        {
            add
            {
                this.ItemCheckedChangedEvent += value;
            }
            remove
            {
                this.ItemCheckedChangedEvent -= value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether an item is checked.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [item checked]; otherwise, <c>false</c>.
        /// </value>
        public bool ItemChecked
        {
            get
            {
                if (this.pItemChecked == 0)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the item control.
        /// Needed for the <see cref="ItemChecked"/> property.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void item_CheckedChanged(object sender, EventArgs e)
        {
            // Checking always raises the event, since the count is then at least one. Unchecking
            // raises it only when the count reaches zero. For example, checking two boxes fires
            // twice, unchecking one fires nothing, and unchecking the second fires once.
            if (((UICheckBox)sender).Checked)
            {
                this.pItemChecked++;
                if (pItemChecked > 0)
                {
                    this.onItemCheckedChanged();
                }
            }
            else
            {
                this.pItemChecked--;
                if (this.pItemChecked == 0)
                {
                    this.onItemCheckedChanged();
                }
            }
        }

        private void onItemCheckedChanged()
        {
            if (this.ItemCheckedChangedEvent != null)
            {
                // Handlers get this panel as sender and null event args, so they must read
                // ItemChecked or SelectedItems instead of the args.
                this.ItemCheckedChangedEvent(this, null);
            }
        }

        /// <summary>
        /// Handles the Click event of the uiButtonNextPage control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Resco.UIElements.UIMouseEventArgs"/> instance containing the event data.</param>
        private void uiButtonNextPage_Click(object sender, UIMouseEventArgs e)
        {
            // After moving forward, the next button hides itself on the last page, where
            // SelectedPageIndex + 1 equals PageCount (index 2 of 3 pages, for example). The
            // previous button is shown because a page now precedes.
            this.uiPagePanel.ShowNextPage(100);
            if (uiPagePanel.SelectedPageIndex + 1 == uiPagePanel.PageCount)
            {
                // last page
                uiButtonNextPage.Visible = false;
            }
            uiButtonPreviousPage.Visible = true;
        }

        /// <summary>
        /// Handles the Click event of the uiButtonPreviousPage control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Resco.UIElements.UIMouseEventArgs"/> instance containing the event data.</param>
        private void uiButtonPreviousPage_Click(object sender, UIMouseEventArgs e)
        {
            // Mirror of the next button: on reaching page index 0 the previous button hides, and
            // the next button is shown again.
            this.uiPagePanel.ShowPreviousPage(100);
            if (uiPagePanel.SelectedPageIndex == 0)
            {
                // first page
                uiButtonPreviousPage.Visible = false;
            }
            uiButtonNextPage.Visible = true;
        }

        /// <summary>
        /// Gets the selected items.
        /// </summary>
        /// <value>The items if something are ckecked, else <c>null</c>.</value>
        public List<string> SelectedItems
        {
            get
            {
                // Returns null rather than an empty list when no box is checked.
                return this.getItems(true);
            }
        }

        /// <summary>
        /// Gets all items.
        /// </summary>
        /// <value>The items.</value>
        public List<string> Items
        {
            get
            {
                // Returns an empty list rather than null when nothing is loaded.
                return this.getItems(false);
            }
        }

        /// <summary>
        /// Resets the selection.
        /// </summary>
        public void ResetSelectedItems()
        {
            // Only checked boxes are set to false. The pages and files stay as they are.
            foreach (UIUniformGrid uigf in uiPagePanel.Children)
            {
                foreach (UICheckBox chb in uigf.Children)
                {
                    if (chb.Checked)
                    {
                        chb.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the items.
        /// </summary>
        /// <param name="check">if set to <c>true</c> only checked items are returned.</param>
        /// <returns>the items found or <c>null</c> if none.</returns>
        private List<string> getItems(bool check)
        {
            // The counter gives a fast path: a checked-only query with a zero count returns null
            // without walking the pages. A full-list query continues even when nothing is checked.
            if (pItemChecked == 0)
            {
                if (check)
                {
                    return null;
                }
            }
            List<string> allItems = new List<string>();

            // Walks pages in order and each page's boxes in insertion order, so the paths come out
            // in the same order as the loaded files.
            foreach (UIUniformGrid uigf in uiPagePanel.Children)
            {
                foreach (UICheckBox chb in uigf.Children)
                {
                    if (check)
                    {
                        if (chb.Checked)
                        {
                            allItems.Add(chb.Tag.ToString());
                        }
                    }
                    else
                    {
                        allItems.Add(chb.Tag.ToString());
                    }
                }
            }
            return allItems;
        }

        /// <summary>
        /// Write-only. Only unchecked boxes are changed, so checked boxes keep their current
        /// Enabled state whatever value is set.
        /// </summary>
        public bool Enabled
        {
            set
            {
                foreach (UIUniformGrid uigf in uiPagePanel.Children)
                {
                    foreach (UICheckBox chb in uigf.Children)
                    {
                        if (!chb.Checked)
                        {
                            chb.Enabled = value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ceiling division. 23 items at 10 per page gives 23 / 10 = 2 with remainder 3, so 3
        /// pages; 20 items gives exactly 2.
        /// </summary>
        private int getPagesNumber(int itemNumber, int maxItemNumber)
        {
            int pagesNumber = itemNumber / maxItemNumber;
            if ((itemNumber % maxItemNumber) > 0)
            {
                pagesNumber++;
            }
            return pagesNumber;
        }
    }
}
