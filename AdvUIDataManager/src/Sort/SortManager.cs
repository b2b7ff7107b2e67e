using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;

using DesignPatterns;
using DBLib.DataManager;

using AdvUIDataManager.RadioButton;

using Log;

namespace AdvUIDataManager.Sort
{
    /// <summary>
    /// Sort dialog built from the registered items; on close it copies the radio selections back to
    /// SortBy and SortType.
    /// </summary>
    public class SortManager<T> : Editor.EditorManager<T> where T : EditableObject
    {
        private RadioButtonBoxItem pSortByItem { get; set; }
        private RadioButtonBoxItem pSortTypeItem { get; set; }

        protected override void InitForm(IDbCommand command)
        {
            //init the form
            this.EditorForm = new SortForm<T>();

            this.EditorForm.Closing += new CancelEventHandler(pForm_Closing);
            this.EditorForm.Command = command;
            this.EditorForm.DataManager = this.DataManager;

            this.EditorForm.ItemFont = this.ItemFont;
            this.EditorForm.HeaderFont = this.ItemHeaderFont;

            //title of the form
            this.EditorForm.Caption = this.EditorCaption;

            //add the sort by itemS
            this.pSortByItem = new RadioButtonBoxItem();
            this.pSortByItem.HeaderText = AdvUIDataManager.Resources.Resource.SortBy;
            // With no registered items the sort-by box is shown empty.
            if (this.pItems != null)
            {
               foreach (Item item in this.pItems)
               {
                   this.pSortByItem.AddItem(item.HeaderText);
               }
            }
            // Selection is matched by header text, so two items with the same header text cannot
            // be told apart.
            if (this.SortBy != null) this.pSortByItem.SelectedText = this.SortBy.HeaderText;
            this.EditorForm.AddItem(this.pSortByItem);

            //add the sort type item
            this.pSortTypeItem = new RadioButtonBoxItem();
            this.pSortTypeItem.HeaderText = AdvUIDataManager.Resources.Resource.SortType;
            this.pSortTypeItem.AddItem(AdvUIDataManager.Resources.Resource.SortAsc);
            this.pSortTypeItem.AddItem(AdvUIDataManager.Resources.Resource.SortDesc);

            // The sort-type box holds only two options, so its row gets a smaller fixed size than
            // the sort-by box.
            this.pSortTypeItem.GridRowSize = 20.0;

            // A SortType that is neither ASC nor DESC leaves the sort-type box with nothing
            // selected.
            if (this.SortType == SortTypeEnum.ASC) this.pSortTypeItem.SelectedText = AdvUIDataManager.Resources.Resource.SortAsc;
            else if (this.SortType == SortTypeEnum.DESC) this.pSortTypeItem.SelectedText = AdvUIDataManager.Resources.Resource.SortDesc;

            this.EditorForm.AddItem(this.pSortTypeItem);
        }

        public override void AddItem(Item item)
        {
            if (this.pItems == null) this.pItems = new List<Item>();

            this.pItems.Add(item);
        }

        /// <summary>
        /// Gets or sets how the list will be sorted
        /// </summary>
        public SortTypeEnum SortType { get; set; }

        /// <summary>
        /// Gets or sets the item, which is required to sort by
        /// </summary>
        public Item SortBy { get; set; }

        /// <summary>
        /// Gets or sets an SQL clause that filters records that will be returned by the SELECT statement. Without the WHERE keyword.
        /// </summary>
        public string Filter { get; set; }

        /// <summary>
        /// Gets wheter the list will be sorted in accending mode
        /// </summary>
        public bool Ascending 
        {
            get
            {
                // Any SortType other than ASC counts as descending here.
                if (this.SortType == SortTypeEnum.ASC) return true;
                return false;
            }
            set
            {
                if (value == true) this.SortType = SortTypeEnum.ASC;
                else this.SortType = SortTypeEnum.DESC;
            }
        }

        protected override void pForm_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                //detach the event
                this.EditorForm.Closing -= new CancelEventHandler(pForm_Closing);

                //get the seleted sort by Item
                if (this.pItems != null) foreach (Item item in this.pItems)
                {
                        // If nothing matches, SortBy keeps its previous value.
                        if (this.pSortByItem.SelectedText == item.HeaderText) { this.SortBy = item; break; }
                }

                //sort type
                if (this.pSortTypeItem.SelectedText == AdvUIDataManager.Resources.Resource.SortAsc) SortType = SortTypeEnum.ASC;
                else if (this.pSortTypeItem.SelectedText == AdvUIDataManager.Resources.Resource.SortDesc) SortType = SortTypeEnum.DESC;

                //call the base method
                base.pForm_Closing(sender, e);
            }
            catch (Exception ex) { LogFile.ShowError(ex); }
        }
    }

}
