/*
 * A combo box of connected node names, optionally without the local host, paired with ItemAlias, a
 * second combo listing the selected node's remote aliases for one service. Choosing a node
 * repopulates the aliases, and a network change event from ConnectionManager reloads the node
 * list, each time keeping the previous selection when it is still offered. Height and Enabled are
 * mirrored onto ItemAlias so both combos behave as one field.
 */
using System;
using Resco.Controls.DetailView;
using System.Collections.Generic;

namespace ManagedFramework.Windows.Forms
{
    internal class ItemRemoteServiceComboBox : ItemComboBox
    {
        public override int Height
        {
            get { return base.Height; }
            set
            {
                ItemAlias.Height = value;
                base.Height = value;
            }
        }

        public override bool Enabled
        {
            get { return base.Enabled; }
            set
            {
                base.Enabled = value;
                ItemAlias.Enabled = value;
            }
        }

        public ItemComboBox ItemAlias = new ItemComboBox();

        private string pServiceName;
        private bool pLocal;
        private EventHandler pNetChangeHandler;
        /// <summary>
        /// local decides whether the local host appears among the nodes.
        /// </summary>
        public ItemRemoteServiceComboBox(string serviceName, bool local)
            : base()
        {
            pLocal = local;

            Item.DefaultFormatItem(ItemAlias);
            ItemAlias.Label = "Alias";
            ItemAlias.DropDownStyle = RescoComboBoxStyle.List;

            pServiceName = serviceName;

            Changed += new ItemEventHandler(ItemRemoteServiceComboBox_Changed);
            
            // The handler holds this control only through a weak reference, so the
            // ConnectionManager subscription does not keep it alive; once it is collected, the
            // next event unsubscribes the handler.
            WeakReference weakThis = new WeakReference(this);
            EventHandler handler = null;
            handler = delegate(object sender, EventArgs e)
            {
                ItemRemoteServiceComboBox target = (ItemRemoteServiceComboBox)weakThis.Target;
                if (target != null)
                    target.Instance_NetChange(sender, e);
                else
                    ManagedFramework.Sys.ConnectionManager.Instance.NetChange -= handler;
            };
            pNetChangeHandler = handler;
            ManagedFramework.Sys.ConnectionManager.Instance.NetChange += handler;
            
            loadItems();
        }

        /// <summary>
        /// Also removes the handler when the finalizer runs, even without a further event.
        /// </summary>
        ~ItemRemoteServiceComboBox()
        {
            ManagedFramework.Sys.ConnectionManager.Instance.NetChange -= pNetChangeHandler;
        }

        private void Instance_NetChange(object sender, EventArgs e)
		{
            loadItems();
		}

        /// <summary>
        /// Each alias list starts with a blank entry; the previous alias stays selected if it is
        /// still offered. With no node or a null list only the blank entry is offered and selected.
        /// </summary>
        private void ItemRemoteServiceComboBox_Changed(object sender, ItemEventArgs e)
        {
            string node = (string)SelectedItem;
            string current = ItemAlias.Text;
            if (!string.IsNullOrEmpty(node))
            {
                List<string> lista = ManagedFramework.Device.DeviceServiceManager.Instance.GetRemoteNativeServiceAlias(node, pServiceName);

                if (lista != null)
                {
                    string[] rslt = new string[lista.Count + 1];
                    rslt[0] = "";
                    for (int i = 1; i < rslt.Length; i++)
                        rslt[i] = lista[i - 1];

                    ItemAlias.StringData = rslt;
                    this.LoadCurrentValue(ItemAlias, current);
                    return;
                }
            }

            ItemAlias.StringData = new string[] { "" };
            ItemAlias.SelectedIndex = 0;
        }

        /// <summary>
        /// Selects the first entry equal to currentValue, otherwise index 0, the blank entry.
        /// </summary>
        private void LoadCurrentValue(ItemComboBox comboBox, string currentValue)
        {
            if (comboBox.StringData != null)
            {
                for (int i = 0; i < comboBox.StringData.Length; i++)
                {
                    if (currentValue == comboBox.StringData[i])
                    {
                        comboBox.SelectedIndex = i;
                        return;
                    }
                }
            }
            comboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// The array is sized for every node plus the blank entry; when the local host is skipped
        /// its last slot stays null.
        /// </summary>
        private void loadItems()
        {
            string[] rslt = new string[ManagedFramework.Sys.ConnectionManager.Instance.NodesName.Count + 1];
            rslt[0] = "";
            int i = 1;
            string current = this.Text;
            foreach (string node in ManagedFramework.Sys.ConnectionManager.Instance.NodesName)
            {
                if (pLocal || node != Path.NetInfo.LOCALHOST)
                {
                    rslt[i] = node;
                    i++;
                }
            }

            this.StringData = rslt;
            this.LoadCurrentValue(this, current);
        }
    }
}
