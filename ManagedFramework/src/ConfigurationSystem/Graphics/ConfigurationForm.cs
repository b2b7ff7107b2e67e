/*
 * Shows a maximized, borderless configuration screen that has four category pages in a tab control
 * and a toolbar on the right with Add, Del, Save and Cancel buttons. The constructor builds the
 * controls, puts localizable images on the tabs and buttons, initializes the first page and gives
 * every page the same AdvKeyboard instance. Selecting a tab initializes that page. Add and Del go
 * to the selected page, while Save and Cancel go to ConfigurationManager.Instance. Pages report
 * which edits are allowed through ComponentEditEnabled, which turns the Add and Del buttons on or
 * off. Cancel detaches every handler before it closes the form.
 */
namespace ManagedFramework.ConfigurationSystem.Graphics {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using AdvUIControls;
    using Resco.Controls.CommonControls;
    using ManagedFramework.Windows.Forms;
    using RM = ManagedFramework.Windows.Forms.Utility;
    using Utility = ManagedFramework.Windows.Forms.Utility;
    using ManagedFramework.ConfigurationSystem;

    /// <summary>
    /// The form keeps no configuration data of its own. Add and Del work through the selected page,
    /// and saving, rolling back and the modified check all go through
    /// ConfigurationManager.Instance.
    /// </summary>
    public class ConfigurationForm : Form {
        /// <summary>
        /// Built in the constructor with this form as its argument, after InitializeComponent has
        /// created the pages, so it stays null until that point.
        /// </summary>
        private AdvKeyboard pKey;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its SelectedIndex is the item position that toolbarControl_ItemEntered switches on.
        /// After a click that completes without an exception, it is set back to -1.
        /// </summary>
        private ManagedFramework.Windows.Forms.AdvToolbar pToolbar;
        /// <summary>
        /// Fills the space left of the 50-pixel-wide toolbar. Its SelectedIndex decides which page
        /// GetTab returns, and changing it raises tabCategory_SelectedIndexChanged.
        /// </summary>
        private ManagedFramework.Windows.Forms.AdvTabControl pTabControl;
        /// <summary>
        /// Each of the four TabPage fields holds exactly one category page, docked to fill it.
        /// </summary>
        private Resco.Controls.CommonControls.TabPage pTabSystem;
        private Resco.Controls.CommonControls.TabPage pTabHardware;
        private Resco.Controls.CommonControls.TabPage pTabDevice;
        private Resco.Controls.CommonControls.TabPage pTabBadge;
        private Resco.Controls.CommonControls.ToolbarItem pToolEsc;
        private Resco.Controls.CommonControls.ToolbarItem pToolAdd;
        private Resco.Controls.CommonControls.ToolbarItem pToolDel;
        private Resco.Controls.CommonControls.ToolbarItem pToolSave;
        /// <summary>
        /// Added to the toolbar last, with Idle behaviour and no image of its own.
        /// </summary>
        private Resco.Controls.CommonControls.ToolbarItem pToolSeparator;
        /// <summary>
        /// The four pages are set up the same way in InitializeComponent except for their Category
        /// strings: System, Hardware, Device and Badge.
        /// </summary>
        private ConfigurationCategoryTabPage pCatSystem;
        private ConfigurationCategoryTabPage pCatHardware;
        private ConfigurationCategoryTabPage pCatDevice;
        private ConfigurationCategoryTabPage pCatBadge;

        /// <summary>
        /// The steps must stay in this order, because images, selection, keyboard and transparency
        /// can only be set after InitializeComponent has created the controls.
        /// </summary>
        public ConfigurationForm() {
            /* Init components. */
            InitializeComponent();

            /* Init all Tab Pages. */
            this.initTabPage();

            /* Init Toolbar items. */
            this.initToolbar();

            /* Select first Tab Page. */
            this.pTabControl.SelectedIndex = 0;
            // Setting SelectedIndex to 0 here may raise no SelectedIndexChanged, because the
            // designer already set 0. The first page is therefore initialised directly.
            this.pCatSystem.InitPage();

            /* Init keyboard. */
            this.pKey = new AdvKeyboard(this);
            // A single keyboard instance is shared by all four pages.
            this.pCatBadge.Keyboard = this.pKey;
            this.pCatDevice.Keyboard = this.pKey;
            this.pCatHardware.Keyboard = this.pKey;
            this.pCatSystem.Keyboard = this.pKey;

            /* Set AutoTransparent for toolbar items. */
            this.pToolAdd.AutoTransparent = true;
            this.pToolDel.AutoTransparent = true;
            this.pToolEsc.AutoTransparent = true;
            this.pToolSave.AutoTransparent = true;
        }

