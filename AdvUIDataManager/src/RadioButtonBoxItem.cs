/*
 * An editor item that offers a set of value/display pairs as radio buttons and keeps the chosen
 * pair. Pairs are added with AddItem before the control is created; CreateUIControl then builds a
 * RadioButton.Panel with one button per display text, checks the current selection and subscribes
 * to the panel's events. Selection is matched by display text: the panel's SelectedTextChanged
 * sets SelectedItem and raises SelectedItemChanged, and a button click raises ItemClicked with the
 * matching pair as sender. Dispose clears the pairs and unsubscribes from the panel.
 */
using System;
using System.Collections.Generic;


using Resco.UIElements;
using AdvUIControls;

using AdvUIDataManager.RadioButton;

using Log;

namespace AdvUIDataManager
{
    public class RadioButtonBoxItem : Item
    {
        /// <summary>
        /// SelectedItem and SelectedText are kept in step by each other's setters.
        /// </summary>
        private DataSourceItem pSelectedItem;
        private string pSelectedText;

        public DataSourceItem SelectedItem 
        {
            get
            {
                return this.pSelectedItem;
            }
            set
            {
                // The given object is stored even when no entry matches, while SelectedText then
                // becomes null.
                this.pSelectedItem = value;
                // The entry is looked up by display member; the first match wins.
                DataSourceItem entry = value != null ? this.findByDisplayMember(value.DisplayMember) : null;
                if (entry != null)
                {
                    this.pSelectedText = entry.DisplayMember;
                }
                else this.pSelectedText = null;
            }
        }
	
        public string SelectedText
        {
            get
            {
                return this.pSelectedText;
            }
            set
            {
                // The text is looked up as a key, that is a value member, not a display member;
                // with the one-argument AddItem both are the same. With no match the text is kept
                // but SelectedItem becomes null.
                this.pSelectedText = value;
                if (value != null && this.pDataSourceItems.ContainsKey(value))
                    this.pSelectedItem = this.pDataSourceItems[value];
                else
                    this.pSelectedItem = null;
            }
        }

        private DataSourceItem findByDisplayMember(string displayMember)
        {
            foreach (DataSourceItem item in this.pDataSourceItems.Values)
            {
                if (item.DisplayMember == displayMember) return item;
            }
            return null;
        }

        public event EventHandler SelectedItemChanged;

        private void selectedItemChanged(object sender, EventArgs e)
        {
            try
            {
                // The sender is the panel built in CreateUIControl, the only place this handler is
                // hooked.
                AdvUIDataManager.RadioButton.Panel panel = (AdvUIDataManager.RadioButton.Panel)sender;

                foreach (DataSourceItem item in this.pDataSourceItems.Values)
                {
                    // The first pair found with the panel's text becomes the selection.
                    if (item.DisplayMember == panel.SelectedText)
                    {
                        this.SelectedItem = item;
                        if (this.SelectedItemChanged != null) SelectedItemChanged(this, null);
                        break;
                    }
                }
            }
            catch (Exception ex) { LogFile.ShowError(ex); }
        }
	
        /// <summary>
        /// Keyed by value member; created by the first AddItem, so it stays null for an item with
        /// no pairs.
        /// </summary>
        private Dictionary<string, DataSourceItem> pDataSourceItems;

        public void AddItem(string valueMember, string displayMember)
        {
            if (this.pDataSourceItems == null) this.pDataSourceItems = new Dictionary<string, DataSourceItem>();
            // Dictionary.Add throws on a duplicate key, so each value member can be added once.
            this.pDataSourceItems.Add(valueMember, new DataSourceItem(valueMember, displayMember));
        }

        public void AddItem(string itemText)
        {
            AddItem(itemText, itemText);
        }

        public override void Dispose()
        {
            if (this.pDataSourceItems != null) this.pDataSourceItems.Clear();
            ((AdvUIDataManager.RadioButton.Panel)this.UIControl).SelectedTextChanged -= new EventHandler(selectedItemChanged);
            ((AdvUIDataManager.RadioButton.Panel)this.UIControl).ItemClicked -= new EventHandler(item_ItemClicked);
            
            base.Dispose();
        }

        /// <summary>
        /// This Creates a new UI control that will represent the property in the property editor. 
        /// </summary>
        protected override UIControl CreateUIControl()
        {
            AdvUIDataManager.RadioButton.Panel panel = new AdvUIDataManager.RadioButton.Panel();
            panel.Layout = new ElementLayout(HAlignment.Left);

            if (this.pDataSourceItems != null)
            {
                panel.RemoveItems();
                // Buttons follow the dictionary's enumeration order of keys.
                foreach (string key in this.pDataSourceItems.Keys)
                {
                    panel.AddItem(this.pDataSourceItems[key].DisplayMember);
                }
            }

            // A selected pair takes precedence; otherwise the stored SelectedText is matched
            // against the button texts.
            if (this.SelectedItem != null) panel.SelectedText = this.SelectedItem.DisplayMember;
            else panel.SelectedText = this.SelectedText;

            panel.SelectedTextChanged += new EventHandler(selectedItemChanged);
            panel.ItemClicked += new EventHandler(item_ItemClicked);

            this.BindingPropertyName = "Text";

            return panel;
        }

        public event EventHandler ItemClicked;

        private void item_ItemClicked(object sender, EventArgs e)
        {
            // With no subscriber the click is dropped without searching.
            if (this.ItemClicked == null) return;

            try
            {
                foreach (DataSourceItem item in this.pDataSourceItems.Values)
                {
                    if (item.DisplayMember == ((AdvUIRadioButton)sender).Text)
                    {
                        // The matching pair is passed as sender, not this item.
                        this.ItemClicked(item, null);
                        break;
                    }
                }
            }
            catch (Exception ex) { LogFile.ShowError(ex); }
        }
    }
}
