/*
 * Exposes a list form for editable objects of type T and relays its settings and events to
 * callers. Each constructor sets the optional database command before building the form, because
 * the form receives that command when it is created. The form's editor-closing and closed events
 * are re-raised through this manager's own events. ShowList and ShowListDialog load the form's
 * data source first and show the form only when that load succeeds. Almost every other member
 * reads or writes the matching member of the form and keeps no state of its own.
 */
using System;
using System.Collections.Generic;
using DesignPatterns;
using DBLib.DataManager;
using AdvUIControls;
using System.Windows.Forms;
using System.Data;

namespace AdvUIDataManager.List
{
    /// <summary>
    /// Wraps an EditableObjectForm of T and exposes its settings. Every property casts Form, so
    /// Form must stay the form built in createForm.
    /// </summary>
    public class EditableObjectListManager<T> : ListManager where T : EditableObject
    {
        /// <summary>
        /// Stays null when the parameterless constructor runs, so the form is then built with a
        /// null command.
        /// </summary>
        IDbCommand pCommand = null;

        /// <summary>
        /// This field is not read here; the SearchKeyboard property is what reaches the form.
        /// </summary>
        public AdvUITextBox.DataTypeEnum? pSearchKeyboard = null;

        /// <summary>
        /// The command is handed to the form, so it must be set before createForm runs.
        /// </summary>
        public EditableObjectListManager(IDbCommand command)
        {
            pCommand = command;
            createForm();
        }

        /// <summary>
        /// The base constructor runs before createForm, and pCommand is still null at that point.
        /// </summary>
        public EditableObjectListManager() : base()
        {
            createForm();
        }

        /// <summary>
        /// Builds the form once and relays its editor and close events through this manager's own
        /// events.
        /// </summary>
        void createForm()
        {
            // If the base class has already set Form, no new form is built and no events are
            // hooked, so the casts below then rely on that existing object.
            if (Form == null)
            {
                // The command is handed to the form only here, so changing pCommand after
                // construction does not reach the form.
                Form = new EditableObjectForm<T>(pCommand);
                ((EditableObjectForm<T>)Form).EditorClosing += new EventHandler(editorClosing);
                ((EditableObjectForm<T>)Form).FormClosed += new EventHandler(formClosed);
            }
        }

        /// <summary>
        /// Raised with the sender the form supplied, so handlers receive the form's sender and not
        /// this manager.
        /// </summary>
        public event EventHandler EditorClosing;

        void editorClosing(object sender, EventArgs e)
        {
            if (EditorClosing != null)
            {
                // The null check skips raising the event when no handler is attached.
                EditorClosing(sender, e);
            }
        }

        /// <summary>
        /// Raised after the form closes, again with the form's own sender and arguments.
        /// </summary>
        public event EventHandler FormClosed;

        void formClosed(object sender, EventArgs e)
        {
            if (FormClosed != null)
            {
                FormClosed(sender, e);
            }
        }


        /// <summary>
        /// Shows the list only when the data source loads. Errors are logged and shown, not thrown,
        /// so callers see no exception.
        /// </summary>
        public override void ShowList()
        {
            try
            {
                // A false result shows nothing and raises no error, so the caller cannot tell an
                // empty load from a failed one here.
                if (((EditableObjectForm<T>)Form).LoadDataSource())
                {
                    base.ShowList();
                }
            }
            catch(Exception exc)
            {
                Log.LogFile.ShowError(exc);
            }
        }

        /// <summary>
        /// Returns None when loading fails or throws, so callers can tell the dialog was never
        /// shown.
        /// </summary>
        public override DialogResult ShowListDialog()
        {
            try
            {
                if (((EditableObjectForm<T>)Form).LoadDataSource())
                {
                    return base.ShowListDialog();
                }
            }
            catch (Exception exc)
            {
                Log.LogFile.ShowError(exc);
            }

            // Reached both when LoadDataSource returns false and when it throws.
            return DialogResult.None;   
        }

        public IDataManager<T> DataManager
        {
            // The form holds the manager, so reading after a remote connection was set returns
            // that same value, while PrintEnabled may have been changed by the setter.
            get { return ((EditableObjectForm<T>)Form).DataManager; }
            set 
            { 
                ((EditableObjectForm<T>)Form).DataManager = value;

                // An offline connection always disables printing. Setting PrintEnabled afterwards
                // can turn it back on.
                if (value != null && value.ConnectionManager != null && value.ConnectionManager.ConnectionType == DBLib.ConnectionManger.ConnectionTypeEnum.REMOTE_DEVICE)
                {
                    ((EditableObjectForm<T>)Form).PrintEnabled = false;
                }

            }
        }

        /// <summary>
        /// Like the other pass-through properties, a value written here goes straight to the form
        /// and is read back from it.
        /// </summary>
        public DetailsScrollMode DetailsScrollMode
        {
            get { return ((EditableObjectForm<T>)Form).DetailsScrollMode; }
            set { ((EditableObjectForm<T>)Form).DetailsScrollMode = value; }
        }

        public bool HeaderVisible
        {
            get { return ((EditableObjectForm<T>)Form).HeaderVisible; }
            set { ((EditableObjectForm<T>)Form).HeaderVisible = value; }
        }
        

        /// <summary>
        /// Typed as T through the form, so no cast from object is needed by callers.
        /// </summary>
        public T SelectedItem
        {
            get { return ((EditableObjectForm<T>)Form).SelectedItem; }
            set { ((EditableObjectForm<T>)Form).SelectedItem = value; }
        }

        public bool EditEnabled
        {
            get { return ((EditableObjectForm<T>)Form).EditEnabled; }
            set { ((EditableObjectForm<T>)Form).EditEnabled = value; }
        }