        /** 
         * <summary>Inits images for all TabPage's.</summary>
         */
        private void initTabPage() {
            this.pTabBadge.TabItem.AutoTransparent = true;
            this.pTabDevice.TabItem.AutoTransparent = true;
            this.pTabHardware.TabItem.AutoTransparent = true;
            this.pTabSystem.TabItem.AutoTransparent = true;
            // These localisable images replace the resource images the designer assigned to the
            // tab items.
            this.pTabSystem.TabItem.ImageDefault = (Bitmap)Utility.Instance.GetLocalizableImage("ManagedFramework.CFG_DD1050");
            this.pTabHardware.TabItem.ImageDefault = (Bitmap)Utility.Instance.GetLocalizableImage("ManagedFramework.CFG_HW");
            this.pTabDevice.TabItem.ImageDefault = (Bitmap)Utility.Instance.GetLocalizableImage("ManagedFramework.CFG_Print");
            this.pTabBadge.TabItem.ImageDefault = (Bitmap)Utility.Instance.GetLocalizableImage("ManagedFramework.CFG_Badge");
        }

        /** 
         * <summary>Gets TabPage for the currently selected tab.</summary>
         * <param name="index">Tab index.</param>
         * <returns>Tab page for the currently selected tab.</returns>
         */
        private ConfigurationCategoryTabPage GetTab(int index) {
            // The case labels depend on PageTabType matching the order the tabs are added in
            // InitializeComponent: System, Hardware, Device, Badge. Reordering either one changes
            // which page is returned.
            switch (this.pTabControl.SelectedIndex) {
                case (int) PageTabType.System: {
                    return this.pCatSystem;
                }
                case (int) PageTabType.Hardware: {
                    return this.pCatHardware;
                }
                // The Device page is matched by the Drivers value and the Badge page by the Badges
                // value.
                case (int) PageTabType.Drivers: {
                    return this.pCatDevice;
                }
                case (int) PageTabType.Badges: {
                    return this.pCatBadge;
                }
                // Reached when nothing is selected or the index matches none of the four page
                // values. The tab-change handler checks for this null.
                default: {
                    return null;
                }
            }
        }

        /** 
         * <summary>"Selected index changed" event handler for a tab.</summary>
         * <param name="sender">Event sender.</param>
         * <param name="e">Event arguments.</param>
         */
        private void tabCategory_SelectedIndexChanged(object sender, EventArgs e) {
            // This runs on every selection change, so a page's InitPage is called each time the
            // page is selected again, not only the first time.
            ConfigurationCategoryTabPage tab = GetTab(pTabControl.SelectedIndex);
            // GetTab yields null for an index outside the four page types, and then no page is
            // initialised.
            if (tab != null) {
                // The System page first gets InitPage from the constructor. The other pages get
                // their first call here.
                tab.InitPage();
            }
        }

        /** 
         * <summary>Add/Del edit enabled handler for every tab page.</summary>
         * <param name="addEnabled">Add enabled.</param>
         * <param name="delEnabled">Del enabled.</param>
         */
        private void TabPage1_ComponentEditEnabled(bool addEnabled, bool delEnabled) {
            // All four pages raise into this one handler. The page that fires last decides the
            // Add/Del state. Both buttons start disabled in the designer until a page enables
            // them.
            this.pToolAdd.Enabled = addEnabled;
            this.pToolDel.Enabled = delEnabled;
            // The toolbar is redrawn right away so the new enabled state shows without waiting for
            // another repaint.
            this.pToolbar.Refresh();
        }

