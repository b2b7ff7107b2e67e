/*
 * Combo box item listing the aliases of one named device service, preceded by an empty entry.
 * UpdateItem rebuilds the list from DeviceServiceManager and keeps the current selection when it
 * still exists.
 */
using System.Collections.Generic;
using Resco.Controls.DetailView;
using ManagedFramework.Device;

namespace ManagedFramework.Windows.Forms
{
    class ItemLocalServiceComboBox : ItemComboBox, ManagedFramework.Windows.Forms.IUpdatableItem
    {
        string pServiceName;
        public ItemLocalServiceComboBox(string serviceName) : base()
        {
            pServiceName = serviceName;
            UpdateItem();
        }
        #region IUpdatableItem Members

        public void UpdateItem()
        {
            // The current text is read before StringData is replaced, so the selection can be
            // restored afterwards.
            string val = this.Text;
            List<string> alias = DeviceServiceManager.Instance.GetServiceAlias(pServiceName);
            if (alias != null)
            {
                // Example: aliases A and B give the items "", A, B.
                string[] items = new string[alias.Count + 1];
                items[0] = "";
                for (int i = 1; i < items.Length; i++)
                {
                    items[i] = alias[i - 1];
                }
                StringData = items;
                LoadCurrentValue(val);
            }
            else
            {
                // With no alias list, only the empty entry remains, and it is selected.
                string[] empty = new string[1];
                empty[0] = "";
                StringData = empty;
                SelectedIndex = 0;
            }
        }

        private void LoadCurrentValue(string currentValue)
        {
            if (StringData != null)
            {
                for (int i = 0; i < StringData.Length; i++)
                {
                    if (currentValue == StringData[i])
                    {
                        SelectedIndex = i;
                        return;
                    }
                }
            }
            // A value no longer in the list falls back to the empty first entry.
            SelectedIndex = 0;
        }
        #endregion IUpdatableItem Members
    }
}
