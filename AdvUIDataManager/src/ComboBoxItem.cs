/*
 * Wraps a combo box control as an Item and builds it in CreateUIControl from settings gathered
 * beforehand: value/display pairs from AddItem, StringData and the list font. Values set after
 * creation are not copied to the control. If pairs were added, the control is bound to them and
 * binds through SelectedValue, otherwise through Text. Selection changes on the control are
 * relayed to this object's own SelectedItemChanged event.
 */
using System;
using System.Collections.Generic;
using Resco.UIElements;
using AdvUIControls;
using System.Drawing;

namespace AdvUIDataManager
{
    public class ComboBoxItem : Item
    {
        
        private List<DataSourceItem> pDataSourceItems;

        private Font pListViewFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
        private AdvUIControls.AdvUIComboBox item;

        public void AddItem(string valueMember, string displayMember)
        {
            // The list is created on the first AddItem, so null means no pairs were added, which
            // CreateUIControl uses to pick the binding mode.
            if (pDataSourceItems == null) {
                pDataSourceItems = new List<DataSourceItem>();
            }
            pDataSourceItems.Add(new DataSourceItem(valueMember, displayMember));
        }

        public string[] StringData { get; set; }
        
        public object SelectedItem {
            get {
                return ((AdvUIComboBox)UIControl).SelectedItem;
            }
            set {
                    ((AdvUIComboBox)UIControl).SelectedItem = value;
                
            }
        }
        
        public Font ListViewFont
        {
            get { return pListViewFont; }
            set { pListViewFont = value; }
        }

        protected override UIControl CreateUIControl()
        {
            item = new AdvUIControls.AdvUIComboBox();
            ((UIComboBox)item).AutoColors = true;
            ((UIElement)item).IsFocusable = false;
            ((UIElement)item).RoundedCornerStyles = (Resco.Drawing.RoundedCornerStyles)10;
            ((UIComboBox)item).ListView.SelectedFont = ListViewFont;
            ((UIControl)((UIComboBox)item).ListView).Font = ListViewFont;
            ((UIComboBox)item).StringData = StringData;
            ((UIComboBox)item).SelectedItemChanged += new EventHandler(item_SelectedItemChanged);
            // With pairs present, ValueMember and DisplayMember name the DataSourceItem
            // properties, so the bound value is the chosen pair's value member.
            if (pDataSourceItems != null)
            {
                ((UIComboBox)item).DataSource = pDataSourceItems;
                ((UIComboBox)item).ValueMember = "ValueMember";
                ((UIComboBox)item).DisplayMember = "DisplayMember";
                BindingPropertyName = "SelectedValue";
            }
            else { BindingPropertyName = "Text"; }
            return item;
        }

        /// <summary>
        /// Holds this item's subscribers, kept apart from the control's own event.
        /// </summary>
        private EventHandler h;
        public event EventHandler SelectedItemChanged {
            add { h += value; }
            remove { h -= value; }
        }
        /// <summary>
        /// Relays with the control as sender, not this item.
        /// </summary>
        private void item_SelectedItemChanged(object sender, EventArgs e) {
            if (h != null) {
                h(sender, e);
            }
        }

        /// <summary>
        /// A new delegate over the same instance and method compares equal, so this removes the
        /// handler added at creation.
        /// </summary>
        public override void Dispose()
        {
            ((UIComboBox)item).SelectedItemChanged -= new EventHandler(item_SelectedItemChanged);
            base.Dispose();
        }

    }
}
