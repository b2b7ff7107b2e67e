/*
 * A side panel that lists storage folders under the root as vertical segmented buttons and reports
 * the one the user checks. Each refresh enables an item only while the directory "\" plus its text
 * exists, unchecks every item and clears CurrentRoot. When an item is checked, its path is stored
 * in CurrentRoot and SelectedItem is raised. Colors are applied at construction and again whenever
 * the shared color set changes.
 */
namespace AdvUIControls 
{ 
    using Resco.UIElements;
    using System;
    using System.Windows.Forms;
    using TextImageRelation = Resco.UIElements.TextImageRelation;
    using AdvUIControls.Drawing;

    /// <summary>
    /// Side panel of storage locations. Each item's text is a folder name under the root, so an
    /// item is enabled only while "\" plus its text exists as a directory.
    /// </summary>
    public class UIFolderList : UIUserPanel
    {
        /// <summary>
        /// Empty until an item is checked; every refresh of the list clears it again.
        /// </summary>
        private string pCurrentRoot = string.Empty;
        /// <summary>
        /// Starts false, but item 0 keeps its designer text until ShowFlash is first assigned.
        /// </summary>
        private bool pShowFlash = false;

        private System.ComponentModel.IContainer components;
        private AdvUIButton uiButtonRefresh;
        private UIPanel uiPanelStorage;
        private AdvUISegmentedButton uiSegmentedButtons;
        private UIBarItem uiBarItemStorageCard;
        private UIBarItem uiBarItemHardDisk;
        private UIBarItem uiBarItemHardDisk1;
        private UIBarItem uiBarItemHardDisk2;

        /// <summary>
        /// Holds either an empty string or "\" followed by the text of the last checked item.
        /// </summary>
        public string CurrentRoot
        {
            get { return pCurrentRoot; }
        }

        /// <summary>
        /// Raised only when an item becomes checked. A refresh clears CurrentRoot without raising
        /// it.
        /// </summary>
        public event EventHandler SelectedItem;

        public bool ShowFlash
        {
            get { return pShowFlash; }

            set 
            {
                pShowFlash = value;

                if (pShowFlash)
                {
                    // The first item stands for the external folder only when ShowFlash is on.
                    // With empty text it maps to the root directory "\".
                    uiSegmentedButtons.Items[0].Text = Path.EnvironmentInfo.Instance.ExternFolder;
                }
                else
                {
                    // Either branch overwrites the designer text "Storage Card", so once ShowFlash
                    // is set to false, item 0 tests "\" itself.
                    uiSegmentedButtons.Items[0].Text = String.Empty;
                }
                // Item texts changed, so availability is checked again and any earlier choice is
                // dropped.
                refreshDeviceList();
            }
        }

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        private void OnSelectedItem()
        {
            if (SelectedItem != null)
                SelectedItem(this, new EventArgs());
        }

