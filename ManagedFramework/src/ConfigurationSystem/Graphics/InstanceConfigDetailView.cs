using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Resco.Controls.DetailView;

using ManagedFramework.Configuration;
using ManagedFramework.Sys;
using ManagedFramework.Utility;
using ManagedFramework.Windows.Forms;

using Item = Resco.Controls.DetailView.Item;

namespace ManagedFramework.ConfigurationSystem.Graphics
{
    /// <summary>
    /// Full graphical representation of a configuration component
    /// </summary>
    public class InstanceConfigDetailView : UserControl
    {
        /// <summary>
        /// Keyed by column name. A duplicate name makes Add throw during loading.
        /// </summary>
        private Dictionary<string, CbDataColumn> pColums = new Dictionary<string, CbDataColumn>();
        private Dictionary<string, List<Item>> pCategories = new Dictionary<string, List<Item>>();
        private Dictionary<string,ItemPageBreak> pCategoryPages = new Dictionary<string,ItemPageBreak>();
        /// <summary>
        /// Page size used when no column declares a category.
        /// </summary>
        private const int MAX_ITEM = 8;

        #region Designer and Dispose
        private IContainer components = null;
        public AdvDetailView InstanceView;
        private Item pInstanceItem;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (pInstanceItem != null)
            {
                pInstanceItem.Dispose();
                pInstanceItem = null;
            }
            if (InstanceView != null)
            {
                InstanceView.ItemLinkClick -= new Resco.Controls.DetailView.ItemEventHandler(InstanceView_ItemLinkClick);
                InstanceView.Items.Clear();
                InstanceView.DataSource = null;
                InstanceView.Dispose();
            }
            pCategories.Clear();
            pCategoryPages.Clear();
            pColums.Clear();
            pCategories = null;
            pCategoryPages = null;
            pColums = null;
            InstanceView = null;
            pCategories = null;
            pCategoryPages = null;
            pColums = null;

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.InstanceView = new ManagedFramework.Windows.Forms.AdvDetailView();
            this.SuspendLayout();
            // 
            // InstanceView
            // 
            this.InstanceView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InstanceView.LabelLocalizableText = null;
            this.InstanceView.Location = new System.Drawing.Point(0, 0);
            this.InstanceView.Name = "InstanceView";
            this.InstanceView.PagingStyle = Resco.Controls.DetailView.RescoPageStyle.Fast;
            this.InstanceView.ScrollbarWidth = 30;
            this.InstanceView.Size = new System.Drawing.Size(150, 150);
            this.InstanceView.TabIndex = 0;
            this.InstanceView.VirtualKeyboard = null;
            // 
            // InstanceConfigDetailView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.InstanceView);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Name = "InstanceConfigDetailView";
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The configuration table used as datasource
        /// </summary>
        public ConfigTable ConfigTable
        {
            get
            {
                if (this.BindingSource != null)
                {
                    return (ConfigTable)this.BindingSource.DataSource;
                }
                return null;
            }
        }

