/*
 * Builds and shows an editor form for one record of type T and relays the form's events to its own
 * callers. ShowWindow and ShowDialogWindow go through InitForm, which copies the manager's
 * settings onto a new form, picks the record and its INSERT or UPDATE mode, and adds each
 * configured item. While the form is open, radio-box choices are written into the record by
 * reflection, and Enter or Escape in flagged text boxes saves or cancels. The Closing handler
 * removes those subscriptions and re-enables key items so the same items can be shown again.
 */
using System;
using System.Collections.Generic;

using Resco.UIElements;

using AdvUIControls.Drawing;

using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;

using System.Drawing;
using DBLib.DataManager;
using System.Data;

namespace AdvUIDataManager.Editor
{
    public class EditorManager<T> where T : DesignPatterns.EditableObject
    {
        /// <summary>
        /// Items in the order added. The same Item objects are handed to every new form, so
        /// InitForm and the Closing handler must leave them reusable.
        /// </summary>
        protected List<Item> pItems;
        private AdvUIControls.AdvUITextBox.DataTypeEnum? pKeyboardOverride = null;
        /// <summary>
        /// The record this manager created in InitForm and has not yet seen saved, otherwise null.
        /// It decides INSERT versus UPDATE when DataSource is shown again.
        /// </summary>
        private T pCreatedItem = null;

        public EditorManager()
        {
            // All three properties start as the same Font object; assigning one of them later does
            // not change the others.
            ItemHeaderFont = ItemFont = HelpFont = new Font("Tahoma", 16f, FontStyle.Regular);
            CloseAfterSave = true;
        }

        protected EditorForm<T> EditorForm { get; set; }

        /// <summary>
        /// EditorForm is null until InitForm has run, so calling this before ShowWindow or
        /// ShowDialogWindow throws.
        /// </summary>
        public void UpdateDataSource(T source)
        {
            EditorForm.DataSource = source;
            DataSource = source;
        }

        protected virtual void InitForm()
        {
            InitForm((IDbCommand)null);
        }

        protected virtual void InitForm(IDbCommand command)
        {
            EditorForm = new EditorForm<T>();
            EditorForm.SuspendLayout();
            EditorForm.ItemChanged += new EventHandler(pForm_ItemChanged);
            EditorForm.Closing += new CancelEventHandler(pForm_Closing);
            EditorForm.ItemsSaved += new EventHandler(pForm_ItemsSaved);
            EditorForm.ItemsSaving += new EventHandler(pForm_ItemsSaving);
            // Zero means not set, so the form keeps its own row count.
            if (RowsNumber != 0)
            {
                EditorForm.RowsNumber = RowsNumber;
            }
            EditorForm.ItemFont = ItemFont;
            EditorForm.HeaderFont = ItemHeaderFont;
            EditorForm.HelpFont = HelpFont;
            EditorForm.HelpVisible = HelpVisible;
            EditorForm.SaveNewItemVisible = SaveNewItemVisible;
            EditorForm.Caption = EditorCaption;
            // A null or empty text keeps the form's default button caption.
            if (!string.IsNullOrEmpty(SaveBtnText))
            {
                EditorForm.SaveBtnText = SaveBtnText;
            }
            EditorForm.SaveBtnImgIndex = (int)SaveBtnIcon;
            EditorForm.CloseAfterSave = CloseAfterSave;
            EditorForm.Command = command;
            EditorForm.DataManager = DataManager;

            // The created record is stored back in DataSource, so a second InitForm on the same
            // manager edits it as INSERT until it is saved, then as UPDATE.
            if (DataSource == null)
            {
                // With neither DataSource nor DataManager, the form gets no record and this code
                // leaves its SaveOperationType unset.
                if (DataManager != null)
                {
                    T newItem = DataManager.Create();
                    EditorForm.DataSource = newItem;
                    DataSource = newItem;
                    pCreatedItem = newItem;
                    EditorForm.SaveOperationType = SaveOperationTypeEnum.INSERT;
                }
            }
            else
            {
                EditorForm.DataSource = DataSource;
                EditorForm.SaveOperationType = object.ReferenceEquals(DataSource, pCreatedItem) ? SaveOperationTypeEnum.INSERT : SaveOperationTypeEnum.UPDATE;
            }

            if (pItems != null)
            {
                foreach (Item item in pItems)
                {
                    // Key items can be typed into for a new record but are locked when updating an
                    // existing one; the Closing handler unlocks them again.
                    if (item.Key)
                    {
                        if (EditorForm.SaveOperationType == SaveOperationTypeEnum.UPDATE)
                        {
                            item.Enabled = false;
                        }
                        else
                        {
                            item.Enabled = true;
                        }
                    }
                    if (item is RadioButtonBoxItem)
                    {
                        RadioButtonBoxItem radioItem = (RadioButtonBoxItem)item;
                        // Needs a non-null DataSource with a public readable property named by
                        // BindingDataMember whose value is a string; otherwise this line throws.
                        radioItem.SelectedText = (string)DataSource.GetType().GetProperty(item.BindingDataMember).GetGetMethod().Invoke(DataSource, null);
                        radioItem.SelectedItemChanged += new EventHandler(radioButtonBoxItem_SelectedItemChanged);
                    }
                    // Only text boxes flagged CloseEditorAfterEnter get the Enter/Escape handler.
                    if (item is TextBoxItem && ((TextBoxItem)item).CloseEditorAfterEnter)
                    {
                        ((TextBoxItem)item).UIControl.KeyPress += new KeyPressEventHandler(textBox_KeyPress);
                    }
                    EditorForm.AddItem(item);
                }
            }
            EditorForm.ResumeLayout();
        }

