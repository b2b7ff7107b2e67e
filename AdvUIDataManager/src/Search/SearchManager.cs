/*
 * Reuses the editor manager to show a search form and turns the filled-in fields into SQL filter
 * text. The form is bound to a scratch record made when DataManager is assigned. When the form
 * closes with Yes, each non-empty text item adds one condition joined with AND, and Filter
 * combines these with DataManager's own filter.
 */
using System;
using System.Collections.Generic;

using Resco.UIElements;
using AdvUIControls.Drawing;

using System.Windows.Forms;
using DBLib.DataManager;
using System.ComponentModel;
using System.Data;

namespace AdvUIDataManager.Search
{
    public class SearchManager<T> : Editor.EditorManager<T> where T : DesignPatterns.EditableObject
    {
        /// <summary>
        /// Scratch record the search fields bind to. The same object is reused on every showing
        /// until DataManager is assigned again, so earlier entries remain in it.
        /// </summary>
        private T pDataSource;
        /// <summary>
        /// Conditions built from the form, joined with AND and without a leading WHERE.
        /// </summary>
        private string pfilter = string.Empty;

        public SearchManager()
        {
        }

        private RadioButtonBoxItem pSearchByItem { get; set; }

        private TextBoxItem pSearchValueItem { get; set; }

        public bool Ascending { get; set; }

        public string SortBy { get; set; }

        /// <summary>
        /// Worked cases: a DataManager filter "F" with own conditions "C" gives "F AND C"; no
        /// DataManager filter gives " WHERE C"; no conditions gives "F" or an empty string.
        /// </summary>
        public string Filter
        {
            get
            {
                if (DataManager != null && !string.IsNullOrEmpty(DataManager.Filter))
                {
                    string filter = DataManager.Filter;
                    if (!string.IsNullOrEmpty(pfilter))
                    {
                        filter = filter + " AND " + pfilter;
                    }
                    return filter;
                }
                if (!string.IsNullOrEmpty(pfilter))
                {
                    return " WHERE " + pfilter;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// The first value is stored as is and later ones are appended after " AND "; "A" then "B"
        /// gives "A AND B".
        /// </summary>
        public void AddFilter(string value)
        {
            if (string.IsNullOrEmpty(pfilter))
            {
                pfilter = value;
                return;
            }
            pfilter = pfilter + " AND " + value;
        }

        public void ClearFilter()
        {
            pfilter = string.Empty;
        }

        public override void AddItem(Item item)
        {
            if (pItems == null)
            {
                pItems = new List<Item>();
            }
            pItems.Add(item);
        }

        public override IDataManager<T> DataManager
        {
            get { return base.DataManager; }
            set
            {
                // Also creates a new scratch record from the manager; assigning null keeps the
                // previous one.
                base.DataManager = value;
                if (value != null)
                {
                    pDataSource = value.Create();
                }
            }
        }

        /// <summary>
        /// Replaces the base setup rather than extending it. Only Closing is subscribed, no record
        /// is created, key items are not locked, and radio and key-press handlers are not attached.
        /// </summary>
        protected override void InitForm(IDbCommand command)
        {
            EditorForm = new SearchForm<T>();
            EditorForm.Command = command;
            EditorForm.DataManager = DataManager;
            EditorForm.DataSource = pDataSource;
            EditorForm.ItemFont = ItemFont;
            EditorForm.HeaderFont = ItemHeaderFont;
            EditorForm.Caption = EditorCaption;
            EditorForm.Closing += new CancelEventHandler(pForm_Closing);
            EditorForm.SetFocusOnItem = true;
            EditorForm.KeyboardTypeOverride = KeyboardOverride;
            if (pItems != null)
            {
                foreach (Item item in pItems)
                {
                    EditorForm.AddItem(item);
                }
            }
        }

        /// <summary>
        /// Only a Yes result rebuilds the filter. Any other result returns before the base handler,
        /// leaving the previous filter and skipping EditorClosing. The Closing subscription is
        /// removed first, so it is gone on every path.
        /// </summary>
        protected override void pForm_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                EditorForm.Closing -= new CancelEventHandler(pForm_Closing);
                if (EditorForm.pDialogResult != DialogResult.Yes)
                {
                    return;
                }
                ClearFilter();
                if (pItems != null)
                {
                    string column;
                    foreach (Item item in pItems)
                    {
                        // Only TextBoxItems with text count. The column is ColumnName, else
                        // BindingDataMember, and an item with neither is skipped. The type checks
                        // run in this order, and the first match decides the condition.
                        if (item is TextBoxItem && !string.IsNullOrEmpty(((TextBoxItem)item).Text))
                        {
                            column = item.ColumnName;
                            if (string.IsNullOrEmpty(column))
                            {
                                column = item.BindingDataMember;
                            }
                            if (!string.IsNullOrEmpty(column))
                            {
                                if (item is DateFromItem)
                                {
                                    AddFilter(string.Format("([{0}] >= {1})", column, DBLib.Utility.GetValue(((DateFromItem)item).DateTimeValue)));
                                }
                                else if (item is DateToItem)
                                {
                                    // EndOfDay makes the upper bound cover the whole chosen day.
                                    AddFilter(string.Format("([{0}] <= {1})", column, DBLib.Utility.GetValue(DBLib.Utility.EndOfDay(((DateToItem)item).DateTimeValue))));
                                }
                                else if (item is DateItem)
                                {
                                    // A single date matches anywhere from the start to the end of
                                    // that day.
                                    AddFilter(string.Format("([{0}] >= {1} AND [{0}] <= {2})", column,
                                        DBLib.Utility.GetValue(DBLib.Utility.StartOfDay(((DateItem)item).DateTimeValue)),
                                        DBLib.Utility.GetValue(DBLib.Utility.EndOfDay(((DateItem)item).DateTimeValue))));
                                }
                                else if (item is DateTimeFromItem)
                                {
                                    AddFilter(string.Format("([{0}] >= {1})", column, DBLib.Utility.GetValue(((DateTimeFromItem)item).DateTimeValue)));
                                }
                                else if (item is DateTimeToItem)
                                {
                                    AddFilter(string.Format("([{0}] <= {1})", column, DBLib.Utility.GetValue(((DateTimeToItem)item).DateTimeValue)));
                                }
                                else if (item is DateTimeItem)
                                {
                                    AddFilter(string.Format("([{0}] >= {1} AND [{0}] <= {2})", column,
                                        DBLib.Utility.GetValue(((DateTimeItem)item).DateTimeValue),
                                        DBLib.Utility.GetValue(((DateTimeItem)item).DateTimeValue)));
                                }
                                else
                                {
                                    // Any other text box matches a substring with single quotes
                                    // doubled; text a'b on column Name gives ([Name] LIKE
                                    // '%a''b%').
                                    AddFilter(string.Format("([{0}] LIKE '%{1}%')", column, ((TextBoxItem)item).Text.Replace("'", "''")));
                                }
                            }
                        }
                    }
                }
                base.pForm_Closing(sender, e);
            }
            catch (Exception ex)
            {
                // The error is logged, and the filter keeps whatever conditions were added before
                // it.
                Log.LogFile.ShowError(ex);
            }
        }
    }
}
