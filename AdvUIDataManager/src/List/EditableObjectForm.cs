/*
 * Presents records of an EditableObject type as a paged list that can switch to a one-record
 * details view, with toolbar commands for paging, insert, update, delete, print, sort, search and
 * CSV export. Rows come from an IDataManager through a ScrollEditableObject that tracks the
 * current page and page size, and every button goes through tableCmd_Click, which picks a command,
 * runs the action, then commits and closes whatever it opened. Field edits, sort choices and
 * search filters are delegated to an EditorManager, SortManager and SearchManager that share the
 * same data manager and sort direction. A search matching more than 500 rows loads in the
 * background, and completion callbacks are marshalled back to the UI thread with Invoke.
 * DataManager must be assigned before the form loads or any data is requested.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;

using Resco.UIElements;
using DesignPatterns;
using AccessLvl;
using AdvUIControls;
using AdvUIDataManager.Search;
using AdvUIDataManager.Sort;
using AdvUIDataManager.Editor;
using DBLib.DataManager;
using AdvUIControls.Messagebox;
using Log;
using AdvUIDataManager.Resources;
using Button = AccessLvl.TableCmd.Button;
using Resource = AdvUIDataManager.Resources.Resource;

namespace AdvUIDataManager.List
{
    /// <summary>
    /// Members such as WrapDataView, TableCmd, ScrollDataManager, PageItemsNumber, CaptionPage and
    /// the template buttons are not declared here and come from the base Form; the overrides below
    /// plug this form's behaviour into that base's button, load and close handlers.
    /// </summary>
    internal class EditableObjectForm<T> : Form
        where T : EditableObject
    {
        private EditorManager<T> pEditorManager;
        private SortManager<T> pSortManager;
        private SearchManager<T> pSearchManager;
        /// <summary>
        /// An externally supplied command; when it is non-null every action reuses it and skips
        /// opening, committing or closing a command of its own.
        /// </summary>
        private IDbCommand pCommand;
        /// <summary>
        /// True when the form was constructed without a command, which lets the CLOSE button close
        /// and forget pCommand through the connection manager.
        /// </summary>
        private bool pDisposeCommand;
        private String ButtonPressed = String.Empty;
        /// <summary>
        /// Combined delegate kept in step with the list below; the relay methods invoke the list,
        /// not this delegate.
        /// </summary>
        private EventHandler pEditorClosingEventHandler = null;
        /// <summary>
        /// Distinct subscribers to EditorClosing, created on first subscription; a handler added
        /// twice is stored once and so is called once.
        /// </summary>
        private List<EventHandler> pEditorClosingEventHandlerList = null;
        private EventHandler pFormClosedEventHandler = null;
        /// <summary>
        /// Distinct subscribers to FormClosed, invoked by form_Closed in the order they were added.
        /// </summary>
        private List<EventHandler> pFormClosedEventHandlerList = null;
        private Boolean pAscSorting = true;
        private Item pSortBy;
        /// <summary>
        /// Receives the filter in force whenever updateCaption recounts the rows.
        /// </summary>
        private String pFilter = "notInit";
        /// <summary>
        /// Row count from the last DataManager.Count call; reused for the page caption when no data
        /// manager is set.
        /// </summary>
        private int pItemNumber;

        /// <summary>
        /// Runs the background load used when a search matches more than 500 rows; its completion
        /// event is subscribed per search and detached again in the completion handlers and
        /// Dispose.
        /// </summary>
        private DataLoadingManager<T> pDataLoadingManager = new DataLoadingManager<T>();
        private IDataManager<T> pDataManager;
        private UIPanel pDetailsDataTemplate;
        /// <summary>
        /// Alternative layouts for the details view, switched with arrow buttons or a segmented
        /// button when more than one exists.
        /// </summary>
        private List<UIPanel> pDetailsDataTemplateList;
        /// <summary>
        /// Zero-based index into pDetailsDataTemplateList of the template the arrow buttons last
        /// applied.
        /// </summary>
        private int pCurrentDetailsDataTemplate;
        /// <summary>
        /// True while the view shows a single record; it changes the meaning of CLOSE, DELETE,
        /// PRINT and item clicks.
        /// </summary>
        private bool pDetailsMode;
        /// <summary>
        /// The record shown in details mode, which DELETE and PRINT act on; cleared when returning
        /// to the list.
        /// </summary>
        private T pCurrentItem;
        private Font pItemFont;
        private Font pItemHeaderFont;
        private Font pHelpFont;
        public AdvUITextBox.DataTypeEnum? pSearchKeyboardOverride = null;

        public EditableObjectForm()
        {
            // No command is passed, so the form will create and close its own command for each
            // action.
            init(null);
        }

        public EditableObjectForm(IDbCommand command)
        {
            init(command);
        }

        /// <summary>
        /// Shared by both constructors: records command ownership, builds the three helper managers
        /// with 16-point Tahoma fonts and a four-row editor, and starts relaying the editor's
        /// closing event.
        /// </summary>
        private void init(IDbCommand command)
        {
            // A null command means the form owns command lifetime; a supplied one is reused and
            // left open by this form's actions.
            pDisposeCommand = command == null;
            pCommand = command;
            pEditorManager = new EditorManager<T>();
            pEditorManager.RowsNumber = 4;
            pEditorManager.ItemFont = new Font("Tahoma", 16, FontStyle.Regular);
            pEditorManager.ItemHeaderFont = new Font("Tahoma", 16, FontStyle.Regular);
            pEditorManager.HelpFont = new Font("Tahoma", 16, FontStyle.Regular);
            // The editor's closing event reaches outside subscribers only through this relay;
            // Dispose detaches it again.
            pEditorManager.EditorClosing += pEditorManager_EditorClosing;

            pSortManager = new SortManager<T>();
            pSortManager.ItemFont = new Font("Tahoma", 16, FontStyle.Regular);
            pSortManager.ItemHeaderFont = new Font("Tahoma", 16, FontStyle.Regular);

            pSearchManager = new SearchManager<T>();
            pSearchManager.ItemFont = new Font("Tahoma", 16, FontStyle.Regular);
            pSearchManager.ItemHeaderFont = new Font("Tahoma", 16, FontStyle.Regular);

            // Deletes ask for confirmation by default, while ShowPrintBox stays false so printing
            // runs without a prompt unless enabled.
            ShowDeleteBox = true;
        }

        /// <summary>
        /// Custom accessors keep both the combined delegate and a duplicate-free list; subscribers
        /// are actually called from the list.
        /// </summary>
        public event EventHandler EditorClosing
        {
            add
            {
                pEditorClosingEventHandler += value;
                if (pEditorClosingEventHandlerList == null)
                {
                    pEditorClosingEventHandlerList = new List<EventHandler>();
                }
                if (!pEditorClosingEventHandlerList.Contains(value))
                {
                    pEditorClosingEventHandlerList.Add(value);
                }
            }
            remove
            {
                // Removes from both stores; removing a handler that was never added leaves both
                // unchanged.
                pEditorClosingEventHandler -= value;
                if (pEditorClosingEventHandlerList != null && pEditorClosingEventHandlerList.Contains(value))
                {
                    pEditorClosingEventHandlerList.Remove(value);
                }
            }
        }

        /// <summary>
        /// Forwards the editor manager's closing event, with its original sender, to every handler
        /// in the list.
        /// </summary>
        void pEditorManager_EditorClosing(object sender, EventArgs e)
        {
            if (pEditorClosingEventHandlerList != null)
            {
                foreach (EventHandler value in pEditorClosingEventHandlerList)
                {
                    value.Invoke(sender, e);
                }
            }
        }

        /// <summary>
        /// Same duplicate-free subscription pattern as EditorClosing, raised from form_Closed.
        /// </summary>
        public event EventHandler FormClosed
        {
            add
            {
                pFormClosedEventHandler += value;
                if (pFormClosedEventHandlerList == null)
                {
                    pFormClosedEventHandlerList = new List<EventHandler>();
                }
                if (!pFormClosedEventHandlerList.Contains(value))
                {
                    pFormClosedEventHandlerList.Add(value);
                }
            }
            remove
            {
                pFormClosedEventHandler -= value;
                if (pFormClosedEventHandlerList != null && pFormClosedEventHandlerList.Contains(value))
                {
                    pFormClosedEventHandlerList.Remove(value);
                }
            }
        }

        /// <summary>
        /// Called by the base form when it closes; passes the base event's sender and arguments to
        /// each listed handler.
        /// </summary>
        protected override void form_Closed(object sender, EventArgs e)
        {
            if (pFormClosedEventHandlerList != null)
            {
                foreach (EventHandler value in pFormClosedEventHandlerList)
                {
                    value.Invoke(sender, e);
                }
            }
        }

        /// <summary>
        /// When true, DELETE asks Yes/No first; when false, deletion runs at once.
        /// </summary>
        public bool ShowDeleteBox
        {
            get;
            set;
        }

        /// <summary>
        /// When true, PRINT asks Yes/No first; it is false unless set, so printing runs without a
        /// prompt.
        /// </summary>
        public bool ShowPrintBox
        {
            get;
            set;
        }

        /// <summary>
        /// Reads and writes the selection of the bound WrapDataView, casting it to the record type.
        /// </summary>
        public T SelectedItem
        {
            get
            {
                return (T)WrapDataView.SelectedItem;
            }
            set
            {
                WrapDataView.SelectedItem = value;
            }
        }

        /// <summary>
        /// NEXT_PREV gives arrow buttons for switching details templates; any other value gives a
        /// numbered segmented button.
        /// </summary>
        public DetailsScrollMode DetailsScrollMode
        {
            get;
            set;
        }

        /// <summary>
        /// Pushes the direction into the scroll manager (once created) and into the search and sort
        /// managers so all later queries agree.
        /// </summary>
        public Boolean AscSorting
        {
            get { return pAscSorting; }
            set
            {
                pAscSorting = value;
                if (ScrollDataManager != null)
                {
                    ((ScrollEditableObject<T>)ScrollDataManager).Ascending = pAscSorting;
                }
                if (pSearchManager != null)
                {
                    pSearchManager.Ascending = pAscSorting;
                }
                if (pSortManager != null)
                {
                    pSortManager.Ascending = pAscSorting;
                }
            }
        }

        /// <summary>
        /// The setter stores the Item in the sort manager and hands only the column name to the
        /// scroll and search managers, and only when the scroll manager already exists.
        /// </summary>
        public Item SortBy
        {
            get
            {
                return pSortBy;
            }
            set
            {
                // Column resolution: ColumnName wins, otherwise BindingDataMember; for example an
                // Item with an empty ColumnName and BindingDataMember "Name" sorts by "Name". A
                // null Item leaves orderBy null and clears sorting.
                string orderBy = null;
                if (value != null)
                {
                    orderBy = value.ColumnName;
                    if (string.IsNullOrEmpty(orderBy))
                    {
                        orderBy = value.BindingDataMember;
                    }
                }
                pSortBy = pSortManager.SortBy = value;
                if (ScrollDataManager != null)
                {
                    ((ScrollEditableObject<T>)ScrollDataManager).SortBy = pSearchManager.SortBy = orderBy;
                }
            }
        }

        /// <summary>
        /// Resolves the sort column on every read with the same rule as the SortBy setter, giving
        /// null when no sort item is set; it is what every Select, Count position and Print call
        /// receives.
        /// </summary>
        private string SortByValue
        {
            get
            {
                if (SortBy == null)
                {
                    return null;
                }
                else if (string.IsNullOrEmpty(SortBy.ColumnName))
                {
                    return SortBy.BindingDataMember;
                }
                else
                {
                    return SortBy.ColumnName;
                }
            }
        }

        /// <summary>
        /// Always read from the search manager, so clearing or changing the search filter
        /// immediately changes what every query uses.
        /// </summary>
        public String Filter
        {
            get
            {
                return pSearchManager.Filter;
            }
        }

        /// <summary>
        /// Recounts the rows that match the current filter and turns the count into the page
        /// caption.
        /// </summary>
        private void updateCaption(IDbCommand command)
        {
            // Command choice: the argument, else the form's own pCommand, else a new command from
            // the connection manager when one exists.
            if (command == null)
            {
                if (pCommand != null)
                {
                    command = pCommand;
                }
                else if (DataManager != null && DataManager.ConnectionManager != null)
                {
                    command = DataManager.ConnectionManager.CreateCommand();
                }
            }
            if (DataManager != null)
            {
                pFilter = Filter;
                pItemNumber = DataManager.Count(Filter, command);
            }
            // Requires ScrollDataManager to be non-null; when no data manager is set, the previous
            // count is shown again.
            CaptionPage = ScrollDataManager.GetPagesNumberStringFormat(pItemNumber);
        }

        public IDataManager<T> DataManager
        {
            get
            {
                return pDataManager;
            }
            // All three helper managers receive the same data manager so edits, sorting and
            // searching act on the same source.
            set
            {
                pDataManager = value;
                pEditorManager.DataManager = value;
                pSortManager.DataManager = value;
                pSearchManager.DataManager = value;
            }
        }

        /// <summary>
        /// Public entry point that reloads from the first page; it uses its own short-lived command
        /// even when pCommand is set, and reports any error and returns false instead of throwing.
        /// </summary>
        public bool LoadDataSource()
        {
            IDbCommand command = null;
            try
            {
                // With no connection manager the command stays null and the data manager is left
                // to handle the query without one.
                if (DataManager.ConnectionManager != null)
                {
                    command = DataManager.ConnectionManager.CreateCommand();
                }
                if (ScrollDataManager != null)
                {
                    ScrollDataManager.CurrentPage = 0;
                }
                // A missing DataManager fails here with an exception that the catch below logs,
                // yielding false.
                return loadDataSource(PageItemsNumber, command);
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
                return false;
            }
            finally
            {
                // The command created above is disposed on success and on failure alike.
                if (command != null)
                {
                    command.Dispose();
                }
            }
        }

        /// <summary>
        /// Fetches the current page into the view; it builds the scroll manager on first use from
        /// the current page size, data manager, sort and filter.
        /// </summary>
        private bool loadDataSource(int itemNumber, IDbCommand command)
        {
            if (ScrollDataManager == null)
            {
                ScrollDataManager = new ScrollEditableObject<T>(PageItemsNumber, DataManager, SortByValue, AscSorting, Filter);
            }
            // While the search window is expected first, nothing is loaded; the SEARCH handling
            // clears the flag and then loads.
            if (!ShowSearchWindowAsFirst)
            {
                List<T> dataSource = null;
				// A non-zero size loads one page. Offset = CurrentPage * size, for example rows 0
				// to 9 for page 0 and a size of 10.
				if ( itemNumber != 0 )
				{
                    dataSource = pDataManager.Select(ScrollDataManager.CurrentPage * itemNumber, itemNumber, SortByValue, AscSorting, Filter, command);
					// A null result means no rows could be read, so the caption shows zero pages
					// instead of querying a count.
					if (dataSource != null)
					{
                        updateCaption(command);
                    }
					else
					{
						CaptionPage = ScrollDataManager.GetPagesNumberStringFormat(0);
					}
				}
				else
                {
                    // A page size of zero requests with offset and count both zero, and the
                    // caption is derived from the number of rows returned rather than from a
                    // separate count query.
                    dataSource = pDataManager.Select(0, 0, SortByValue, AscSorting, Filter, command);
					CaptionPage = ScrollDataManager.GetPagesNumberStringFormat((dataSource != null) ? dataSource.Count : 0);
					
				}
			
                // The view is bound even to a null list so that stale rows from a previous query
                // disappear.
                WrapDataView.DataSource = dataSource;
                // In pick-and-close mode an empty result tells the user the table is empty and
                // returns false so the caller can react.
                if (CloseFormOnSelectedItem)
                {
                    if ((dataSource == null) || (dataSource.Count == 0))
                    {
                        OkMessage.ShowDialog(Resource.EmptyTable);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Detaches every handler this form attached, including those added for background loading
        /// and export, empties both relay lists and disposes the editor form before the base
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (DataManager != null)
            {
                DataManager.DataLoading -= dataLoading;
                DataManager.EndDataLoding -= endDataLoding;
            }
            pDataLoadingManager.EndDataLoding -= endDataLoadingManager;
            pEditorManager.EditorClosing -= pEditorManager_EditorClosing;

            if (pEditorClosingEventHandlerList != null)
            {
                // ToArray copies the list because the remove accessor deletes from the same list
                // during the loop.
                foreach (EventHandler value in pEditorClosingEventHandlerList.ToArray())
                {
                    EditorClosing -= value;
                }
                pEditorClosingEventHandlerList.Clear();
            }
            if (pFormClosedEventHandlerList != null)
            {
                foreach (EventHandler value in pFormClosedEventHandlerList.ToArray())
                {
                    FormClosed -= value;
                }
                pFormClosedEventHandlerList.Clear();
            }

            if (EditorForm != null)
            {
                EditorForm.Dispose();
                EditorForm = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Nothing is set up when no data manager is assigned; otherwise each helper without its
        /// own caption takes the form's caption.
        /// </summary>
        protected override void form_Load(object sender, EventArgs e)
        {
            if (DataManager == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(pEditorManager.EditorCaption))
            {
                pEditorManager.EditorCaption = Caption;
            }
            if (string.IsNullOrEmpty(pSearchManager.EditorCaption))
            {
                pSearchManager.EditorCaption = Caption;
            }
            if (string.IsNullOrEmpty(pSortManager.EditorCaption))
            {
                pSortManager.EditorCaption = Caption;
            }
            // Modify stays disabled in the list view; it is enabled only when a single record is
            // shown.
            TableCmd.ButtonModifyEnabled = false;
            if (ShowSearchWindowAsFirst)
            {
                // Opens the search dialog straight away; cancelling it in this mode closes the
                // form.
                tableCmd_Click(Button.SEARCH);
            }
        }

        /// <summary>
        /// Central dispatcher for toolbar buttons; each action except CLOSE runs with one command
        /// chosen up front and committed or rolled back and closed in the blocks at the end.
        /// </summary>
        protected override void tableCmd_Click(TableCmd.Button buttonClick)
        {
            ButtonPressed = String.Empty;
            Boolean useTransaction = false;
            // CLOSE is handled before the data manager check so the form can always be left.
            if (buttonClick == Button.CLOSE)
            {
                // In details mode CLOSE only returns to the list: with a null sender the click
                // handler skips selection and takes its leave-details branch.
                if (pDetailsMode)
                {
                    wrapDataView_ItemClicked(null, null);
                    return;
                }
                // Leaving clears the search filter and resets the scroll manager's where clause to
                // the data manager's own filter, so the next opening starts unfiltered.
                pSearchManager.ClearFilter();
                ((ScrollEditableObject<T>)ScrollDataManager).Where = DataManager.Filter;

                TableCmd.ShowFirstPage();
                // Only when the form owns its command does it ask the connection manager to close
                // pCommand and then forget it.
                if (pDisposeCommand)
                {
                    if (DataManager.ConnectionManager != null)
                    {
                        DataManager.ConnectionManager.Close(pCommand);
                    }
                    pCommand = null;
                }
                ScrollDataManager.CurrentPage = 0;
                Close();
                return;
            }

            if (DataManager == null)
            {
                return;
            }

            // Only DELETE runs inside a transaction; every other action uses a plain command.
            useTransaction = (buttonClick == Button.DELETE);

            IDbCommand command = null;
            try
            {
                // With a supplied pCommand it is reused as is; otherwise a transaction or plain
                // command is opened, or the command stays null when there is no connection
                // manager.
                if (pCommand == null)
                {
                    if (DataManager.ConnectionManager != null)
                    {
                        if (useTransaction)
                        {
                            command = DataManager.ConnectionManager.BeginTransaction();
                        }
                        else
                        {
                            command = DataManager.ConnectionManager.CreateCommand();
                        }
                    }
                }
                else
                {
                    command = pCommand;
                }
                switch (buttonClick)
                {
                    case Button.NEXT:
                        // A null page from the scroll manager leaves the view unchanged; otherwise
                        // the view is rebound, the details selection refreshed and the caption
                        // recounted.
                        IEnumerable list = ((ScrollEditableObject<T>)ScrollDataManager).LoadNextPage(command);
                        if (list != null)
                        {
                            WrapDataView.DataSource = list;
                            setSelectedItem(list, command);
                            updateCaption(command);
                        }
                        break;
                    case Button.PREV:
                        list = ((ScrollEditableObject<T>)ScrollDataManager).LoadPrevPage(command);
                        if (list != null)
                        {
                            WrapDataView.DataSource = list;
                            setSelectedItem(list, command);
                            updateCaption(command);
                        }
                        break;
                    case Button.LAST:
                        list = ((ScrollEditableObject<T>)ScrollDataManager).LoadLastPage(command);
                        if (list != null)
                        {
                            WrapDataView.DataSource = list;
                            setSelectedItem(list, command);
                            updateCaption(command);
                        }
                        break;
                    case Button.FIRST:
                        list = ((ScrollEditableObject<T>)ScrollDataManager).LoadFirstPage(command);
                        if (list != null)
                        {
                            WrapDataView.DataSource = list;
                            setSelectedItem(list, command);
                            updateCaption(command);
                        }
                        break;
                    // Insert uses the custom EditorForm when one is set, else the built-in editor
                    // manager; either way the list then jumps to the page holding the new record.
                    case Button.INSERT:
                        if (EditorForm != null)
                        {
                            // Setting Current to null before showing the editor starts it without
                            // an existing record; afterwards a non-null Current is the saved
                            // record.
                            DataManager.SetCurrent(null, command);
                            EditorForm.Command = command;
                            EditorForm.ShowDialog();
                            if (DataManager.Current != null)
                            {
                                // The follow-up queries use EditorForm.Command as read back after
                                // the dialog, not the local command.
                                int? pos = DataManager.GetPosition(DataManager.Current, SortByValue, AscSorting, Filter, EditorForm.Command);
                                if (pos.HasValue)
                                {
                                    // Page index is the zero-based position divided by page size,
                                    // for example position 23 with 10 rows per page gives page 2.
                                    ScrollDataManager.CurrentPage = pos.Value / PageItemsNumber;
                                }
                                else
                                {
                                    ScrollDataManager.CurrentPage = 0;
                                }
                                loadDataSource(PageItemsNumber, EditorForm.Command);
                            }
                            // The caption is recounted even when nothing was saved.
                            CaptionPage = ScrollDataManager.GetPagesNumberStringFormat(DataManager.Count(Filter, EditorForm.Command));
                        }
                        else
                        {
                            // A null data source and a visible save-new option open the built-in
                            // editor on a fresh record.
                            pEditorManager.DataSource = null;
                            pEditorManager.SaveNewItemVisible = true;
                            // Only an OK result means the editor saved the record and the list should
                            // be repositioned.
                            if (pEditorManager.ShowDialogWindow(command) == DialogResult.OK)
                            {
                                int? pos = DataManager.GetPosition(pEditorManager.DataSource, SortByValue, AscSorting, Filter, command);
                                if (pos.HasValue)
                                {
                                    ScrollDataManager.CurrentPage = pos.Value / PageItemsNumber;
                                }
                                else
                                {
                                    ScrollDataManager.CurrentPage = 0;
                                }
                                loadDataSource(PageItemsNumber, command);
                            }
                            CaptionPage = ScrollDataManager.GetPagesNumberStringFormat(DataManager.Count(Filter, command));
                        }
                        break;
                    // Modify is enabled only in details mode, where the bound list holds the
                    // single shown record, so element 0 is that record.
                    case Button.UPDATE:
                        if (EditorForm != null)
                        {
                            DataManager.SetCurrent((T)((List<T>)WrapDataView.DataSource)[0], command);
                            EditorForm.Command = command;
                            EditorForm.ShowDialog();
                            // The view is refreshed after the custom editor closes whatever its
                            // result.
                            WrapDataView.Update();
                        }
                        else
                        {
                            pEditorManager.DataSource = (T)((List<T>)WrapDataView.DataSource)[0];
                            pEditorManager.SaveNewItemVisible = false;
                            if (pEditorManager.ShowDialogWindow(command) == DialogResult.OK)
                            {
                                WrapDataView.Update();
                            }
                        }
                        break;
                    case Button.DELETE:
                        bool updateData = false;
                        bool showMessageBox = true;
                        // In details mode only the shown record is deleted and the form returns to
                        // the list from page 0.
                        if (pDetailsMode)
                        {
                            if (ShowDeleteBox)
                            {
                                showMessageBox = YesNoMessage.ShowDialog(Resource.Delete) == DialogResult.Yes;
                            }
                            if (showMessageBox)
                            {
                                DataManager.Delete(pCurrentItem, command);
                                ScrollDataManager.CurrentPage = 0;
                                setStdViewProp();
                                loadDataSource(PageItemsNumber, command);
                                updateData = true;
                            }
                        }
                        else
                        {
                            // In the list view every row matching the current filter is deleted,
                            // and the count returned by the data manager is shown.
                            if (ShowDeleteBox)
                            {
                                showMessageBox = (YesNoMessage.ShowDialog(Resource.DeleteAll) == DialogResult.Yes);
                            }
                            if (showMessageBox)
                            {
                                OkMessage.ShowDialog(string.Format("{0} {1}", Resource.DeletedItems, DataManager.Delete(Filter, command)));
                                ScrollDataManager.CurrentPage = 0;
                                loadDataSource(PageItemsNumber, command);
                                updateData = true;
                            }
                        }
                        // After a delete the page is reset to 0 and the caption recounted against
                        // the now smaller set.
                        if (updateData)
                        {
                            ScrollDataManager.CurrentPage = 0;
                            CaptionPage = ScrollDataManager.GetPagesNumberStringFormat(DataManager.Count(Filter, command));
                        }
                        break;
                    case Button.PRINT:
                        // Details mode prints only the shown record; the list view prints every
                        // row matching the filter in the current sort order and reports how many
                        // were printed.
                        if (pDetailsMode)
                        {
                            if (ShowPrintBox)
                            {
                                if (YesNoMessage.ShowDialog(Resource.Print) == DialogResult.Yes)
                                {
                                    DataManager.Print(pCurrentItem, command);
                                }
                            }
                            else
                            {
                                DataManager.Print(pCurrentItem, command);
                            }
                        }
                        else
                        {
                            if (ShowPrintBox)
                            {


                                if (YesNoMessage.ShowDialog(Resource.Print) == DialogResult.Yes)
                                {
                                    OkMessage.ShowDialog(string.Format("{0} {1}", Resource.PrintedItems,
                                        DataManager.Print(SortByValue, AscSorting, Filter, command)));
                                }
                            }
                            else
                            {
                                OkMessage.ShowDialog(string.Format("{0} {1}", Resource.PrintedItems,
                                        DataManager.Print(SortByValue, AscSorting, Filter, command)));
                            }
                        }
                        break;
                    // The sort dialog is seeded with the current direction, column and filter, and
                    // only a Yes result applies its choice.
                    case Button.SORT:
                        pSortManager.Ascending = AscSorting;
                        pSortManager.SortBy = SortBy;
                        pSortManager.Filter = Filter;
                        if (pSortManager.ShowDialogWindow() == DialogResult.Yes)
                        {
                            // Going through the SortBy and AscSorting setters propagates the new
                            // order to the scroll and search managers before the reload from page
                            // 0.
                            SortBy = pSortManager.SortBy;
                            AscSorting = pSortManager.Ascending;
                            ScrollDataManager.CurrentPage = 0;
                            loadDataSource(PageItemsNumber, command);
                        }
                        break;
                    // The search dialog is seeded with the current order; only a Yes result
                    // applies its filter.
                    case Button.SEARCH:
                        pSearchManager.Ascending = AscSorting;
                        pSearchManager.SortBy = SortByValue;
                        if (pSearchManager.ShowDialogWindow() == DialogResult.Yes)
                        {
                            // The flag is cleared before loading because loadDataSource loads
                            // nothing while it is set.
                            ShowSearchWindowAsFirst = false;
                            ScrollDataManager.CurrentPage = 0;
                            ((ScrollEditableObject<T>)ScrollDataManager).Where = Filter;
                            int itemNumber = DataManager.ItemToProcess(Filter, command);
                            // Results above 500 rows load in the background with a progress panel;
                            // smaller results load synchronously through loadDataSource.
                            if (itemNumber > 500)
                            {
                                ProgressPanelVisible = true;
                                ProgressBar = Resource.Loading;
                                // These subscriptions are added on each large search and removed
                                // again by the completion handlers, so they do not pile up across
                                // searches.
                                DataManager.DataLoading += new DataLoadingHandler(dataLoading);
                                DataManager.EndDataLoding += new EndDataLodingHandler(endDataLoding);
                                pDataLoadingManager.EndDataLoding += new DataLoadingManager<T>.EndDataLodingHandler(endDataLoadingManager);
                                // The start offset is CurrentPage times page size, which is 0 here
                                // because the page was just reset.
                                pDataLoadingManager.Init(Caption, DataManager, (ScrollDataManager.CurrentPage * PageItemsNumber), PageItemsNumber, SortByValue, AscSorting, Filter);
                            }
                            else
                            {
                                loadDataSource(PageItemsNumber, command);
                            }
                        }
                        else if (ShowSearchWindowAsFirst)
                        {
                            pSearchManager.ClearFilter();
                            DataManager.Filter = null;
                            Close();
                        }
                        break;
                    case Button.EXPORT:
                        {
                            // Index 0 of the choice list is the cancel entry; the external folder
                            // is always offered and each storage location only when its device is
                            // available.
                            var pathList = new List<string>();
                            pathList.Add(Resource.Cancel);
                            pathList.Add(Path.EnvironmentInfo.Instance.ExternFolder);
                            if(Path.StorageDevice.EnableStorageCard())
                            {
                                // Each location gets a trailing backslash so it can serve directly
                                // as a folder prefix.
                                pathList.Add(string.Format("{0}\\", "\\Storage Card"));
                            }
                            if(Path.StorageDevice.EnableHardDisk())
                            {
                                pathList.Add(string.Format("{0}\\", "\\Hard Disk"));
                            }
                            if(Path.StorageDevice.EnableHardDisk2())
                            {
                                pathList.Add(string.Format("{0}\\", "\\Hard Disk2"));
                            }
                            if(Path.StorageDevice.EnableHardDisk3())
                            {
                                pathList.Add(string.Format("{0}\\", "\\Hard Disk3"));
                            }
                            if(Path.StorageDevice.EnableHardDisk4())
                            {
                                pathList.Add(string.Format("{0}\\", "\\Hard Disk4"));
                            }

                            string path = null;
                            int? index = ListMessage.ShowDialog("", true, pathList.ToArray());
                            if (index != null)
                            {
                                // Only choices 1 to 4 yield a path; cancel, a dismissed dialog or
                                // any later entry leaves path null and nothing is exported.
                                switch(index.Value)
                                {
                                    case 1:
                                    case 2:
                                    case 3:
                                    case 4:
                                        path = pathList[index.Value];
                                        break;
                                }
                            }
                            if (!string.IsNullOrEmpty(path))
                            {
                                // The completion handler is attached before the export starts so
                                // it can hide the progress panel and confirm completion, detaching
                                // itself afterwards.
                                DataManager.EndDataLoding += new EndDataLodingHandler(endExport);
                                int itemsToProcess = DataManager.ItemToProcess(Filter, command);
                                // Progress updates are shown only for exports of more than 500
                                // rows.
                                if (itemsToProcess > 500)
                                {
                                    DataManager.DataLoading += new DataLoadingHandler(dataLoading);
                                    ProgressPanelVisible = true;
                                    ProgressBar = Resource.Loading;
                                }

                                //Export Records to CSV.
                                DataManager.ExportCSV(path, Filter);                            
                            }
                        }                        
                        break;
                }
                // The transaction is committed only when this form began it, that is, no supplied
                // command and a connection manager present.
                if (useTransaction && pCommand == null && DataManager.ConnectionManager != null)
                {
                    DataManager.ConnectionManager.Commit(true, command);
                }
            }
            catch (Exception ex)
            {
                // Any failure in a delete rolls back a transaction this form began before the
                // error is shown.
                if (useTransaction && pCommand == null && DataManager.ConnectionManager != null)
                {
                    DataManager.ConnectionManager.Rollback(true, command);
                }
                LogFile.ShowError(ex);
            }
            finally
            {
                // A command this form opened is always closed here; a supplied pCommand is left
                // open for its owner.
                if (pCommand == null && DataManager.ConnectionManager != null)
                {
                    DataManager.ConnectionManager.Close(command);
                }
            }
        }

        /// <summary>
        /// In details mode each page holds one record, so the first element of the new page becomes
        /// the selection, the current item and the data manager's current record; in the list view
        /// nothing is selected.
        /// </summary>
        private void setSelectedItem(IEnumerable dataSource, IDbCommand command)
        {
            if (pDetailsMode)
            {
                IEnumerator enumerator = dataSource.GetEnumerator();
                if (enumerator.MoveNext())
                {
                    WrapDataView.SelectedItem = enumerator.Current;
                    pCurrentItem = (T)WrapDataView.SelectedItem;
                    if (DataManager != null)
                    {
                        DataManager.SetCurrent(pCurrentItem, command);
                    }
                }
            }
        }

        /// <summary>
        /// Template used for the details view; while it is null, clicking a row does not enter
        /// details mode.
        /// </summary>
        public UIPanel DetailsDataTemplate
        {
            get
            {
                return pDetailsDataTemplate;
            }
            set
            {
                pDetailsDataTemplate = value;
            }
        }

        /// <summary>
        /// The first template added also becomes DetailsDataTemplate at index 0; later ones are
        /// reachable only through the template switching controls.
        /// </summary>
        public void AddDetailsDataTemplate(UIPanel item)
        {
            if (pDetailsDataTemplateList == null)
            {
                pDetailsDataTemplateList = new List<UIPanel>();
            }
            pDetailsDataTemplateList.Add(item);
            if (pDetailsDataTemplateList.Count == 1)
            {
                DetailsDataTemplate = item;
                pCurrentDetailsDataTemplate = 0;
            }
        }

        /// <summary>
        /// Moves to the previous details template, showing the next arrow first so it is visible
        /// again after leaving the last template.
        /// </summary>
        protected override void uiButtonPrevTemplate_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                uiButtonNextTemplate.Visible = true;
                if (pCurrentDetailsDataTemplate == 0)
                {
                    return;
                }
                // Pre-decrement steps the index before use, and the prev arrow is hidden once
                // index 0 is reached.
                WrapDataView.DataTemplate = pDetailsDataTemplateList[--pCurrentDetailsDataTemplate];

                if (pCurrentDetailsDataTemplate == 0)
                {
                    uiButtonPrevTemplate.Visible = false;
                }
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }

        /// <summary>
        /// Mirror of the previous-template handler: for example with three templates at index 1, a
        /// click shows index 2 and hides the next arrow.
        /// </summary>
        protected override void uiButtonNextTemplate_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                uiButtonPrevTemplate.Visible = true;
                if (pCurrentDetailsDataTemplate == pDetailsDataTemplateList.Count - 1)
                {
                    return;
                }
                WrapDataView.DataTemplate = pDetailsDataTemplateList[++pCurrentDetailsDataTemplate];

                if (pCurrentDetailsDataTemplate == pDetailsDataTemplateList.Count - 1)
                {
                    uiButtonNextTemplate.Visible = false;
                }
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }

        /// <summary>
        /// Items are labelled 1 to n when the segmented button is built, so checking item "2" shows
        /// the template at index 1; unchecking an item changes nothing.
        /// </summary>
        protected override void uiSegmentedButton_ItemCheckChanged(object sender, UIBaseButtonBar.UIBarItemEventArgs e)
        {
            if (e.Item.Check == true)
            {
                WrapDataView.DataTemplate = pDetailsDataTemplateList[int.Parse(e.Item.Text) - 1];
            }
        }

        /// <summary>
        /// Toggles between list and details view: a click in the list shows the clicked record
        /// alone, a click in details mode returns to the paged list.
        /// </summary>
        protected override void wrapDataView_ItemClicked(object sender, EventArgs e)
        {
            if (DataManager == null)
            {
                return;
            }
            try
            {
                // Only a real click carries a sender; the CLOSE button calls with null and so
                // leaves the current record untouched.
                if ((DataManager != null) && (sender != null))
                {
                    DataManager.Current = (T)((WrapDataView)sender).SelectedItem;
                }
                // In pick-and-close mode the clicked record stays as DataManager.Current for the
                // caller, and the filter is cleared before closing.
                if (CloseFormOnSelectedItem)
                {
                    pSearchManager.ClearFilter();
                    DataManager.Filter = null;
                    Close();
                    return;
                }
                IDbCommand command = null;
                try
                {
                    if (pCommand == null)
                    {
                        command = DataManager.ConnectionManager.CreateCommand();
                    }
                    else
                    {
                        command = pCommand;
                    }
                    if (!pDetailsMode)
                    {
                        if (DetailsDataTemplate == null)
                        {
                            return;
                        }
                        T item;
                        pCurrentItem = item = (T)((WrapDataView)sender).SelectedItem;
                        if (item == null)
                        {
                            return;
                        }
                        // Position of the clicked record within the current page, used below to
                        // compute its absolute row index.
                        int pageItemNumber = ((WrapDataView)sender).SelectedIndex.Value;
                        // Switching controls are needed only with more than one details template;
                        // they are built once and reused on later clicks.
                        if ((pDetailsDataTemplateList != null) && (pDetailsDataTemplateList.Count > 1))
                        {
                            switch (DetailsScrollMode)
                            {
                                case DetailsScrollMode.NEXT_PREV:
                                    ComponentResourceManager resources = new ComponentResourceManager(typeof(Form));
                                    if (uiButtonPrevTemplate == null)
                                    {
                                        SuspendLayout();

                                        this.uiButtonPrevTemplate = new AdvUIControls.AdvUIButton();
                                        this.uiButtonPrevTemplate.AutoColors = true;
                                        this.uiButtonPrevTemplate.BorderThickness = 0;
                                        this.uiButtonPrevTemplate.DisabledBackground.BorderThickness = 0;
                                        this.uiButtonPrevTemplate.Font = new System.Drawing.Font("Tahoma", 16F);
                                        this.uiButtonPrevTemplate.ForeColor= System.Drawing.Color.FromArgb(((int)(((byte)(00)))), ((int)(((byte)(00)))), ((int)(((byte)(00)))));
                                        this.uiButtonPrevTemplate.Image = Resource.Arrow_Left;
                                        this.uiButtonPrevTemplate.ImageTransparentColor = System.Drawing.Color.Fuchsia;
                                        this.uiButtonPrevTemplate.IsFocusable = false;
                                        this.uiButtonPrevTemplate.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 50, 350);
                                        this.uiButtonPrevTemplate.Name = "uiButtonPrevTemplate";
                                        this.uiButtonPrevTemplate.Padding = new Resco.UIElements.Thickness(3);
                                        this.uiButtonPrevTemplate.RoundedCornerRadius = 10;
                                        this.uiButtonPrevTemplate.TabIndex = 4;
                                        this.uiButtonPrevTemplate.TextImageRelation = Resco.UIElements.TextImageRelation.Overlay;
                                        this.uiButtonPrevTemplate.Visible = false;
                                        this.uiButtonPrevTemplate.Click += new Resco.UIElements.UIMouseEventHandler(uiButtonPrevTemplate_Click);

                                        // The prev arrow goes in column 0 of row 1 of the data
                                        // grid and the next arrow, built below, in column 2.
                                        uiGridPanelData.Children.Add(uiButtonPrevTemplate, 0, 1);
                                        ResumeLayout();
                                    }
                                    if (uiButtonNextTemplate == null)
                                    {
                                        SuspendLayout();
                                        this.uiButtonNextTemplate = new AdvUIControls.AdvUIButton();
                                        this.uiButtonNextTemplate.AutoColors = true;
                                        this.uiButtonNextTemplate.BorderThickness = 0;
                                        this.uiButtonNextTemplate.DisabledBackground.BorderThickness = 0;
                                        this.uiButtonNextTemplate.Font = new System.Drawing.Font("Tahoma", 16F);
                                        this.uiButtonNextTemplate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(00)))), ((int)(((byte)(00)))), ((int)(((byte)(00)))));
                                        this.uiButtonNextTemplate.Image = Resource.Arrow_Right;
                                        this.uiButtonNextTemplate.ImageTransparentColor = System.Drawing.Color.Fuchsia;
                                        this.uiButtonNextTemplate.IsFocusable = false;
                                        this.uiButtonNextTemplate.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 50, 350);
                                        this.uiButtonNextTemplate.Name = "uiButtonNextTemplate";
                                        this.uiButtonNextTemplate.Padding = new Resco.UIElements.Thickness(3);
                                        this.uiButtonNextTemplate.RoundedCornerRadius = 10;
                                        this.uiButtonNextTemplate.TabIndex = 4;
                                        this.uiButtonNextTemplate.TextImageRelation = Resco.UIElements.TextImageRelation.Overlay;
                                        this.uiButtonNextTemplate.Visible = false;
                                        this.uiButtonNextTemplate.Click += new Resco.UIElements.UIMouseEventHandler(uiButtonNextTemplate_Click);

                                        uiGridPanelData.Children.Add(uiButtonNextTemplate, 2, 1);
                                        ResumeLayout();
                                    }

                                    // Arrow visibility follows the remembered template index, so
                                    // re-entering details mode hides the arrow that leads past
                                    // either end.
                                    if (pCurrentDetailsDataTemplate == 0)
                                    {
                                        uiButtonPrevTemplate.Visible = false;
                                    }
                                    else
                                    {
                                        uiButtonPrevTemplate.Visible = true;
                                    }
                                    if ((pDetailsDataTemplateList != null) && (pCurrentDetailsDataTemplate == pDetailsDataTemplateList.Count - 1))
                                    {
                                        uiButtonNextTemplate.Visible = false;
                                    }
                                    else
                                    {
                                        uiButtonNextTemplate.Visible = true;
                                    }
                                    break;
                                default:
                                    if (this.uiSegmentedButton == null)
                                    {
                                        SuspendLayout();
                                        this.uiSegmentedButton = new AdvUIControls.AdvUISegmentedButton();
                                        this.uiSegmentedButton.AutoColors = true;
                                        this.uiSegmentedButton.Font = new System.Drawing.Font("Tahoma", 14F);
                                        this.uiSegmentedButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(00)))), ((int)(((byte)(00)))), ((int)(((byte)(00)))));
                                        this.uiSegmentedButton.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 50, 350);
                                        this.uiSegmentedButton.Name = "uiSegmentedButton";
                                        this.uiSegmentedButton.Orientation = System.Windows.Forms.Orientation.Vertical;
                                        this.uiSegmentedButton.TabIndex = 5;
                                        this.uiSegmentedButton.Visible = false;
                                        this.uiSegmentedButton.ItemCheckChanged += new Resco.UIElements.UIBaseButtonBar.UIBarItemEventHandler(uiSegmentedButton_ItemCheckChanged);
                                        // One item per template, labelled with its one-based
                                        // number, which the check-changed handler turns back into
                                        // an index.
                                        if (pDetailsDataTemplateList != null)
                                        {
                                            for (int i = 0; i < pDetailsDataTemplateList.Count; i++)
                                            {
                                                UIBarItem item2 = new UIBarItem();
                                                item2.Text = (i + 1).ToString();
                                                this.uiSegmentedButton.Items.Add(item2);
                                            }
                                        }

                                        uiGridPanelData.Children.Add(uiSegmentedButton, 2, 1);
                                        ResumeLayout();
                                    }
                                    uiSegmentedButton.Visible = true;
                                    // The first item is checked each time details mode is entered,
                                    // marking template 1, and the arrow buttons are hidden in this
                                    // mode.
                                    uiSegmentedButton.Items[0].Check = true;
                                    if (uiButtonPrevTemplate != null)
                                    {
                                        uiButtonPrevTemplate.Visible = false;
                                    }
                                    if (uiButtonNextTemplate != null)
                                    {
                                        uiButtonNextTemplate.Visible = false;
                                    }
                                    break;
                            }
                        }
                        // With one record per page, CurrentPage becomes an absolute row index: for
                        // example with 10 rows per page, page 2 and a click on the fourth row
                        // (index 3) gives page 23, so Next and Prev step through single records.
                        ScrollDataManager.PageItemsNumber = 1;
                        ScrollDataManager.CurrentPage = pageItemNumber + PageItemsNumber * ScrollDataManager.CurrentPage;
                        updateCaption(command);
                        // The clicked record is bound alone with the details template.
                        List<T> list = new List<T>(1);
                        list.Add(item);
                        WrapDataView.DataSource = list;
                        WrapDataView.DataTemplate = DetailsDataTemplate;
                        pDetailsMode = true;

                        // Details mode allows only Modify, and only when editing is enabled; add,
                        // sort, search and export are disabled until returning to the list.
                        TableCmd.ButtonAddEnabled = false;
                        TableCmd.ButtonModifyEnabled = EditEnabled;
                        TableCmd.ButtonSortEnabled = false;
                        TableCmd.ButtonSearchEnabled = false;
                        TableCmd.ButtonExportCSVCmdEnabled = false;
                        uiGridPanelData.SuspendLayout();
                        // Collapses the first row of the data grid to zero height for the details
                        // view.
                        uiGridPanelData.Rows[0].Value = (double)0;
                        uiGridPanelData.Update();
                        uiGridPanelData.ResumeLayout();
                    }
                    else if (pDetailsMode)
                    {
                        // Restores the page size and converts the absolute row index back to its
                        // page, for example row 23 with 10 rows per page returns to page 2.
                        ScrollDataManager.PageItemsNumber = PageItemsNumber;
                        ScrollDataManager.CurrentPage = ScrollDataManager.CurrentPage / PageItemsNumber;
                        setStdViewProp();
                        loadDataSource(PageItemsNumber, command);
                        pCurrentItem = null;
                    }
                }
                catch (Exception ex)
                {
                    LogFile.ShowError(ex);
                }
                finally
                {
                    if (pCommand == null && DataManager.ConnectionManager != null)
                    {
                        DataManager.ConnectionManager.Close(command);
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }

        /// <summary>
        /// Puts the form back into list view: hides and unchecks template controls, restores the
        /// list template, page size and toolbar state; callers reload the data afterwards.
        /// </summary>
        private void setStdViewProp()
        {
            if (uiSegmentedButton != null)
            {
                uiSegmentedButton.Visible = false;
                if ((uiSegmentedButton.Items.Count > 0))
                {
                    for (int i = 0; i < uiSegmentedButton.Items.Count; i++)
                    {
                        uiSegmentedButton.Items[i].Check = false;
                    }
                }
            }
            if (uiButtonPrevTemplate != null)
            {
                uiButtonPrevTemplate.Visible = false;
            }
            if (uiButtonNextTemplate != null)
            {
                uiButtonNextTemplate.Visible = false;
            }
            WrapDataView.DataTemplate = DataTemplate;
            pDetailsMode = false;
            pCurrentDetailsDataTemplate = 0;
            ScrollDataManager.PageItemsNumber = PageItemsNumber;
            TableCmd.ButtonAddEnabled = EditEnabled;
            TableCmd.ButtonModifyEnabled = false;
            TableCmd.ButtonSortEnabled = true;
            TableCmd.ButtonSearchEnabled = true;
            TableCmd.ButtonExportCSVCmdEnabled = true;

            // Assigns HeaderVisible to itself so that the property's setter runs again after
            // details mode changed the grid's first row.
            HeaderVisible = HeaderVisible;
        }

        /// <summary>
        /// Pushes the font into the search, sort and editor managers; the getter returns only what
        /// was set here, not the defaults from init.
        /// </summary>
        public Font ItemFont
        {
            get
            {
                return pItemFont;
            }
            set
            {
                pSearchManager.ItemFont = pSortManager.ItemFont = pEditorManager.ItemFont = pItemFont = value;
            }
        }

        public Font ItemHeaderFont
        {
            get
            {
                return pItemHeaderFont;
            }
            set
            {
                pSearchManager.ItemHeaderFont = pSortManager.ItemHeaderFont = pEditorManager.ItemHeaderFont = pItemHeaderFont = value;
            }
        }

        public Font HelpFont
        {
            get
            {
                return pHelpFont;
            }
            set
            {
                // Only the editor manager shows help text, so only it receives this font.
                pEditorManager.HelpFont = pHelpFont = value;
            }
        }


        /// <summary>
        /// Passes straight through to the editor manager, which starts at four rows.
        /// </summary>
        public int EditorRowsNumber
        {
            get
            {
                return pEditorManager.RowsNumber;
            }
            set
            {
                pEditorManager.RowsNumber = value;
            }
        }

        /// <summary>
        /// Passes straight through to the search manager, replacing whatever keyboard type the
        /// search fields would otherwise use.
        /// </summary>
        public AdvUITextBox.DataTypeEnum? SearchKeyboardOverride
        {
            get
            {
                return pSearchManager.KeyboardOverride;
            }
            set
            {
                pSearchManager.KeyboardOverride = value;
            }
        }

        /// <summary>
        /// Registers a column description with each helper whose flag it carries, so one item can
        /// be editable, sortable and searchable at once.
        /// </summary>
        public void AddItem(Item item)
        {
            // The first sortable item becomes the default sort column; later sortable items only
            // join the sort dialog.
            if ((SortBy == null) && item.Sort)
            {
                SortBy = item;
            }
            if (item.Set)
            {
                pEditorManager.AddItem(item);
            }
            if (item.Sort)
            {
                pSortManager.AddItem(item);
            }
            if (item.Search)
            {
                pSearchManager.AddItem(item);
            }
        }

        /// <summary>
        /// When set, INSERT and UPDATE open this form instead of the built-in editor manager;
        /// Dispose disposes it.
        /// </summary>
        public IEditorForm EditorForm
        {
            get;
            set;
        }

        /// <summary>
        /// When true, loading shows no rows, the search dialog opens on load, and cancelling it
        /// closes the form.
        /// </summary>
        public Boolean ShowSearchWindowAsFirst
        {
            get;
            set;
        }

        /// <summary>
        /// Completion callback for CSV export, which may arrive on a worker thread; it re-invokes
        /// itself on the UI thread before touching controls.
        /// </summary>
        private void endExport(Object result)
        {
            try
            {
                if (InvokeRequired)
                {
                    Object[] parameter = new Object[] { result };
                    Invoke(new EndDataLodingHandler(endExport), parameter);
                }
                else
                {
                    // This code is executed by the message thread.
                    DataManager.DataLoading -= dataLoading;
                    // Detaching here keeps the handlers from being attached twice on the next
                    // export.
                    DataManager.EndDataLoding -= endExport;
                    ProgressPanelVisible = false;
                    OkMessage.ShowDialog(Resource.ExportComplete);
                }
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }

        /// <summary>
        /// Completion callback for background loads; marshals to the UI thread, detaches all three
        /// loading handlers and shows the result or an empty view.
        /// </summary>
        private void endDataLoding(Object result)
        {
            try
            {
                if (InvokeRequired)
                {
                    Object[] parameter = new Object[] { result };
                    Invoke(new EndDataLodingHandler(endDataLoding), parameter);
                }
                else
                {
                    // This code is executed by the message thread.
                    DataManager.DataLoading -= dataLoading;
                    DataManager.EndDataLoding -= endDataLoding;
                    pDataLoadingManager.EndDataLoding -= endDataLoadingManager;
                    if (result != null)
                    {
                        // A non-null result must be a List of the record type; it is bound and the
                        // caption recounted with pCommand or a new command.
                        List<T> dataSource = (List<T>)result;
                        WrapDataView.DataSource = dataSource;
                        updateCaption(null);
                    }
                    else
                    {
                        // A null result, also used when loading is stopped, clears the view and
                        // shows zero pages.
                        WrapDataView.DataSource = null;
                        CaptionPage = ScrollDataManager.GetPagesNumberStringFormat(0);
                    }
                    ProgressPanelVisible = false;
                }
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }

        /// <summary>
        /// Handles completion from the loading manager the same way as endDataLoding; from a worker
        /// thread it forwards the list to endDataLoding on the UI thread.
        /// </summary>
        private void endDataLoadingManager(List<T> result)
        {
            try
            {
                if (InvokeRequired)
                {
                    Object[] parameter = new Object[] { result };
                    Invoke(new EndDataLodingHandler(endDataLoding), parameter);
                }
                else
                {
                    // This code is executed by the message thread.
                    DataManager.DataLoading -= dataLoading;
                    DataManager.EndDataLoding -= endDataLoding;
                    pDataLoadingManager.EndDataLoding -= endDataLoadingManager;
                    if (result != null)
                    {
                        List<T> dataSource = result;
                        WrapDataView.DataSource = dataSource;
                        updateCaption(null);
                    }
                    else
                    {
                        WrapDataView.DataSource = null;
                        CaptionPage = ScrollDataManager.GetPagesNumberStringFormat(0);
                    }
                    ProgressPanelVisible = false;
                }
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }

        /// <summary>
        /// Progress callback that shows index of total, for example "120/800"; when the total is
        /// zero or less only the index is shown.
        /// </summary>
        private void dataLoading(int index, int itemsNumber)
        {
            try
            {
                if (InvokeRequired)
                {
                    object[] parameter = new Object[] { index, itemsNumber };
                    Invoke(new DataLoadingHandler(dataLoading), parameter);
                }
                else if (itemsNumber > 0)
                {
                    // This code is executed by the message thread.
                    ProgressBar = string.Format("{0}/{1}", index, itemsNumber);
                }
                else
                {
                    ProgressBar = string.Format("{0}", index);
                }
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }

        /// <summary>
        /// Asks the data manager to stop loading and then finishes as if the load returned nothing,
        /// which detaches the handlers, empties the view and hides the progress panel.
        /// </summary>
        private void dataLoadingStop(object sender, EventArgs e)
        {
            if (pDataManager != null)
            {
                pDataManager.StopDataLoading();
            }
            endDataLoding(null);
        }
    }
}
