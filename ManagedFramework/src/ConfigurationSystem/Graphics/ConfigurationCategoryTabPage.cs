/*
 * Shows one configuration category as a tree of its visible components, with their visible
 * instances beneath, next to a panel holding the detail view of the selected instance. InitPage
 * builds the tree for Category from ConfigurationManager rows. Selecting a node disposes the
 * current detail view and calls RefreshPage; for an instance node or a single-instance component
 * it then creates a new panel. RefreshPage raises ComponentEditEnabled with add and delete flags
 * and moves the tab's EnabledChanged subscription to the selected component, so a later change on
 * that component runs RefreshPage again. AddInstance and DeleteInstance act on the selected node.
 */
using Resco.Controls.AdvancedTree;
using System.Data;
using Resco.Drawing;

using AdvUIControls.Messagebox;
namespace ManagedFramework.ConfigurationSystem.Graphics
{
    internal class ConfigurationCategoryTabPage : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private ManagedFramework.Windows.Forms.AdvTree atComponents;
        private NodeTemplate nodeTemplate1;
        private TextCell textCell1;
        private NodeTemplate nodeTemplate2;
        private TextCell textCell2;
        private NodeTemplate nodeTemplate3;
        private TextCell textCell3;
        private NodeTemplate nodeTemplate4;
        private TextCell textCell4;
        private System.Windows.Forms.Panel pPnlDV;
        /// <summary>
        /// The current detail view, or null when none is open; each place that disposes it also
        /// sets it to null, and callers check for null before using it.
        /// </summary>
        private InstanceConfigDetailView dvInstance;
        /// <summary>
        /// Component whose EnabledChanged this tab is subscribed to; RefreshPage sets it to the
        /// selected node's component, and ShowInstance builds its panel from this field, so it must
        /// be current before ShowInstance runs.
        /// </summary>
        private string pLastComponent;
        /// <summary>
        /// Category whose components InitPage loads; it has to be set through Category before
        /// InitPage is called.
        /// </summary>
        private string pCategory;
        /// <summary>
        /// Virtual keyboard handed to every detail view that ShowInstance creates.
        /// </summary>
        private AdvUIControls.AdvKeyboard pKeyboard;

        /// <summary>
        /// Releases the detail view and the tree whether or not disposing is true; the selection
        /// handler is unhooked and the nodes cleared before the tree is disposed, and both fields
        /// are nulled afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.dvInstance != null)
            {
                this.dvInstance.Dispose();
            }

            if (this.atComponents != null)
            {
                this.atComponents.AfterNodeSelect -= new NodeEventHandler(this.ComponentTree_AfterNodeSelect);
                this.atComponents.Nodes.Clear();
                this.atComponents.Dispose();
            }

