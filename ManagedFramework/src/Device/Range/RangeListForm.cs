/*
 * Shows the ranges six per page in a wrap view under a caption of the form "title [page / pages]".
 * The constructor turns off search, sort, add and delete, sets the row template and opens on the
 * page that holds the current range. An item click or the Update button opens the editor for
 * RangeManager's current range. The other buttons page through RangeManager.Load using
 * ScrollDataManager, close the form or print. Each page load reselects the current range and
 * refreshes the caption.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AccessLvl;
using AdvUIControls;
using AdvUIDataManager.List;
using ManagedFramework.Device.Printer;
using Resource = ManagedFramework.Localization.Resources.Resource;

namespace ManagedFramework.Device.Range
{
	/// <summary>
	/// Paged list of the ranges. Clicking a range (or Modify) opens its editor, which saves the
	/// thresholds to the native core; Print prints every range with the Range.xml layout.
	/// </summary>
	internal class RangeListForm : System.Windows.Forms.Form
	{
		#region Initialization

		private System.ComponentModel.IContainer components = null;

		private AdvUIElementPanelControl uiElementPanelControl;
		private AdvUICaption uiLabelCaption;
		private WrapDataView wrapDataView;
		private TableCmd tableCmd;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
			// Removes the two handlers that the constructor attached with +=.
			tableCmd.Click -= tableCmd_Click;
			wrapDataView.ItemClicked -= itemClicked;
		}

		private void InitializeComponent()
		{
			this.uiElementPanelControl = new AdvUIControls.AdvUIElementPanelControl();
			this.uiLabelCaption = new AdvUIControls.AdvUICaption();
			this.wrapDataView = new AdvUIControls.WrapDataView();
			this.tableCmd = new AccessLvl.TableCmd();
			this.uiElementPanelControl.SuspendElementLayout();
			this.tableCmd.SuspendLayout();
			this.SuspendLayout();

			this.uiElementPanelControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.uiElementPanelControl.AutoColors = true;
			this.uiElementPanelControl.BackgroundImageLayout = Resco.UIElements.ImageLayout.Center;
			this.uiElementPanelControl.Children.Add(this.uiLabelCaption);
			this.uiElementPanelControl.Children.Add(this.wrapDataView);
			this.uiElementPanelControl.Children.Add(this.tableCmd);
			this.uiElementPanelControl.Name = "uiElementPanelControl";
			this.uiElementPanelControl.Size = new System.Drawing.Size(640, 480);

			this.uiLabelCaption.AutoColors = true;
			this.uiLabelCaption.AutoSize = false;
			this.uiLabelCaption.Font = new System.Drawing.Font("Tahoma", 16F, FontStyle.Bold);
			this.uiLabelCaption.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 24);
			this.uiLabelCaption.Name = "uiLabelCaption";
			this.uiLabelCaption.Padding = new Resco.UIElements.Thickness(3);
			this.uiLabelCaption.RoundedCornerRadius = 10;
			this.uiLabelCaption.TabIndex = 8;
			this.uiLabelCaption.Text = "Range";
			this.uiLabelCaption.TextAlignment = Resco.Drawing.Alignment.TopLeft;

			this.wrapDataView.AutoColors = true;
			this.wrapDataView.ChildrenSpacing = new System.Drawing.Size(5, 5);
			this.wrapDataView.DataSource = null;
			this.wrapDataView.DataTemplate = null;
			this.wrapDataView.ItemSize = null;
			this.wrapDataView.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 40, 5, 114, 630, 326);
			this.wrapDataView.Name = "wrapDataView";
			this.wrapDataView.SelectedDataTemplate = null;
			this.wrapDataView.SelectedItem = null;
			this.wrapDataView.TabIndex = 10;

			this.tableCmd.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 5, 390, 5, 5, 630, 90);
			this.tableCmd.Name = "tableCmd";
			this.tableCmd.TabIndex = 11;

			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.ControlBox = false;
			this.Controls.Add(this.uiElementPanelControl);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "RangeListForm";
			this.Text = "List";
			this.uiElementPanelControl.ResumeElementLayout(false);
			this.tableCmd.ResumeLayout();
			this.ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// Page size: page p loads the items from index p*6 through p*6+5, and the
		/// ScrollDataManager below is built with the same 6.
		/// </summary>
		private int pMaxItemNumber = 6;
		private ScrollDataManager pScrollDataManager = new ScrollDataManager(6);
		private int pTotPagesNumber;

		public RangeListForm()
		{
			InitializeComponent();
			tableCmd.Click += tableCmd_Click;
			tableCmd.ButtonSearchEnabled = false;
			tableCmd.ButtonSortEnabled = false;
			// Ranges are the native core's outputs: they are edited, never added or deleted here.
			tableCmd.ButtonAddEnabled = false;
			tableCmd.ButtonDeleteEnabled = false;
			wrapDataView.DataTemplate = new RangeListTemplate();
			initDataSource();
			wrapDataView.ItemClicked += itemClicked;
		}

		//Sender is wrapDataView
		private void itemClicked(object sender, EventArgs e)
		{
			// The clicked item is cast to Range and becomes the manager's current range, which
			// editCurrent then reads back.
			RangeManager.Instance.Current = (Range)wrapDataView.SelectedItem;
			editCurrent();
		}

		/// <summary>
		/// Opens the editor of the current range; the page is reloaded afterwards, so a saved
		/// threshold shows and an unsaved one reverts to the stored value.
		/// </summary>
		private void editCurrent()
		{
			Range current = RangeManager.Instance.Current;
			if (current == null)
				return;

			using (RangeEditorForm editor = new RangeEditorForm(current))
			{
				editor.ShowDialog();
			}
			initDataSource();
		}

		private void tableCmd_Click(TableCmd.Button buttonClick)
		{
			switch (buttonClick)
			{
				case TableCmd.Button.NEXT: loadNextPage(); break;
				case TableCmd.Button.PREV: loadPrevPage(); break;
				case TableCmd.Button.LAST: loadLastPage(); break;
				case TableCmd.Button.FIRST: loadFirstPage(); break;
				case TableCmd.Button.CLOSE: Close(); break;
				case TableCmd.Button.UPDATE: editCurrent(); break;
				case TableCmd.Button.PRINT:
					// Prints every row from RangeManager.Rows, not only the page on screen.
					PrinterManager.Print(PrinterManager.SelectPrint(), RangeManager.LayoutName, RangeManager.Instance.Rows, false);
					break;
			}
		}

		private void initDataSource()
		{
			// Opens the page that holds the current range: Position 13 gives page 13 / 6 = 2,
			// whose items start at index 12; with no position, the first page is shown.
			if (RangeManager.Instance.Position == null)
				pScrollDataManager.CurrentPage = 0;
			else
				pScrollDataManager.CurrentPage = (int)RangeManager.Instance.Position / pMaxItemNumber;
			loadDataSource();
		}

		private void loadDataSource()
		{
			wrapDataView.DataSource = RangeManager.Instance.Load(pScrollDataManager.CurrentPage * pMaxItemNumber, pMaxItemNumber);
			wrapDataView.SelectedItem = RangeManager.Instance.Current;
			updatePagesNumber();
		}

		/// <summary>
		/// Each paging helper reloads only when its ScrollDataManager call returns non-null;
		/// NextPage and LastPage are also given the range count.
		/// </summary>
		private void loadNextPage()
		{
			if (pScrollDataManager.NextPage(RangeManager.Instance.Count) != null)
				loadDataSource();
		}

		private void loadFirstPage()
		{
			if (pScrollDataManager.FirstPage() != null)
				loadDataSource();
		}

		private void loadPrevPage()
		{
			if (pScrollDataManager.PrevPage() != null)
				loadDataSource();
		}

		private void loadLastPage()
		{
			if (pScrollDataManager.LastPage(RangeManager.Instance.Count) != null)
				loadDataSource();
		}

		private void updatePagesNumber()
		{
			pTotPagesNumber = pScrollDataManager.GetPagesNumber(RangeManager.Instance.Count);
			// CurrentPage counts from zero, so CurrentPage 1 out of 2 pages shows as [2 / 2]; with
			// zero pages the page number is shown without the added one.
			int page = pTotPagesNumber == 0 ? pScrollDataManager.CurrentPage : pScrollDataManager.CurrentPage + 1;
			uiLabelCaption.Text = string.Format("{2} [{0} / {1}]", page, pTotPagesNumber, Resource.uiLabelCaptionRangeForm);
		}
	}
}