        private void refreshDeviceList()
        {
            // A refresh invalidates the previous choice, so CurrentRoot is empty until the user
            // picks again.
            pCurrentRoot = String.Empty;

            // Enabled state is recomputed from the file system on every pass, for all items in the
            // bar.
            for (int iIndex = 0; iIndex < uiSegmentedButtons.Items.Count; iIndex++)
            {
                // Unchecking runs for every item before the existence test, so a location that has
                // disappeared cannot stay selected.
                uiSegmentedButtons.Items[iIndex].Check = false;
                // Example: the item "Hard Disk1" is enabled only if "\Hard Disk1" exists.
                if (System.IO.Directory.Exists(@"\" + uiSegmentedButtons.Items[iIndex].Text))
                {
                    uiSegmentedButtons.Items[iIndex].Enabled = true;
                }
                else
                {
                    uiSegmentedButtons.Items[iIndex].Enabled = false;
                }
            }
        }

        /// <summary>
        /// initResources and refreshDeviceList need the child elements, so InitializeComponent must
        /// come first.
        /// </summary>
        public UIFolderList()
        {
            InitializeComponent();
            initColors();
            initResources();
            // Static event. The matching unsubscribe in Dispose is needed, or the static list
            // keeps this panel alive.
            ColorsSet.CurrentColorSetChanged += new EventHandler(currentColorSetChanged);
            // Runs after InitializeComponent so the items and their texts already exist.
            refreshDeviceList();
        }

        /// <summary>
        /// Replaces the designer caption "Refresh" with the resource string.
        /// </summary>
        private void initResources()
        {
            uiButtonRefresh.Text = Resource.uiButtonRefresh;
        }

        /// <summary>
        /// Reads the current ColorsSet values, so calling it again picks up a new color set.
        /// </summary>
        private void initColors()
        {
            BackColor = System.Drawing.Color.Transparent;
            ForeColor = AdvUIControls.Drawing.ColorsSet.ButtonForeColor;

            FocusedBackground.Gradient.StartColor = AdvUIControls.Drawing.ColorsSet.ButtonPressedBackGradientStart;
            FocusedBackground.Gradient.EndColor = AdvUIControls.Drawing.ColorsSet.ButtonPressedBackGradientEnd;
            FocusedBackground.BackColor = AdvUIControls.Drawing.ColorsSet.ButtonPressedBack;
            DisabledForeColor = System.Drawing.Color.DarkGray;
        }

        /// <summary>
        /// Lets the user re-check folders after a card is inserted or removed. This also drops the
        /// current selection.
        /// </summary>
        private void uiButtonRefresh_Click(object sender, UIMouseEventArgs e)
        {
            refreshDeviceList();
        }

        /// <summary>
        /// Unchecks are ignored, so only a newly checked item changes CurrentRoot.
        /// </summary>
        private void uiSegmentedButtons_ItemCheckChanged(object sender, Resco.UIElements.UIBaseButtonBar.UIBarItemEventArgs e)
        {
            // Example: the item "Storage Card" gives CurrentRoot "\Storage Card". Listeners read
            // CurrentRoot after the event fires.
            if (!e.Item.Check)
                return;
            pCurrentRoot = @"\" + e.Item.Text;
            OnSelectedItem();
        }

        private void currentColorSetChanged(object sender, EventArgs e)
        {
            // The color set can change on another thread, so the call is marshalled to the UI
            // thread before touching colors.
            if (InvokeRequired)
            {
                // Invoke blocks until the UI thread has rerun this handler, where InvokeRequired
                // is false.
                Invoke(new EventHandler(currentColorSetChanged), new object[] { sender, e });
                return;
            }
            initColors();
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing with a new delegate works because delegate equality compares target
            // and method.
            ColorsSet.CurrentColorSetChanged -= new EventHandler(currentColorSetChanged);
            // Child components are released only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Items are added in the order below, so index 0 is the storage card item that ShowFlash
        /// retitles.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UIFolderList));
            this.uiPanelStorage = new UIPanel();
            this.uiSegmentedButtons = new AdvUISegmentedButton();
            this.uiBarItemStorageCard = new UIBarItem();
            this.uiBarItemHardDisk = new UIBarItem();
            this.uiBarItemHardDisk1 = new UIBarItem();
            this.uiBarItemHardDisk2 = new UIBarItem();
            this.uiButtonRefresh = new AdvUIButton();
            this.SuspendLayout();
            // 
            // uiPanelStorage
            // 
            this.uiPanelStorage.Children.Add(this.uiSegmentedButtons);
            this.uiPanelStorage.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 106, 0, 0, 96, 404);
            this.uiPanelStorage.Name = "uiPanelStorage";
            this.uiPanelStorage.ScrollBarsMode = ScrollBarsMode.Vertical;
            this.uiPanelStorage.TabIndex = 2;
            // 
            // uiSegmentedButtons
            // 
            this.uiSegmentedButtons.AutoColors = true;
            this.uiSegmentedButtons.BorderThickness = 0;
            this.uiSegmentedButtons.FocusedBackground.BorderThickness = 0;
            this.uiSegmentedButtons.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.uiSegmentedButtons.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiSegmentedButtons.ImageTransparentColor = System.Drawing.Color.White;
            this.uiSegmentedButtons.IsFocusable = false;
            this.uiSegmentedButtons.Items.Add(this.uiBarItemStorageCard);
            this.uiSegmentedButtons.Items.Add(this.uiBarItemHardDisk);
            this.uiSegmentedButtons.Items.Add(this.uiBarItemHardDisk1);
            this.uiSegmentedButtons.Items.Add(this.uiBarItemHardDisk2);
            this.uiSegmentedButtons.ItemTemplate.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            this.uiSegmentedButtons.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 0, 0, 0, 96, 404);
            this.uiSegmentedButtons.Name = "uiSegmentedButtons";
            this.uiSegmentedButtons.Orientation = Orientation.Vertical;
            this.uiSegmentedButtons.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            this.uiSegmentedButtons.TextImageRelation = TextImageRelation.Overlay;
            this.uiSegmentedButtons.ItemCheckChanged += new Resco.UIElements.UIBaseButtonBar.UIBarItemEventHandler(this.uiSegmentedButtons_ItemCheckChanged);
            // 
            // uiBarItemStorageCard
            // 
            this.uiBarItemStorageCard.Image = (System.Drawing.Image)resources.GetObject("uiBarItemStorageCard.Image");
            this.uiBarItemStorageCard.ImageTransparentColor = System.Drawing.Color.White;
            this.uiBarItemStorageCard.Text = "Storage Card";
            // 
            // uiBarItemHardDisk
            // 
            this.uiBarItemHardDisk.Image = (System.Drawing.Image)resources.GetObject("uiBarItemHardDisk.Image");
            this.uiBarItemHardDisk.ImageTransparentColor = System.Drawing.Color.White;
            this.uiBarItemHardDisk.Text = "Hard Disk";
            // 
            // uiBarItemHardDisk1
            // 
            this.uiBarItemHardDisk1.Image = (System.Drawing.Image)resources.GetObject("uiBarItemHardDisk1.Image");
            this.uiBarItemHardDisk1.ImageTransparentColor = System.Drawing.Color.White;
            this.uiBarItemHardDisk1.Text = "Hard Disk1";
            // 
            // uiBarItemHardDisk2
            // 
            this.uiBarItemHardDisk2.Image = (System.Drawing.Image)resources.GetObject("uiBarItemHardDisk2.Image");
            this.uiBarItemHardDisk2.ImageTransparentColor = System.Drawing.Color.White;
            this.uiBarItemHardDisk2.Text = "Hard Disk2";
            // 
            // uiButtonRefresh
            // 
            this.uiButtonRefresh.AutoColors = true;
            this.uiButtonRefresh.BorderThickness = 0;
            this.uiButtonRefresh.DisabledBackground.BorderThickness = 0;
            this.uiButtonRefresh.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.uiButtonRefresh.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiButtonRefresh.Image = (System.Drawing.Image)resources.GetObject("uiButtonRefresh.Image");
            this.uiButtonRefresh.ImageTransparentColor = System.Drawing.Color.White;
            this.uiButtonRefresh.IsFocusable = false;
            this.uiButtonRefresh.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Top, 0, 0, 0, 0, 96, 100);
            this.uiButtonRefresh.Name = "uiButtonRefresh";
            this.uiButtonRefresh.RoundedCornerRadius = 10;
            this.uiButtonRefresh.TabIndex = 1;
            this.uiButtonRefresh.Text = "Refresh";
            this.uiButtonRefresh.TextImageRelation = TextImageRelation.ImageAboveText;
            this.uiButtonRefresh.Click += new UIMouseEventHandler(this.uiButtonRefresh_Click);
            // 
            // UIFolderList
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Children.Add(this.uiButtonRefresh);
            this.Children.Add(this.uiPanelStorage);
            this.Padding = new Thickness(3);
            this.RoundedCornerRadius = 10;
            this.Size = new System.Drawing.Size(102, 516);
            this.ResumeLayout();
        }
    }
}