            this.dvInstance = null;
            this.atComponents = null;

            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four node templates are added to the tree in order, so they take positions 0 to 3;
        /// the last two indent their text by 10 pixels, and the second and fourth use a bold font.
        /// </summary>
        private void InitializeComponent()
        {
            this.atComponents = new ManagedFramework.Windows.Forms.AdvTree();
            this.nodeTemplate1 = new NodeTemplate();
            this.textCell1 = new TextCell();
            this.nodeTemplate2 = new NodeTemplate();
            this.textCell2 = new TextCell();
            this.nodeTemplate3 = new NodeTemplate();
            this.textCell3 = new TextCell();
            this.nodeTemplate4 = new NodeTemplate();
            this.textCell4 = new TextCell();
            this.pPnlDV = new System.Windows.Forms.Panel();
            this.dvInstance = new InstanceConfigDetailView();
            this.pPnlDV.SuspendLayout();
            this.SuspendLayout();
            // 
            // atComponents
            // 
            this.atComponents.AutoScroll = true;
            this.atComponents.BackColor = System.Drawing.Color.White;
            this.atComponents.Dock = System.Windows.Forms.DockStyle.Left;
            this.atComponents.Location = new System.Drawing.Point(0, 0);
            this.atComponents.Name = "atComponents";
            this.atComponents.PlusMinusMargin = new System.Drawing.Size(0, 0);
            this.atComponents.PlusMinusSize = new System.Drawing.Size(0, 0);
            this.atComponents.PlusMinusTransparentColor = System.Drawing.SystemColors.Control;
            this.atComponents.ScrollbarWidth = 30;
            this.atComponents.Size = new System.Drawing.Size(180, 430);
            this.atComponents.TabIndex = 0;
            this.atComponents.Templates.Add(this.nodeTemplate1);
            this.atComponents.Templates.Add(this.nodeTemplate2);
            this.atComponents.Templates.Add(this.nodeTemplate3);
            this.atComponents.Templates.Add(this.nodeTemplate4);
            this.atComponents.AfterNodeSelect += new NodeEventHandler(this.ComponentTree_AfterNodeSelect);
            // 
            // nodeTemplate1
            // 
            this.nodeTemplate1.BackColor = System.Drawing.SystemColors.Control;
            this.nodeTemplate1.CellTemplates.Add(this.textCell1);
            this.nodeTemplate1.GradientBackColor = new GradientColor(System.Drawing.SystemColors.ControlLightLight, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlLightLight, FillDirection.Vertical);
            this.nodeTemplate1.Height = 40;
            this.nodeTemplate1.Name = "nodeTemplate1";
            // 
            // textCell1
            // 
            this.textCell1.AutoHeight = true;
            this.textCell1.BackColor = System.Drawing.SystemColors.Control;
            this.textCell1.DesignName = "textCell1";
            this.textCell1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textCell1.Location = new System.Drawing.Point(0, 0);
            this.textCell1.Size = new System.Drawing.Size(-1, 40);
            this.textCell1.TextFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            // 
            // nodeTemplate2
            // 
            this.nodeTemplate2.BackColor = System.Drawing.SystemColors.Window;
            this.nodeTemplate2.CellTemplates.Add(this.textCell2);
            this.nodeTemplate2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.nodeTemplate2.GradientBackColor = new GradientColor(System.Drawing.SystemColors.ControlLightLight, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlLightLight, FillDirection.Vertical);
            this.nodeTemplate2.Height = 40;
            this.nodeTemplate2.Name = "nodeTemplate2";
            // 
            // textCell2
            // 
            this.textCell2.AutoHeight = true;
            this.textCell2.BackColor = System.Drawing.SystemColors.Window;
            this.textCell2.DesignName = "textCell2";
            this.textCell2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textCell2.Location = new System.Drawing.Point(0, 0);
            this.textCell2.Size = new System.Drawing.Size(-1, 40);
            this.textCell2.TextFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            // 
            // nodeTemplate3
            // 
            this.nodeTemplate3.BackColor = System.Drawing.SystemColors.Control;
            this.nodeTemplate3.CellTemplates.Add(this.textCell3);
            this.nodeTemplate3.GradientBackColor = new GradientColor(System.Drawing.SystemColors.ControlLightLight, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlLightLight, FillDirection.Vertical);
            this.nodeTemplate3.Height = 40;
            this.nodeTemplate3.Name = "nodeTemplate3";
            // 
            // textCell3
            // 
            this.textCell3.AutoHeight = true;
            this.textCell3.BackColor = System.Drawing.SystemColors.Control;
            this.textCell3.DesignName = "textCell3";
            this.textCell3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textCell3.Location = new System.Drawing.Point(10, 0);
            this.textCell3.Size = new System.Drawing.Size(-1, 40);
            this.textCell3.TextFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            // 
            // nodeTemplate4
            // 
            this.nodeTemplate4.BackColor = System.Drawing.SystemColors.Window;
            this.nodeTemplate4.CellTemplates.Add(this.textCell4);
            this.nodeTemplate4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.nodeTemplate4.GradientBackColor = new GradientColor(System.Drawing.SystemColors.ControlLightLight, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlLightLight, FillDirection.Vertical);
            this.nodeTemplate4.Height = 40;
            this.nodeTemplate4.Name = "nodeTemplate4";
            // 
            // textCell4
            // 
            this.textCell4.AutoHeight = true;
            this.textCell4.BackColor = System.Drawing.SystemColors.Window;
            this.textCell4.DesignName = "textCell4";
            this.textCell4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textCell4.Location = new System.Drawing.Point(10, 0);
            this.textCell4.Size = new System.Drawing.Size(-1, 40);
            this.textCell4.TextFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            // 
            // pPnlDV
            // 
            this.pPnlDV.Controls.Add(this.dvInstance);
            this.pPnlDV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPnlDV.Location = new System.Drawing.Point(180, 0);
            this.pPnlDV.Name = "pPnlDV";
            this.pPnlDV.Size = new System.Drawing.Size(410, 430);
            // 
            // dvInstance
            // 
            this.dvInstance.BackColor = System.Drawing.Color.SteelBlue;
            this.dvInstance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvInstance.Location = new System.Drawing.Point(0, 0);
            this.dvInstance.Name = "dvInstance";
            this.dvInstance.Size = new System.Drawing.Size(410, 430);
            this.dvInstance.TabIndex = 0;
            // 
            // ConfigurationCategoryTabPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pPnlDV);
            this.Controls.Add(this.atComponents);
            this.Name = "ConfigurationCategoryTabPage";
            this.Size = new System.Drawing.Size(590, 430);
            this.pPnlDV.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public string Category
        {
            get { return pCategory; }
            set { pCategory = value; }
        }

        public AdvUIControls.AdvKeyboard Keyboard
        {
            get { return pKeyboard; }
            set { pKeyboard = value; }
        }

        public ConfigurationCategoryTabPage()
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();
        }