        /** 
         * <summary>Inits toolbar icons.</summary>
         */
        private void initToolbar() {
            this.pToolAdd.AutoTransparent = true;
            this.pToolDel.AutoTransparent = true;
            this.pToolEsc.AutoTransparent = true;
            this.pToolSave.AutoTransparent = true;
            // These localisable images replace the designer resource images on the toolbar
            // buttons.
            this.pToolAdd.ImageDefault = (Bitmap)Utility.Instance.GetLocalizableImage("ManagedFramework.Plus");
            this.pToolDel.ImageDefault = (Bitmap)Utility.Instance.GetLocalizableImage("ManagedFramework.Minus");
            this.pToolSave.ImageDefault = (Bitmap)Utility.Instance.GetLocalizableImage("ManagedFramework.Save");
            this.pToolEsc.ImageDefault = (Bitmap)Utility.Instance.GetLocalizableImage("ManagedFramework.Cancel");
        }

        /** 
         * <summary>Toolbar "Item entered" event handler.</summary>
         * <param name="sender">Event sender.</param>
         * <param name="e">Event arguments.</param>
         */
        private void toolbarControl_ItemEntered(object sender, EventArgs e) {
            // The action is chosen from pToolbar.SelectedIndex alone; sender and e are not read.
            try {
                // The case labels depend on ToolbarButtonType matching the order the items are
                // added to the toolbar: Add, Del, Save, Esc, then the separator.
                switch (this.pToolbar.SelectedIndex) {
                    case (int) ToolbarButtonType.Add: {
                        // Add and Del act on whichever page the tab control has selected when the
                        // button is clicked.
                        Cursor.Current = Cursors.WaitCursor;
                        this.GetTab(this.pTabControl.SelectedIndex).AddInstance();
                        break;
                    }
                    case (int) ToolbarButtonType.Del: {
                        Cursor.Current = Cursors.WaitCursor;
                        this.GetTab(this.pTabControl.SelectedIndex).DeleteInstance();
                        break;
                    }
                    case (int) ToolbarButtonType.Save: {
                        Cursor.Current = Cursors.WaitCursor;
                        // Save keeps the form open. Only Cancel closes it.
                        ConfigurationManager.Instance.SaveLocalConfiguration();
                        break;
                    }
                    case (int) ToolbarButtonType.Cancel: {
                        // The question is asked only when there are unsaved changes. Otherwise the
                        // form closes without saving or rolling back. Either answer ends in Close.
                        if (ConfigurationManager.Instance.IsLocalConfigurationModified) {
                            // The prompt text comes from the localizable strings. Yes saves, and
                            // any other result of the dialog rolls the changes back.
                            if (global::AdvUIControls.Messagebox.YesNoMessage.ShowDialog(Utility.Instance.GetLocalizableText("ManagedFramework.msg_SaveConfig")) == DialogResult.Yes) {
                                Cursor.Current = Cursors.WaitCursor;
                                ConfigurationManager.Instance.SaveLocalConfiguration();
                            } else {
                                Cursor.Current = Cursors.WaitCursor;
                                ConfigurationManager.Instance.RollbackLocalConfiguration();
                            }
                        }

                        // The handlers are detached before Close, so tab changes and edit-enabled
                        // events from the pages no longer reach this form while it shuts down.
                        this.EventUnsubscribe();
                        // Close runs after EventUnsubscribe, so the pages are reset and the
                        // handlers removed while the form and its controls still exist.
                        this.Close();
                        break;
                    }
                    // AddToScale, Exchange and Clear take no action here. They still fall through
                    // to the selection reset.
                    case (int) ToolbarButtonType.AddToScale: {
                        break;
                    }
                    case (int) ToolbarButtonType.Exchange: {
                        break;
                    }
                    case (int) ToolbarButtonType.Clear: {
                        break;
                    }
                }
                // This clears the toolbar selection after every handled or ignored button. It is
                // skipped when an action throws, since control then jumps to the catch block.
                this.pToolbar.SelectedIndex = -1;
            } catch (System.Exception ex) {
                // Any exception from an action is logged and swallowed, so the form stays open.
                // The finally block still restores the cursor that an action set to wait.
                Log.LogFile.ReportError(ex);
            } finally {
                // This runs after a successful action, after a caught exception and for buttons
                // that never set the wait cursor, so the cursor is back to Default whenever the
                // handler returns.
                Cursor.Current = Cursors.Default;
            }
        }