        /// <summary>
        /// The binding source for the detailview
        /// </summary>
        public BindingSource BindingSource
        {
            get
            {
                if (InstanceView != null && InstanceView.DataSource != null)
                {
                    return (BindingSource)InstanceView.DataSource;
                }
                return null;
            }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public InstanceConfigDetailView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor used within the configuration environment
        /// </summary>
        /// <param name="table">The configuration table used for binding against the detailview</param>
        /// <param name="resource">The resource ID of the detailview</param>
        /// <pcl/>
        public InstanceConfigDetailView(ConfigTable table, string resource)
        {
            InitializeComponent();
            LoadDetailView(table, resource);
        }

        protected ItemPageBreak GetPage(string name)
        {
            if (pCategoryPages.ContainsKey(name))
            {
                return pCategoryPages[name];
            }
            return null;
        }
        /// <summary>
        /// Loads the detailview with all the fields from the configuration table
        /// </summary>
        /// <param name="table">The table containing all necessary metadata information</param>
        /// <param name="resource">The resource ID to be used for the detailfields</param>
        /// <pcl/>
        /// 
        protected virtual void LoadDetailView(ConfigTable table, string resource)
        {
            // store all column elements

            for (int i = 0; i < table.Columns.Count; i++)
            {
                if (table.Columns[i] is CbDataColumn)
                {
                    CbDataColumn column = table.Columns[i] as CbDataColumn;
                    // Hidden and reserved columns get no item at all. Advanced columns get an
                    // invisible one.
                    if (column.DisplayLevel != DisplayLevelEnum.HIDDEN
                        && column.DisplayLevel != DisplayLevelEnum.RESERVED)
                    {
                        // create the detailview items

                        Item item = ManagedFramework.Windows.Forms.Item.CreateItem(column.Type, table, column.ColumnName);



                        if (column.AccessLevel == AccessLevelEnum.READONLY)
                        {
                            item.Enabled = false;
                        }
                        if (column.AccessLevel == AccessLevelEnum.ADVANCED)
                        {
                            item.Visible = false;
                        }
                        // The visible Instance item is repeated at the top of every category page.
                        if (item.Name == "Instance" && item.Visible)
                        {
                            ManagedFramework.Windows.Forms.Item.FormatHeader(item as ItemTextBox);
                            pInstanceItem = item;
                        }
                        pColums.Add(column.ColumnName, column);
                        EnableItem(column, item);

                        // Put items into category storage
                        if (!string.IsNullOrEmpty(column.Category))
                        {
                            if (!pCategories.ContainsKey(column.Category))
                            {
                                pCategories.Add(column.Category, new List<Item>());
                            }
                            pCategories[column.Category].Add(item);
                        }
                        else
                        {
                            // Columns without a category go to the empty-string key, which becomes
                            // a page with a hidden header.
                            if (!pCategories.ContainsKey(String.Empty))
                            {
                                pCategories.Add(String.Empty, new List<Item>());
                            }
                            pCategories[String.Empty].Add(item);
                        }
                    }
                }
            }
            // if all items have no category ==> count items and setup divide into pages if there are more than MAX_ITEMS items
            if (pCategories.Keys.Count > 1 || (pCategories.Keys.Count == 1 && !pCategories.ContainsKey(String.Empty))) // are there items with a defined category
            {
                // Setup paging
                this.InstanceView.PagingStyle = RescoPageStyle.Standard;
                this.InstanceView.PagesLocation = RescoPagesLocation.Top;

                // Create Items with PageBreakItems to seperate items per category
                foreach (String key in pCategories.Keys)
                {
                    if (pInstanceItem != null)
                    {
                        // The same item object is added once per category.
                        this.InstanceView.Add(pInstanceItem);
                    }
                    foreach (Item i in pCategories[key])
                    {
                        this.InstanceView.Add(i);
                    }

                    // Create PageBreakItem with text according to category
                    ItemPageBreak pageBreak = new ItemPageBreak();
                    // Looks up the resource "RESOURCE::<resource>.<category without spaces>". If
                    // there is no translation, the raw category name is used.
                    string catTranslated = (string)RetrieveResource.Instance.TryRetrieveObject("RESOURCE::" + resource + "." + key.Replace(" ", ""));
                    if (!String.IsNullOrEmpty(catTranslated))
                    {
                        pageBreak.Text = catTranslated;
                    }
                    else
                    {
                        pageBreak.Text = key;
                    }
                    pageBreak.TextFont = new System.Drawing.Font("Thaoma", 11, System.Drawing.FontStyle.Bold);
                    // add break to scope
                    this.InstanceView.Add(pageBreak);

                    // dont show header for default category
                    if (key == String.Empty)
                    {
                        pageBreak.Visible = false;
                    }
                    else
                    {
                        if (!pCategoryPages.ContainsKey(key))
                        {
                            // Only named categories are kept for GetPage. The default page cannot
                            // be looked up.
                            pCategoryPages.Add(key, pageBreak);
                        }

                        pageBreak.Visible = true;
                    }
                }

            }
            // no category defined ==> use default per X item slots
            else if (pCategories.ContainsKey(String.Empty))
            {
                // Setup paging
                this.InstanceView.PagingStyle = RescoPageStyle.Fast;
                this.InstanceView.PagerHeight = 35;

                // check if more than X items have to be displayed
                int i = 1;
                int max = pCategories[String.Empty].Count;
                foreach (Item item in pCategories[String.Empty])
                {
                    this.InstanceView.Add(item);
                    // With max 20, breaks go after items 8 and 16, and one more after the loop
                    // closes the last 4.
                    if (i % MAX_ITEM == 0 && i <= max)  // break after every MAX_ITEM item
                    {
                        ItemPageBreak pageBreak = new ItemPageBreak();
                        this.InstanceView.Add(pageBreak);
                    }
                    ++i;
                }

                // close the last page
                if (max > MAX_ITEM && max % MAX_ITEM != 0)
                {
                    ItemPageBreak pageBreak = new ItemPageBreak();
                    this.InstanceView.Add(pageBreak);
                }
            }

            // setup datasource and register event handlers
            BindingSource source = new BindingSource();
            // The table is bound only after all items are added.
            source.DataSource = table;
            this.InstanceView.DataSource = source;
            this.InstanceView.ItemLinkClick += new Resco.Controls.DetailView.ItemEventHandler(InstanceView_ItemLinkClick);
        }

        /// <summary>
        /// Event handler which is invoking the details for an item click
        /// </summary>
        protected virtual void InstanceView_ItemLinkClick(object sender, ItemEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            String instance = e.item.Text;

            ConfigComponent component = ConfigurationManager.Instance.GetConfigComponent(instance);
            if (component != null)
            {
                InstanceConfigDetailView paneltoOpen = component.CreatePanel();
                if (component is ConfigComponentMultiInstance)
                {
                    ConfigComponentMultiInstance c = component as ConfigComponentMultiInstance;

                    // Reads the Instance value of the row currently shown in this view.
                    DataRow currentrow = ((DataRowView)((BindingSource)InstanceView.DataSource).Current).Row;
                    String currentItem = currentrow["Instance"].ToString();
                    DataRow row = c.Rows.Find(currentItem);

                    if (row == null)
                    {
                        // Creates the missing instance row in the linked component before opening
                        // it, so SetCurrentInstance can find it.
                        c.AddInstance(currentItem);
                    }
                    paneltoOpen.SetCurrentInstance(currentItem);
                }
                Cursor.Current = Cursors.Default;
                ShowConfigDialog(component.Name, paneltoOpen);
                // The panel is disposed right after the modal dialog closes. Its view must not be
                // used afterwards.
                paneltoOpen.Dispose();
            }
        }

        /// <summary>
        /// Shows the current panel as a dialog box
        /// </summary>
        protected virtual DialogResult ShowConfigDialog(String name, InstanceConfigDetailView component)
        {
            ConfigurationDetailForm form = new ConfigurationDetailForm(name, component.InstanceView);
            DialogResult res = form.ShowDialog();
            form.Dispose();
            return res;
        }

        /// <summary>
        /// Set cursor to a given position in the detailview
        /// </summary>
        /// <param name="position">The position where the cursor should be moved to</param>
        protected virtual void SetCurrentInstance(int position)
        {
            if (BindingSource != null)
            {
                BindingSource.Position = position;
                InstanceView.Refresh();
            }
        }

        /// <summary>
        /// Gets the instance representing the selected instance in the detail view
        /// </summary>
        /// <returns>DataRow representing the current instance</returns>
        public DataRow GetCurrentInstance()
        {
            if (BindingSource != null)
            {
                if (BindingSource.Current != null)
                {
                    return ((DataRowView)BindingSource.Current).Row;
                }

                return null;
            }
            return null;
        }

        /// <summary>
        /// Gets the instance name of the selected instance in the detail view
        /// </summary>
        /// <returns>Instance name representing the current instance</returns>
        public string GetCurrentInstanceName()
        {
            if (GetCurrentInstance() != null)
            {
                return Convert.ToString(GetCurrentInstance()["Instance"]);
            }
            return null;
        }

        internal void SetPosition(int pos)
        {
            SetCurrentInstance(pos);
        }

        public virtual void ResetEvents()
        {
        }

        private void SetCurrentInstance(String instanceName)
        {
            if (BindingSource != null)
            {
                BindingSource source = this.BindingSource;
                for (int i = 0; i < source.Count; ++i)
                {
                    DataRowView view = (DataRowView)source.List[i];
                    if (view.Row["Instance"].ToString() == instanceName)
                    {
                        this.SetCurrentInstance(i);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Helper method for determining whether an item should be enabled in the detailview or not
        /// </summary>
        /// <param name="column">the datacolumn containing metadata</param>
        /// <param name="item">the according detailview item</param>
        private static void EnableItem(CbDataColumn column, Item item)
        {
            // Read-only items are left as already disabled. The Instance column is never editable,
            // since its value is the row key.
            if (column.AccessLevel != AccessLevelEnum.READONLY)
            {
                if (column.ColumnName == "Instance")
                {
                    item.Enabled = false;
                    return;
                }
                else
                {
                    item.Enabled = true;
                }
            }
        }
    }
}