        /// <summary>
        /// Raises ComponentEditEnabled for the selected node: a component node allows adding, an
        /// instance node allows deleting, and both flags are off when the component disallows
        /// instance editing, is read-only or is unlicensed, or when nothing is selected.
        /// </summary>
        public void RefreshPage()
        {
            // When called from a thread other than the control's, for example through an
            // EnabledChanged handler, the call is replayed on the control's thread before the tree
            // is touched.
            if (this.InvokeRequired)
            {
                this.Invoke(new RefreshTab(this.RefreshPage));
                return;
            }

            string component = null;
            if (this.atComponents != null && this.atComponents.SelectedNode != null)
            {
                switch (this.atComponents.SelectedNode.Level)
                {
                    case 0:
                        component = this.atComponents.SelectedNode["Component"].ToString();
                        ConfigComponent comp = ConfigurationSystem.ConfigurationManager.Instance.GetConfigComponent(component);
                        if ((comp.EnabledEditInstances == false) || (comp.IsReadOnly == true))
                        {
                            OnEnabledChanged(false, false);
                        }
                        else if (comp.Licensed == false)
                        {
                            OnEnabledChanged(false, false);
                        }
                        else
                        {
                            OnEnabledChanged(true, false);
                        }

                        // The subscription is moved before pLastComponent is updated, because
                        // EnableEventRegistration compares against the previous value.
                        this.EnableEventRegistration(component, comp);
                        break;

                    case 1:
                        component = (string)this.atComponents.SelectedNode.Parent["Component"];
                        string instance = (string)this.atComponents.SelectedNode["Instance"];
                        ConfigComponent comp2 = ConfigurationSystem.ConfigurationManager.Instance.GetConfigComponent(component);
                        if ((comp2.EnabledEditInstances == false) || (comp2.IsReadOnly == true))
                        {
                            OnEnabledChanged(false, false);
                        }
                        else if (comp2.Licensed == false)
                        {
                            OnEnabledChanged(false, false);
                        }
                        else
                        {
                            OnEnabledChanged(false, true);
                        }

                        this.EnableEventRegistration(component, comp2);
                        break;

                    default:
                        // Deeper levels raise ComponentEditEnabled directly and return without
                        // updating pLastComponent.
                        this.ComponentEditEnabled(false, false);
                        return;
                }

				this.pLastComponent = component;
			}
			else
			{
                OnEnabledChanged(false, false);
            }
        }

        /// <summary>
        /// Drops this tab's subscription to the last component and lets the detail view drop its
        /// own event subscriptions.
        /// </summary>
        public void ResetEvents()
        {
            //unregister from last event
            if (string.IsNullOrEmpty(this.pLastComponent) == false)
            {
                ConfigurationSystem.ConfigurationManager.Instance.
                    GetConfigComponent(this.pLastComponent).EnabledChanged -= this.configComponent_EnabledChanged;
            }

            if (this.dvInstance != null)
            {
                this.dvInstance.ResetEvents();
            }
        }