        /// <summary>
        /// Enter saves, and closes only when Save returns true, so a refused save keeps the form
        /// open; a thrown error is logged and the form stays open. Escape (character 27) marks the
        /// result Cancel and closes without saving.
        /// </summary>
        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    if (EditorForm.Save())
                    {
                        EditorForm.Close();
                    }
                }
                catch (Exception ex)
                {
                    Log.LogFile.ShowError(ex);
                }
            }
            else if (e.KeyChar == (char)27)
            {
                EditorForm.pDialogResult = DialogResult.Cancel;
                EditorForm.Close();
            }
        }

        /// <summary>
        /// Writes the chosen option into the record's BindingDataMember property through its
        /// setter. It prefers the option's ValueMember and falls back to its text when that is
        /// null. Errors, such as a missing property or setter, are logged.
        /// </summary>
        private void radioButtonBoxItem_SelectedItemChanged(object sender, EventArgs e)
        {
            try
            {
                RadioButtonBoxItem radioItem = (RadioButtonBoxItem)sender;
                object[] args = new object[1];
                if (radioItem.SelectedItem.ValueMember != null)
                {
                    args[0] = radioItem.SelectedItem.ValueMember;
                }
                else
                {
                    args[0] = radioItem.SelectedText;
                }
                if (DataSource != null)
                {
                    DataSource.GetType().GetProperty(radioItem.BindingDataMember).GetSetMethod().Invoke(DataSource, args);
                }
            }
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
        }

        public void ShowWindow()
        {
            ShowWindow((IDbCommand)null);
        }

        public void ShowWindow(IDbCommand command)
        {
            InitForm(command);
            EditorForm.Show();
        }

        public DialogResult ShowDialogWindow()
        {
            return ShowDialogWindow((IDbCommand)null);
        }

        /// <summary>
        /// Blocks until the form closes, then disposes it; the next call builds a new form through
        /// InitForm.
        /// </summary>
        public DialogResult ShowDialogWindow(IDbCommand command)
        {
            InitForm(command);
            DialogResult result = EditorForm.ShowDialog();
            EditorForm.Dispose();
            return result;
        }

        public int RowsNumber { get; set; }

        public Font ItemFont { get; set; }

        public Font ItemHeaderFont { get; set; }

        public Font HelpFont { get; set; }

        public T DataSource { get; set; }

        public bool HelpVisible { get; set; }

        public bool CloseAfterSave { get; set; }

        public bool SaveNewItemVisible { get; set; }

        public string EditorCaption { get; set; }

        public virtual IDataManager<T> DataManager { get; set; }

        /// <summary>
        /// The list is created on first use, which is why InitForm and the Closing handler check
        /// pItems for null.
        /// </summary>
        public virtual void AddItem(Item item)
        {
            if (pItems == null)
            {
                pItems = new List<Item>();
            }
            pItems.Add(item);
        }

        public event EventHandler ItemChanged;

        /// <summary>
        /// Relays the form event with the manager as sender, so subscribers never see the form
        /// itself.
        /// </summary>
        private void pForm_ItemChanged(object sender, EventArgs e)
        {
            if (ItemChanged != null)
            {
                ItemChanged(this, e);
            }
        }

        public event EventHandler ItemsSaved;

        private void pForm_ItemsSaved(object sender, EventArgs e)
        {
            pCreatedItem = null;
            if (ItemsSaved != null)
            {
                ItemsSaved(this, e);
            }
        }

        public event EventHandler ItemsSaving;

        private void pForm_ItemsSaving(object sender, EventArgs e)
        {
            if (ItemsSaving != null)
            {
                ItemsSaving(this, e);
            }
        }

        public event EventHandler EditorClosing;

        /// <summary>
        /// Undoes what InitForm attached. Without removing the radio and key-press handlers,
        /// showing the same items again would subscribe them a second time and run each handler
        /// twice. Key items locked for an UPDATE are set back to enabled. EditorClosing receives
        /// the form's own CancelEventArgs.
        /// </summary>
        protected virtual void pForm_Closing(object sender, CancelEventArgs e)
        {
            if (pItems != null)
            {
                foreach (Item item in pItems)
                {
                    if (item is RadioButtonBoxItem)
                    {
                        ((RadioButtonBoxItem)item).SelectedItemChanged -= new EventHandler(radioButtonBoxItem_SelectedItemChanged);
                    }
                    if (item.Key && !item.Enabled)
                    {
                        item.Enabled = true;
                    }
                    if (item is TextBoxItem && ((TextBoxItem)item).CloseEditorAfterEnter)
                    {
                        ((TextBoxItem)item).UIControl.KeyPress -= new KeyPressEventHandler(textBox_KeyPress);
                    }
                }
            }
            EditorForm.ItemChanged -= new EventHandler(pForm_ItemChanged);
            EditorForm.Closing -= new CancelEventHandler(pForm_Closing);
            EditorForm.ItemsSaved -= new EventHandler(pForm_ItemsSaved);
            EditorForm.ItemsSaving -= new EventHandler(pForm_ItemsSaving);
            if (EditorClosing != null)
            {
                EditorClosing(this, e);
            }
        }

        public string SaveBtnText { get; set; }

        public SaveBtnIconEnum SaveBtnIcon { get; set; }

        public AdvUIControls.AdvUITextBox.DataTypeEnum? KeyboardOverride
        {
            get { return pKeyboardOverride; }
            set { pKeyboardOverride = value; }
        }
    }
}
