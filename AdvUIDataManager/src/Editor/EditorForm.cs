/*
 * Hosts an editing form for one object of type T. Assigning DataSource binds it as the data
 * context and opens an edit. Save ends that edit, checks the key value, writes the object through
 * DataManager as an insert or update (optionally on Command), and raises the saving, changed and
 * saved events around the write. The button handlers call Save, turn duplicate-key database errors
 * into a message, and record a result in pDialogResult, which OnClosed copies into DialogResult.
 * Save-and-new keeps the form open on a fresh object, which later saves insert.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

using Log;

using Resco.UIElements;

using DBLib.DataManager;

using DesignPatterns;

using Resco.Controls.AdvancedList;

using AdvUIControls;

namespace AdvUIDataManager.Editor
{
    public class EditorForm<T> : Form where T : EditableObject
    {

		#region Properties

		/// <summary>
		/// Read by Save to choose Insert or Update; uiButtonSaveNewItem_Click sets it to INSERT
		/// after each successful save.
		/// </summary>
		public SaveOperationTypeEnum SaveOperationType { get; set; }

		/// <summary>
		/// Once a save-and-new succeeds, OnClosed reports OK whichever way the form is closed,
		/// since a record was already written.
		/// </summary>
		public bool SavePlusPressed;

		/// <summary>
		/// Result the handlers want the caller to see; OnClosed copies it into DialogResult unless
		/// it is None, which is its value until form_Load finds a data source.
		/// </summary>
		internal DialogResult pDialogResult;

		public bool CloseAfterSave
		{
			get { return pCloseAfterSave; }
			set { pCloseAfterSave = value; }
		}
		/// <summary>
		/// When false, a successful save-and-close leaves the form open on the saved record.
		/// </summary>
		private bool pCloseAfterSave = true;

		public IDataManager<T> DataManager { get; set; }

		/// <summary>
		/// Gets or sets an item in <c>EditorForm</c>
		/// </summary>
		public T DataSource
		{
			get { return (T)DataContext; }
			// The setter needs a non-null value, since it calls BeginEdit on it.
			set
			{
				DataContext = value;
				value.BeginEdit();
			}
		}

		/// <summary>
		/// When set, Save uses the Insert and Update overloads that take this command; when null,
		/// it uses those without one.
		/// </summary>
		internal System.Data.IDbCommand Command { get; set; }

		#endregion
		protected override void form_Load(object sender, EventArgs e)
		{
			try
			{
				base.form_Load(sender, e);

				// A form opened with an object counts as OK by default; the close button later
				// replaces this with No or Cancel.
				if (DataSource != null)
				{
					DataSource.ResetState();
					pDialogResult = DialogResult.OK;
				}
			}
			catch (Exception ex)
			{
				LogFile.ShowError(ex);
			}
		}

		#region Events

		public event EventHandler ItemsSaved;
		public event EventHandler ItemsSaving;
		public event EventHandler ItemChanged;

		#endregion

		/// <summary>
		/// Saves datasource inside this <c>EditorForm</c> and to database.
		/// </summary>
		/// <returns>Boolean value which represents if save was successfull of not</returns>
		internal virtual bool Save()
		{
			// With no data source there is nothing to write, so the save counts as a success and
			// no events are raised.
			if (DataSource == null)
				return true;

			if (ItemsSaving != null)
				ItemsSaving(this, null);

			// IsChanged and the key value are read only after EndEdit.
			DataSource.EndEdit();

			if (DataSource.IsChanged)
				onItemChanged();

			// Reads the property named by pItemKey.BindingDataMember through reflection. A null
			// value shows the EmptyCode message and returns false, so no database write, saved
			// event or reset happens.
			if (pItemKey != null && DataSource.GetType().GetProperty(pItemKey.BindingDataMember).GetGetMethod().Invoke(DataSource, null) == null)
			{
				AdvUIControls.Messagebox.OkMessage.ShowDialog(Resources.Resource.EmptyCode);
				return false;
			}

			// With no DataManager the object is only ended and reset, and the save still reports
			// success.
			if (DataManager != null)
			{
				if (Command == null)
				{
					if (SaveOperationType == SaveOperationTypeEnum.INSERT)
						DataManager.Insert(DataSource);
					else
						DataManager.Update(DataSource);
				}
				else
				{
					if (SaveOperationType == SaveOperationTypeEnum.INSERT)
						DataManager.Insert(DataSource, Command);
					else
						DataManager.Update(DataSource, Command);
				}
			}

			// Raised only after the database call returns; an exception there propagates to the
			// button handler and skips both this event and ResetState.
			if (ItemsSaved != null)
				ItemsSaved(this, null);

			DataSource.ResetState();
			return true;
		}

		private object getNewObject(Type t)
		{
			object instance = null;

			try
			{
				// Needs a public parameterless constructor; if there is none, or it throws, the
				// error is shown and null is returned.
				return t.GetConstructor(new Type[] { }).Invoke(new object[] { });
			}
			catch (Exception ex)
			{
				LogFile.ShowError(ex);
			}

			return instance;
		}

        private void onItemChanged()
        {
            if (ItemChanged != null)
                ItemChanged(this, null);
        }

		#region Events

		protected override void OnClosed(EventArgs e)
		{
			// Example: after a save-and-new the user presses close and answers No, so
			// pDialogResult is No, but SavePlusPressed still makes the caller see OK.
			if (SavePlusPressed)
				DialogResult = DialogResult.OK;
			else if (DialogResult != this.pDialogResult && this.pDialogResult != System.Windows.Forms.DialogResult.None)
				DialogResult = this.pDialogResult;

			base.OnClosed(e);
		}

		protected override void uiButtonSaveNewItem_Click(object sender, UIMouseEventArgs e)
		{
			try
			{
				// A missing key value leaves the current record on screen with its operation type
				// unchanged.
				if (!Save())
					return;

				// The record shown is saved as it was opened (insert or update); the blank one
				// that follows is a new record.
				SaveOperationType = SaveOperationTypeEnum.INSERT;

				pDialogResult = DialogResult.OK;
				SavePlusPressed = true;

				pFirstUIControl.Focus();

				// The new object takes the runtime type of the saved one, so a subclass of T stays
				// that subclass.
				DataSource = (T)getNewObject(this.DataSource.GetType());
				DataSource.BeginEdit();
			}
			catch (System.Data.SqlServerCe.SqlCeException ex)
			{
				if (ex.NativeError == 25016)    // duplicate primary key for compact db
					LogFile.ShowMessage(Resources.Resource.DuplicateCode);
				else
					LogFile.ShowError(ex);
			}
			catch (System.Data.SqlClient.SqlException ex)
			{
				if (ex.Number == 2627)          // duplicate primary key for sql db
					LogFile.ShowMessage(Resources.Resource.DuplicateCode);
				else
					LogFile.ShowError(ex);
			}
			catch (Exception ex)
			{
				LogFile.ShowError(ex);
			}
		}

		protected override void uiButtonSaveClose_Click(object sender, UIMouseEventArgs e)
		{
			// Starts as false, so a save that throws (a duplicate key...) keeps the form open.
			bool saved = false;

			try
			{
				saved = Save();

				if (saved)
					pDialogResult = DialogResult.OK;
			}
			catch (System.Data.SqlServerCe.SqlCeException ex)
			{
				if (ex.NativeError == 25016)    // duplicate primary key for compact db
					LogFile.ShowMessage(Resources.Resource.DuplicateCode);
                else
                    LogFile.ShowError(ex);
			}
            catch (System.Data.SqlClient.SqlException ex)
			{
				if (ex.Number == 2627)          // duplicate primary key for sql db
					LogFile.ShowMessage(Resources.Resource.DuplicateCode);
                else
                    LogFile.ShowError(ex);
			}
			catch (Exception ex)
			{
				LogFile.ShowError(ex);
			}
			finally
			{
				// Runs even after an exception, but closes only after a save that returned true
				// and only when CloseAfterSave is set.
				if (saved && pCloseAfterSave)
					Close();
			}
		}

		protected override void uiButtonClose_Click(object sender, UIMouseEventArgs e)
		{
			try
			{
				// Asks whether to save only when the object reports changes. Cancel returns before
				// Close, so the form stays open. No cancels the edit and closes with No. Yes hands
				// over to the save-and-close handler and returns, so closing then depends on that
				// save succeeding and on CloseAfterSave.
				if (DataSource != null && DataSource.IsChanged )
				{
					DialogResult res = AdvUIControls.Messagebox.YesNoCancelMessage.ShowDialog(Resources.Resource.SaveChanges);

					switch (res)
					{
						case DialogResult.Cancel:
							pDialogResult = DialogResult.Cancel;
							return;

						case DialogResult.No:
							if (DataSource != null)
								DataSource.CancelEdit();
							pDialogResult = DialogResult.No;
							break;

						case DialogResult.Yes:
							uiButtonSaveClose_Click(this, null);
							pDialogResult = DialogResult.OK;
							return;
					}
				}
				else
					pDialogResult = DialogResult.No;
			}
			catch (Exception ex)
			{
				// After an exception the error is shown and the form still closes.
				LogFile.ShowError(ex);
			}

			Close();
		}

		#endregion
	}
}