        /// <summary>
        /// Rebuilds the tree for pCategory after closing any open detail view; components whose
        /// ConfigComponent is not Visible are left out, and single-instance components get a node
        /// but no instance children.
        /// </summary>
        public void InitPage()
        {
            //clear form
            this.atComponents.Nodes.Clear();

            if (this.dvInstance != null)
            {
                this.pPnlDV.Controls.Remove(this.dvInstance);
                this.dvInstance.ResetEvents();
                this.dvInstance.Dispose();
                this.dvInstance = null;
            }

            DataRow[] components = ConfigurationSystem.ConfigurationManager.Instance.GetComponents(this.pCategory);
            foreach (DataRow component in components)
            {
                // Column ordinals are set on textCell1 and textCell2 just before a node is created
                // with 0 and 1, and on textCell3 and textCell4 before nodes with 2 and 3, matching
                // the order in which the templates were added; component nodes show the Caption
                // column.
                this.textCell1.CellSource.ColumnIndex = component.Table.Columns["Caption"].Ordinal;
                this.textCell2.CellSource.ColumnIndex = component.Table.Columns["Caption"].Ordinal;

                string componentname = (string)component["Component"];
                ConfigComponent comp = ConfigurationSystem.ConfigurationManager.Instance.GetConfigComponent(componentname);
                if (comp.Visible == false)
                {
                    continue;
                }

                BoundNode node = new BoundNode(0, 1, component);
                this.atComponents.Nodes.Add(node);
                node.HidePlusMinus = true;

                // don't show editable nodes for instance checkboxes
                if (comp is ConfigComponentSingleInstance)
                {
                    // don't show instances
                    continue;
                }

                // Instance rows come through a data relation named "component2" followed by the
                // component name; rows whose Visible column is false get no node, and the cast
                // needs a non-null bool in that column.
                DataRow[] instances = component.GetChildRows("component2" + componentname);
                foreach (DataRow instance in instances)
                {
                    if ((bool)instance["Visible"])
                    {
                        this.textCell3.CellSource.ColumnIndex = instance.Table.Columns["Instance"].Ordinal;
                        this.textCell4.CellSource.ColumnIndex = instance.Table.Columns["Instance"].Ordinal;

                        BoundNode node1 = new BoundNode(2, 3, instance);
                        node.Nodes.Add(node1);
                        node1.HidePlusMinus = true;
                    }
                }
            }
            this.atComponents.ExpandAll();
        }