        /** 
         * <summary>Disposes form.</summary>
         * <param name="disposing">Determines is a managed resourced for disposed.</param>
         */
        protected override void Dispose(bool disposing) {
            // The category pages, tabs and toolbar items are disposed one by one before the
            // designer container and the base form.
            this.pCatSystem.Dispose();
            this.pCatHardware.Dispose();
            this.pCatDevice.Dispose();
            this.pCatBadge.Dispose();

            // The toolbar and tab control are disposed before the tabs and items they hold, and
            // each tab and item also gets its own Dispose call.
            this.pToolbar.Dispose();
            this.pTabControl.Dispose();
            this.pTabSystem.Dispose();
            this.pTabHardware.Dispose();
            this.pTabDevice.Dispose();
            this.pTabBadge.Dispose();

            this.pToolEsc.Dispose();
            this.pToolAdd.Dispose();
            this.pToolDel.Dispose();
            this.pToolSave.Dispose();
            this.pToolSeparator.Dispose();

            // The components container is disposed only when disposing is true, while the pages,
            // tabs and toolbar items above are disposed in both cases.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /** 
         * <summary>Unsubscribes event handlers.</summary>
         */
        private void EventUnsubscribe() {
            // Each page drops its own event subscriptions before the form detaches its handlers
            // from the toolbar, tab control and pages.
            this.pCatSystem.ResetEvents();
            this.pCatHardware.ResetEvents();
            this.pCatDevice.ResetEvents();
            this.pCatBadge.ResetEvents();

            // Each removal creates a new delegate for the same method on this form. Delegate
            // removal matches by target and method, so it detaches the handler that
            // InitializeComponent added.
            this.pToolbar.ItemEntered -=  new EventHandler(this.toolbarControl_ItemEntered);
            this.pTabControl.SelectedIndexChanged -= new EventHandler(this.tabCategory_SelectedIndexChanged);

            // All four pages share TabPage1_ComponentEditEnabled, so each page needs its own
            // removal for the Add/Del state to stop changing.
            this.pCatSystem.ComponentEditEnabled -= new ConfigurationCategoryTabPage.ComponentEditEnabledHandler(this.TabPage1_ComponentEditEnabled);
            this.pCatHardware.ComponentEditEnabled -= new ConfigurationCategoryTabPage.ComponentEditEnabledHandler(this.TabPage1_ComponentEditEnabled);
            this.pCatDevice.ComponentEditEnabled -= new ConfigurationCategoryTabPage.ComponentEditEnabledHandler(this.TabPage1_ComponentEditEnabled);
            this.pCatBadge.ComponentEditEnabled -= new ConfigurationCategoryTabPage.ComponentEditEnabledHandler(this.TabPage1_ComponentEditEnabled);
        }

        /** 
         * <summary>Method required for Designer support.</summary>
         */
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigurationForm));
            this.pToolbar = new ManagedFramework.Windows.Forms.AdvToolbar();
            this.pToolAdd = new Resco.Controls.CommonControls.ToolbarItem();
            this.pToolDel = new Resco.Controls.CommonControls.ToolbarItem();
            this.pToolSave = new Resco.Controls.CommonControls.ToolbarItem();
            this.pToolEsc = new Resco.Controls.CommonControls.ToolbarItem();
            this.pToolSeparator = new Resco.Controls.CommonControls.ToolbarItem();
            this.pTabControl = new ManagedFramework.Windows.Forms.AdvTabControl();
            this.pTabSystem = new Resco.Controls.CommonControls.TabPage();
            this.pCatSystem = new ManagedFramework.ConfigurationSystem.Graphics.ConfigurationCategoryTabPage();
            this.pTabHardware = new Resco.Controls.CommonControls.TabPage();
            this.pCatHardware = new ManagedFramework.ConfigurationSystem.Graphics.ConfigurationCategoryTabPage();
            this.pTabDevice = new Resco.Controls.CommonControls.TabPage();
            this.pCatDevice = new ManagedFramework.ConfigurationSystem.Graphics.ConfigurationCategoryTabPage();
            this.pTabBadge = new Resco.Controls.CommonControls.TabPage();
            this.pCatBadge = new ManagedFramework.ConfigurationSystem.Graphics.ConfigurationCategoryTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.pTabControl)).BeginInit();
            this.pTabSystem.SuspendLayout();
            this.pTabHardware.SuspendLayout();
            this.pTabDevice.SuspendLayout();
            this.pTabBadge.SuspendLayout();
            this.SuspendLayout();
            // 
            // pToolbar
            // 
            this.pToolbar.BackColor = System.Drawing.Color.Silver;
            this.pToolbar.Dock = System.Windows.Forms.DockStyle.Right;
            this.pToolbar.DockType = Resco.Controls.CommonControls.ToolbarDockType.Right;
            this.pToolbar.Items.Add(this.pToolAdd);
            this.pToolbar.Items.Add(this.pToolDel);
            this.pToolbar.Items.Add(this.pToolSave);
            this.pToolbar.Items.Add(this.pToolEsc);
            this.pToolbar.Items.Add(this.pToolSeparator);
            this.pToolbar.ItemsAlignment = Resco.Controls.CommonControls.Alignment.MiddleCenter;
            this.pToolbar.Location = new System.Drawing.Point(590, 0);
            this.pToolbar.Name = "pToolbar";
            this.pToolbar.Size = new System.Drawing.Size(50, 480);
            this.pToolbar.TabIndex = 0;
            this.pToolbar.ItemEntered += new System.EventHandler(this.toolbarControl_ItemEntered);
            // 
            // pToolAdd
            // 
            this.pToolAdd.BackColor = System.Drawing.Color.Silver;
            this.pToolAdd.CustomSize = new System.Drawing.Size(48, 48);
            this.pToolAdd.Enabled = false;
            this.pToolAdd.FocusedColor = System.Drawing.Color.White;
            this.pToolAdd.FocusedFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.pToolAdd.FocusedForeColor = System.Drawing.SystemColors.MenuText;
            this.pToolAdd.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.pToolAdd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pToolAdd.ImageDefault = ((System.Drawing.Bitmap)(resources.GetObject("pToolAdd.ImageDefault")));
            this.pToolAdd.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Small;
            this.pToolAdd.Name = "pToolAdd";
            // 
            // pToolDel
            // 
            this.pToolDel.BackColor = System.Drawing.Color.Silver;
            this.pToolDel.CustomSize = new System.Drawing.Size(48, 48);
            this.pToolDel.Enabled = false;
            this.pToolDel.FocusedColor = System.Drawing.Color.White;
            this.pToolDel.FocusedFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.pToolDel.FocusedForeColor = System.Drawing.SystemColors.MenuText;
            this.pToolDel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.pToolDel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pToolDel.ImageDefault = ((System.Drawing.Bitmap)(resources.GetObject("pToolDel.ImageDefault")));
            this.pToolDel.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Small;
            this.pToolDel.Name = "pToolDel";
            // 
            // pToolSave
            // 
            this.pToolSave.BackColor = System.Drawing.Color.Silver;
            this.pToolSave.CustomSize = new System.Drawing.Size(48, 48);
            this.pToolSave.FocusedColor = System.Drawing.Color.White;
            this.pToolSave.FocusedFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.pToolSave.FocusedForeColor = System.Drawing.SystemColors.MenuText;
            this.pToolSave.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.pToolSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pToolSave.ImageDefault = ((System.Drawing.Bitmap)(resources.GetObject("pToolSave.ImageDefault")));
            this.pToolSave.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Small;
            this.pToolSave.Name = "pToolSave";
            // 
            // pToolEsc
            // 
            this.pToolEsc.BackColor = System.Drawing.Color.Silver;
            this.pToolEsc.CustomSize = new System.Drawing.Size(48, 48);
            this.pToolEsc.FocusedColor = System.Drawing.Color.White;
            this.pToolEsc.FocusedFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.pToolEsc.FocusedForeColor = System.Drawing.SystemColors.MenuText;
            this.pToolEsc.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.pToolEsc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pToolEsc.ImageDefault = ((System.Drawing.Bitmap)(resources.GetObject("pToolEsc.ImageDefault")));
            this.pToolEsc.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Small;
            this.pToolEsc.Name = "pToolEsc";
            // 
            // pToolSeparator
            // 
            this.pToolSeparator.BackColor = System.Drawing.Color.Silver;
            this.pToolSeparator.CustomSize = new System.Drawing.Size(48, 48);
            this.pToolSeparator.FocusedColor = System.Drawing.Color.White;
            this.pToolSeparator.FocusedFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.pToolSeparator.FocusedForeColor = System.Drawing.SystemColors.MenuText;
            this.pToolSeparator.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.pToolSeparator.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pToolSeparator.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Small;
            this.pToolSeparator.Name = "pToolSeparator";
            this.pToolSeparator.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.Idle;
            // 
            // pTabControl
            // 
            this.pTabControl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTabControl.Location = new System.Drawing.Point(0, 0);
            this.pTabControl.Name = "pTabControl";
            this.pTabControl.SelectedIndex = 0;
            this.pTabControl.Size = new System.Drawing.Size(590, 480);
            this.pTabControl.TabIndex = 1;
            this.pTabControl.TabPages.Add(this.pTabSystem);
            this.pTabControl.TabPages.Add(this.pTabHardware);
            this.pTabControl.TabPages.Add(this.pTabDevice);
            this.pTabControl.TabPages.Add(this.pTabBadge);
            this.pTabControl.ToolbarSize = new System.Drawing.Size(590, 50);
            this.pTabControl.SelectedIndexChanged += new System.EventHandler(this.tabCategory_SelectedIndexChanged);
            // 
            // pTabSystem
            // 
            this.pTabSystem.Controls.Add(this.pCatSystem);
            this.pTabSystem.Location = new System.Drawing.Point(0, 0);
            this.pTabSystem.Name = "pTabSystem";
            this.pTabSystem.Size = new System.Drawing.Size(590, 430);
            this.pTabSystem.TabItem.BackColor = System.Drawing.SystemColors.Menu;
            this.pTabSystem.TabItem.CustomSize = new System.Drawing.Size(48, 48);
            this.pTabSystem.TabItem.FocusedColor = System.Drawing.SystemColors.Control;
            this.pTabSystem.TabItem.FocusedFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.pTabSystem.TabItem.FocusedForeColor = System.Drawing.SystemColors.ControlText;
            this.pTabSystem.TabItem.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.pTabSystem.TabItem.ForeColor = System.Drawing.SystemColors.MenuText;
            this.pTabSystem.TabItem.ImageDefault = ((System.Drawing.Bitmap)(resources.GetObject("resource.ImageDefault")));
            this.pTabSystem.TabItem.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Small;
            this.pTabSystem.TabItem.Name = "pCatScale";
            // 
            // pCatSystem
            // 
            this.pCatSystem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pCatSystem.Category = "System";
            this.pCatSystem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pCatSystem.ForeColor = System.Drawing.SystemColors.Desktop;
            this.pCatSystem.Location = new System.Drawing.Point(0, 0);
            this.pCatSystem.Name = "pCatSystem";
            this.pCatSystem.Size = new System.Drawing.Size(590, 430);
            this.pCatSystem.TabIndex = 0;
            this.pCatSystem.ComponentEditEnabled += new ManagedFramework.ConfigurationSystem.Graphics.ConfigurationCategoryTabPage.ComponentEditEnabledHandler(this.TabPage1_ComponentEditEnabled);
            // 
            // pTabHardware
            // 
            this.pTabHardware.Controls.Add(this.pCatHardware);
            this.pTabHardware.Location = new System.Drawing.Point(0, 0);
            this.pTabHardware.Name = "pTabHardware";
            this.pTabHardware.Size = new System.Drawing.Size(590, 430);
            this.pTabHardware.TabItem.BackColor = System.Drawing.SystemColors.Menu;
            this.pTabHardware.TabItem.CustomSize = new System.Drawing.Size(48, 48);
            this.pTabHardware.TabItem.FocusedColor = System.Drawing.SystemColors.Control;
            this.pTabHardware.TabItem.FocusedFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.pTabHardware.TabItem.FocusedForeColor = System.Drawing.SystemColors.ControlText;
            this.pTabHardware.TabItem.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.pTabHardware.TabItem.ForeColor = System.Drawing.SystemColors.MenuText;
            this.pTabHardware.TabItem.ImageDefault = ((System.Drawing.Bitmap)(resources.GetObject("resource.ImageDefault1")));
            this.pTabHardware.TabItem.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Small;
            this.pTabHardware.TabItem.Name = "pTabHardware";
            // 
            // pCatHardware
            // 
            this.pCatHardware.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pCatHardware.Category = "Hardware";
            this.pCatHardware.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pCatHardware.ForeColor = System.Drawing.SystemColors.Desktop;
            this.pCatHardware.Location = new System.Drawing.Point(0, 0);
            this.pCatHardware.Name = "pCatHardware";
            this.pCatHardware.Size = new System.Drawing.Size(590, 430);
            this.pCatHardware.TabIndex = 0;
            this.pCatHardware.ComponentEditEnabled += new ManagedFramework.ConfigurationSystem.Graphics.ConfigurationCategoryTabPage.ComponentEditEnabledHandler(this.TabPage1_ComponentEditEnabled);
            // 
            // pTabDevice
            // 
            this.pTabDevice.Controls.Add(this.pCatDevice);
            this.pTabDevice.Location = new System.Drawing.Point(0, 0);
            this.pTabDevice.Name = "pTabDevice";
            this.pTabDevice.Size = new System.Drawing.Size(590, 430);
            this.pTabDevice.TabItem.BackColor = System.Drawing.SystemColors.Menu;
            this.pTabDevice.TabItem.CustomSize = new System.Drawing.Size(48, 48);
            this.pTabDevice.TabItem.FocusedColor = System.Drawing.SystemColors.Control;
            this.pTabDevice.TabItem.FocusedFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.pTabDevice.TabItem.FocusedForeColor = System.Drawing.SystemColors.ControlText;
            this.pTabDevice.TabItem.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.pTabDevice.TabItem.ForeColor = System.Drawing.SystemColors.MenuText;
            this.pTabDevice.TabItem.ImageDefault = ((System.Drawing.Bitmap)(resources.GetObject("resource.ImageDefault2")));
            this.pTabDevice.TabItem.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Small;
            this.pTabDevice.TabItem.Name = "pTabOutput";
            // 
            // pCatDevice
            // 
            this.pCatDevice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pCatDevice.Category = "Device";
            this.pCatDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pCatDevice.ForeColor = System.Drawing.SystemColors.Desktop;
            this.pCatDevice.Location = new System.Drawing.Point(0, 0);
            this.pCatDevice.Name = "pCatDevice";
            this.pCatDevice.Size = new System.Drawing.Size(590, 430);
            this.pCatDevice.TabIndex = 0;
            this.pCatDevice.ComponentEditEnabled += new ManagedFramework.ConfigurationSystem.Graphics.ConfigurationCategoryTabPage.ComponentEditEnabledHandler(this.TabPage1_ComponentEditEnabled);
            // 
            // pTabBadge
            // 
            this.pTabBadge.Controls.Add(this.pCatBadge);
            this.pTabBadge.Location = new System.Drawing.Point(0, 0);
            this.pTabBadge.Name = "pTabBadge";
            this.pTabBadge.Size = new System.Drawing.Size(590, 430);
            this.pTabBadge.TabItem.BackColor = System.Drawing.SystemColors.Menu;
            this.pTabBadge.TabItem.CustomSize = new System.Drawing.Size(48, 48);
            this.pTabBadge.TabItem.FocusedColor = System.Drawing.SystemColors.Control;
            this.pTabBadge.TabItem.FocusedFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.pTabBadge.TabItem.FocusedForeColor = System.Drawing.SystemColors.ControlText;
            this.pTabBadge.TabItem.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.pTabBadge.TabItem.ForeColor = System.Drawing.SystemColors.MenuText;
            this.pTabBadge.TabItem.ImageDefault = ((System.Drawing.Bitmap)(resources.GetObject("resource.ImageDefault3")));
            this.pTabBadge.TabItem.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Small;
            this.pTabBadge.TabItem.Name = "pTabBadge";
            // 
            // pCatBadge
            // 
            this.pCatBadge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pCatBadge.Category = "Badge";
            this.pCatBadge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pCatBadge.ForeColor = System.Drawing.SystemColors.Desktop;
            this.pCatBadge.Location = new System.Drawing.Point(0, 0);
            this.pCatBadge.Name = "pCatBadge";
            this.pCatBadge.Size = new System.Drawing.Size(590, 430);
            this.pCatBadge.TabIndex = 0;
            this.pCatBadge.ComponentEditEnabled += new ManagedFramework.ConfigurationSystem.Graphics.ConfigurationCategoryTabPage.ComponentEditEnabledHandler(this.TabPage1_ComponentEditEnabled);
            // 
            // ConfigurationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.pTabControl);
            this.Controls.Add(this.pToolbar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ConfigurationForm";
            this.Text = "ConfigurationForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.pTabControl)).EndInit();
            this.pTabSystem.ResumeLayout(false);
            this.pTabHardware.ResumeLayout(false);
            this.pTabDevice.ResumeLayout(false);
            this.pTabBadge.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
