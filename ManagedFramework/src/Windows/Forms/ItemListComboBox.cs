/*
 * A combo box whose entries come from resource functions. The list's Source names a string list of
 * values, and its optional TextSource names a matching list of display texts. UpdateItem rebuilds
 * the entries, remembering the current Text as the preferred choice, and LoadCurrentValue then
 * reselects it. The constructor puts the list's default into Text before the first UpdateItem, so
 * the default is what gets selected at first.
 */
using System;
using System.Collections.Generic;
using Resco.Controls.DetailView;
using ManagedFramework.Sys.DataTypes;
using ManagedFramework.Utility;

namespace ManagedFramework.Windows.Forms
{
    internal class ItemListComboBox: ItemComboBox, IUpdatableItem
    {
        
        /// <summary>
        /// Only source strings containing FUNCTION:: are resolved; any other string gives no list.
        /// </summary>
        string pSource;
        string pTextSource;
		/// <summary>
		/// The Text captured at the start of the last UpdateItem, used to reselect that entry after
		/// the rebuild.
		/// </summary>
		string pDefault;
        
        public ItemListComboBox(ListType item) 
            : base()
        {
            pTextSource = item.TextSource;
            pSource = item.Source;
            Text = item.Default;
            DisplayMember = "Text";
            ValueMember = "Value";
			UpdateItem();

        }

        #region IUpdatableItem Members

        public void UpdateItem()
        {
			pDefault = Text;
            this.Clear();
            List<string> valueList = null;
            // Source must not be null, since it is searched without a check.
            if (pSource.IndexOf("FUNCTION::") >= 0)
                valueList = (System.Collections.Generic.List<string>)RetrieveResource.Instance.RetrieveObject(pSource);
            if (valueList != null)
            {
                // An empty first entry lets the user pick no value, and it is also the fallback
                // selection.
                Add(new ItemListElement("", ""));
                
                if (pTextSource != null)
                {
                    List<string> textList = null;
                    if (pTextSource.IndexOf("FUNCTION::") >= 0)
                        textList = (System.Collections.Generic.List<string>)RetrieveResource.Instance.RetrieveObject(pTextSource);
                    if (textList != null)
                    {
                        // Values and texts are paired by index, so textList needs at least as many
                        // entries as valueList.
                        for (int i = 0; i < valueList.Count; i++)
                            Add(new ItemListElement(valueList[i], textList[i]));

                        LoadCurrentValue();
                        return;
                    }
                }
                foreach (string str in valueList)
                    Add(new ItemListElement(str, str));
                LoadCurrentValue();
            }
            else
            {
                // Without a resolved list, the box holds a single empty string, which is selected.
                StringData = new string[] {""};
                SelectedIndex = 0;
            }
            
			
        }

		private void LoadCurrentValue()
		{
            // Compares the saved text with each entry's Text ignoring case; for example, default
            // "KG" selects an entry with text "kg". No match, or an empty default, selects index
            // 0.
            if (!string.IsNullOrEmpty(pDefault))
            {
                for (int index = 0 ; index < Items.Length; index++)
                {
                    if (pDefault.Equals(((ItemListElement)Items[index]).Text, StringComparison.OrdinalIgnoreCase))
                    {
                        SelectedIndex = index;
					    return;
                        
                    }
               
                }
            }
            SelectedIndex = 0;
		}

       
       
	   #endregion
    }
}