        /// <summary>
        /// Adds an instance to the selected component, or to the parent of a selected instance,
        /// appends its row as a child node and selects it; nothing changes when comp.AddInstance
        /// returns null, and deeper levels return at once.
        /// </summary>
        public void AddInstance()
        {
            string component = null;
            Node component_node = null;
            switch (this.atComponents.SelectedNode.Level)
            {
                case 0:
                    component = (string)this.atComponents.SelectedNode["Component"];
                    component_node = this.atComponents.SelectedNode;
                    break;
                case 1:
                    component = (string)this.atComponents.SelectedNode.Parent["Component"];
                    component_node = this.atComponents.SelectedNode.Parent;
                    break;
                default:
                    return;
            }

            ConfigComponent comp = ConfigurationSystem.ConfigurationManager.Instance.GetConfigComponent(component);
            DataRow newInstance = null;
            newInstance = comp.AddInstance();

            if (newInstance != null)
            {
                this.textCell3.CellSource.ColumnIndex = newInstance.Table.Columns["Instance"].Ordinal;
                this.textCell4.CellSource.ColumnIndex = newInstance.Table.Columns["Instance"].Ordinal;

                BoundNode node1 = new BoundNode(2, 3, newInstance);
                component_node.Nodes.Add(node1);
                node1.HidePlusMinus = true;
                this.atComponents.SelectedNode = node1;
            }
        }
        /// <summary>
        /// Deletes the selected instance after a yes/no question built from the component name, a
        /// localized text and the instance name; only level-1 nodes qualify.
        /// </summary>
        public void DeleteInstance()
        {
            if (this.atComponents.SelectedNode == null)
                return;

            if (this.atComponents.SelectedNode.Level != 1)
                return;

            string component = (string)this.atComponents.SelectedNode.Parent["Component"];
            string instance = (string)this.atComponents.SelectedNode["Instance"];
            string question = component + ": " + Windows.Forms.Utility.Instance.GetLocalizableText("ManagedFramework.String_MessageBox_Text") + instance + " ?";

            System.Windows.Forms.DialogResult result = AdvUIControls.Messagebox.YesNoMessage.ShowDialog(question);

            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    // The configuration row is deleted before the tree node, so if DeleteInstance
                    // throws a SystemException the node and the detail view stay and the error is
                    // only logged.
                    ConfigurationSystem.ConfigurationManager.Instance.GetConfigComponent(component).DeleteInstance(instance);
                    this.atComponents.SelectedNode.Remove();

                    // close dataView
                    if (this.dvInstance != null)
                    {
                        this.pPnlDV.Controls.Remove(this.dvInstance);
                        this.dvInstance.ResetEvents();
                        this.dvInstance.Dispose();
                        this.dvInstance = null;
                    }
                }
                catch (System.SystemException ex)
                {
                    Log.LogFile.ReportError(ex);
                }
            }
        }

        #region privat members
        #region event handling
        /// <summary>
        /// Listeners receive whether adding an instance and whether deleting one is currently
        /// allowed.
        /// </summary>
        public delegate void ComponentEditEnabledHandler(bool addEnabled, bool delEnabled);
        public event ComponentEditEnabledHandler ComponentEditEnabled;
        /// <summary>
        /// Subscribes to the newly selected component's EnabledChanged and unsubscribes from the
        /// previous one; when the component is unchanged it returns and the existing subscription
        /// stays. The caller sets pLastComponent afterwards.
        /// </summary>
        private void EnableEventRegistration(string selectedComponent, ConfigComponent configComponent)
        {
            //component changed
            if (this.pLastComponent == selectedComponent)
            {
                return;
            }

            //register to new event
            configComponent.EnabledChanged += this.configComponent_EnabledChanged;
            // unregister from last event
            if (string.IsNullOrEmpty(this.pLastComponent) == false)
            {
                ConfigurationSystem.ConfigurationManager.Instance.GetConfigComponent(this.pLastComponent).EnabledChanged -= this.configComponent_EnabledChanged;
            }
        }

        /// <summary>
        /// Raises ComponentEditEnabled only when it has listeners.
        /// </summary>
        private void OnEnabledChanged(bool addEnabled, bool delEnabled)
        {
            if (this.ComponentEditEnabled != null)
            {
                this.ComponentEditEnabled(addEnabled, delEnabled);
            }
        }

        /// <summary>
        /// Every selection in the tree is handled by RefreshNodeSelected.
        /// </summary>
        private void ComponentTree_AfterNodeSelect(object sender, NodeEventArgs e)
        {
            this.RefreshNodeSelected(e.Node);
        }
        #endregion

        /// <summary>
        /// Lets RefreshPage re-invoke itself on the control's thread.
        /// </summary>
        delegate void RefreshTab();

        /// <summary>
        /// Hides the panel's virtual keyboard, detaches the view's events and disposes it; it does
        /// nothing when no view is open, so repeated calls are harmless.
        /// </summary>
        private void dvDispose()
        {
            if (this.dvInstance != null)
            {
                this.pPnlDV.Controls.Remove(this.dvInstance);

                if (this.dvInstance.InstanceView.VirtualKeyboard != null)
                {
                    this.dvInstance.InstanceView.VirtualKeyboard.Show(false);
                }

                this.dvInstance.ResetEvents();
                this.dvInstance.Dispose();
                this.dvInstance = null;
            }
        }

        /// <summary>
        /// Closes any open view and refreshes the edit flags and pLastComponent before opening a
        /// new view, because ShowInstance builds its panel from pLastComponent.
        /// </summary>
        private void RefreshNodeSelected(Node selectedNode)
        {
            string component = null;
            string instance = null;

            this.dvDispose();
            this.RefreshPage();

            switch (selectedNode.Level)
            {
                case 0:
                    component = selectedNode["Component"].ToString();
                    ConfigComponent comp = ConfigurationSystem.ConfigurationManager.Instance.GetConfigComponent(component);
                    // A single-instance component has no child nodes, so selecting the component
                    // itself shows its only row, named "SingleInstance", at position 0.
                    if (comp is ConfigComponentSingleInstance)
                    {// lvl=1 and insatnce==SingleInstance
                        this.ShowInstance(component, "SingleInstance", 0);
                    }
                    else
                    { // close info view
                        this.dvDispose();
                    }
                    break;
                case 1:
                    component = (string)selectedNode.Parent["Component"];
                    instance = (string)selectedNode["Instance"];
                    BoundNode node = (BoundNode)selectedNode;
                    // The position is the row's index in its DataTable: selecting the instance
                    // stored in the third row of the table passes 2.
                    this.ShowInstance(component, instance, node.DataRow.Table.Rows.IndexOf(node.DataRow));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The enabled flag is ignored; RefreshPage recomputes both edit flags from the component
        /// itself.
        /// </summary>
        private void configComponent_EnabledChanged(bool enabled)
        {
            this.RefreshPage();
        }

        /// <summary>
        /// Replaces the detail view with a new panel from the component in pLastComponent. The
        /// panel is positioned at selectedIndex and enabled only if that component is licensed, and
        /// a wait cursor is shown while it is built.
        /// </summary>
        private void ShowInstance(string selectedComponent, string selectedInstance, int selectedIndex)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            this.dvDispose();

            this.dvInstance = ConfigurationSystem.ConfigurationManager.Instance.GetConfigComponent(this.pLastComponent).CreatePanel();
            // set large dataview
            this.dvInstance.Size = this.pPnlDV.Size;

            this.dvInstance.SetPosition(selectedIndex);
            this.dvInstance.Enabled = ConfigurationSystem.ConfigurationManager.
                Instance.GetConfigComponent(this.pLastComponent).Licensed;
            this.dvInstance.InstanceView.VirtualKeyboard = this.pKeyboard;
            this.pPnlDV.Controls.Add(this.dvInstance);

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        #endregion
    }
}