        public bool SortEnabled
        {
            get { return ((EditableObjectForm<T>)Form).SortEnabled; }
            set { ((EditableObjectForm<T>)Form).SortEnabled = value; }
        }

        public bool PrintEnabled
        {
            get { return ((EditableObjectForm<T>)Form).PrintEnabled; }
            set { ((EditableObjectForm<T>)Form).PrintEnabled = value; }
        }

        public bool DeleteEnabled
        {
            get { return ((EditableObjectForm<T>)Form).DeleteEnabled; }
            set { ((EditableObjectForm<T>)Form).DeleteEnabled = value; }
        }

        public bool ExportEnabled
        {
            get { return ((EditableObjectForm<T>)Form).ExportEnabled; }
            set { ((EditableObjectForm<T>)Form).ExportEnabled = value; }
        }

        public bool SearchEnabled
        {
            get { return ((EditableObjectForm<T>)Form).SearchEnabled; }
            set { ((EditableObjectForm<T>)Form).SearchEnabled = value; }
        }

        public bool ShowDeleteBox
        {
            get { return ((EditableObjectForm<T>)Form).ShowDeleteBox; }
            set { ((EditableObjectForm<T>)Form).ShowDeleteBox = value; }
        }

        public bool ShowPrintBox
        {
            get { return ((EditableObjectForm<T>)Form).ShowPrintBox; }
            set { ((EditableObjectForm<T>)Form).ShowPrintBox = value; }
        }

        /// <summary>
        /// Read only; the form builds the filter from the user's search.
        /// </summary>
        public string Filter
        {
            // Has no setter, so callers can only read the value the form holds.
            get { return ((EditableObjectForm<T>)Form).Filter; }
        }

        public IEditorForm EditorForm
        {
            get { return ((EditableObjectForm<T>)Form).EditorForm; }
            set { ((EditableObjectForm<T>)Form).EditorForm = value; }
        }

        public System.Drawing.Font ItemFont
        {
            get { return ((EditableObjectForm<T>)Form).ItemFont; }
            set { ((EditableObjectForm<T>)Form).ItemFont = value; }
        }

        public System.Drawing.Font ItemHeaderFont
        {
            get { return ((EditableObjectForm<T>)Form).ItemHeaderFont; }
            set { ((EditableObjectForm<T>)Form).ItemHeaderFont = value; }
        }

        public System.Drawing.Font HelpFont
        {
            get { return ((EditableObjectForm<T>)Form).HelpFont; }
            set { ((EditableObjectForm<T>)Form).HelpFont = value; }
        }

        public Resco.UIElements.UIPanel DataTemplate
        {
            // Reached without the cast, so these three template properties come from the type that
            // ListManager gives Form.
            get { return Form.DataTemplate; }
            set { Form.DataTemplate = value; }
        }

        public Resco.UIElements.UIPanel SelectedDataTemplate
        {
            get { return Form.SelectedDataTemplate; }
            set { Form.SelectedDataTemplate = value; }
        }

        public Resco.UIElements.UIPanel HeaderTemplate
        {
            get { return Form.HeaderTemplate; }
            set { Form.HeaderTemplate = value; }
        }

        public Resco.UIElements.UIPanel DetailsDataTemplate
        {
            get { return ((EditableObjectForm<T>)Form).DetailsDataTemplate; }
            set { ((EditableObjectForm<T>)Form).DetailsDataTemplate = value; }
        }

        /// <summary>
        /// Adds one panel to the form through its AddDetailsDataTemplate method, unlike the
        /// DetailsDataTemplate setter, which assigns a single panel.
        /// </summary>
        public void AddDetailsDataTemplate(Resco.UIElements.UIPanel item)
        {
            ((EditableObjectForm<T>)Form).AddDetailsDataTemplate(item);
        }

        public int EditorRowsNumber
        {
            get { return ((EditableObjectForm<T>)Form).EditorRowsNumber; }
            set { ((EditableObjectForm<T>)Form).EditorRowsNumber = value; }
        }

        /// <summary>
        /// Passes the item to the form's AddItem method.
        /// </summary>
        public void AddItem(Item item)
        {
            ((EditableObjectForm<T>)Form).AddItem(item);
        }

        /// <summary>
        /// Sets the filter manaregement window to be the firt opened
        /// </summary>
        public void ShowSearch()
        {
            ((EditableObjectForm<T>)Form).ShowSearchWindowAsFirst = true;
            // The flag is set before ShowList loads the data, so the form can read it when it
            // opens. Nothing here clears the flag afterwards, even when loading fails.
            ShowList();
        }

        public DialogResult ShowSearchDialog()
        {
            ((EditableObjectForm<T>)Form).ShowSearchWindowAsFirst = true;
            // Gives the same results as ShowListDialog, including None when loading fails or
            // throws.
            return ShowListDialog();
        }

        public void AddCmdButton(AdvUIButton item)
        {
            // Reached without the cast, like the template properties, through the type that
            // ListManager gives Form.
            Form.AddCmdButton(item);
        }

        /// <summary>
        /// Only writes AscSorting on the form. There is no matching getter on this manager.
        /// </summary>
        public void SetAscending(bool asc)
        {
            ((EditableObjectForm<T>)Form).AscSorting = asc;
        }

        /// <summary>
        /// Allows override the default keyboard in ListManager
        /// </summary>
        public AdvUITextBox.DataTypeEnum? SearchKeyboard
        {
            // Reads and writes the form's SearchKeyboardOverride. A null value is passed to the
            // form as it is.
            get { return ((EditableObjectForm<T>)Form).SearchKeyboardOverride; }
            set { ((EditableObjectForm<T>)Form).SearchKeyboardOverride = value; }
        }
    }
}
