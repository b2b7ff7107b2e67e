/*
 * Shows the setpoints of SetpointManager.Instance six at a time in a wrap view, with the table
 * command bar at the bottom handling paging and closing. The starting page comes from the
 * manager's Position, rows come from Load(offset, count), and the caption shows a one-based page
 * number and the page total. Clicking an item makes it the manager's Current record and opens a
 * record form. When that form closes, the list reloads so edits and a moved Position show up.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AccessLvl;
using AdvUIControls;
using AdvUIDataManager.List;
using ManagedFramework.Device.Printer;
using Log;
using ManagedFramework.Localization.Resources;
using Resource = ManagedFramework.Localization.Resources.Resource;

namespace ManagedFramework.Device.Setpoint
{
	internal class SetpointListForm : System.Windows.Forms.Form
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
			// The handlers attached in the constructor are removed so tableCmd and wrapDataView
			// stop calling into this form once it is disposed.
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

			// Forms elements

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
			this.uiLabelCaption.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 24);
			this.uiLabelCaption.Name = "uiLabelCaption";
			this.uiLabelCaption.Padding = new Resco.UIElements.Thickness(3);
			this.uiLabelCaption.RoundedCornerRadius = 10;
			this.uiLabelCaption.TabIndex = 8;
			this.uiLabelCaption.Text = "Customer total";
			this.uiLabelCaption.TextAlignment = Resco.Drawing.Alignment.TopLeft;

			this.wrapDataView.AutoColors = true;
			this.wrapDataView.ChildrenSpacing = new System.Drawing.Size(5, 5);
			this.wrapDataView.DataSource = null;
			this.wrapDataView.DataTemplate = null;
			this.wrapDataView.ItemSize = null;
			this.wrapDataView.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 5, 40, 5, 114, 630, 326);
			this.wrapDataView.Name = "wrapDataView";
			this.wrapDataView.SelectedDataTemplate = null;
			this.wrapDataView.SelectedItem = null;
			this.wrapDataView.TabIndex = 10;

			this.tableCmd.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Bottom, 5, 390, 5, 5, 630, 90);
			this.tableCmd.Name = "tableCmd";
			this.tableCmd.TabIndex = 11;

			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.ControlBox = false;
			this.Controls.Add(this.uiElementPanelControl);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "SetpointListForm";
			this.Text = "List";
			this.uiElementPanelControl.ResumeElementLayout(false);
			this.tableCmd.ResumeLayout();
			this.ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// Page size used both for the Load offset and for turning Position into a page index;
		/// pScrollDataManager is built with the same count of 6.
		/// </summary>
		private int pMaxItemNumber = 6;
		private ScrollDataManager pScrollDataManager = new ScrollDataManager(6);
		private int pTotPagesNumber;
		private int? pItemNumber;

		public SetpointListForm()
		{
			InitializeComponent();
			tableCmd.Click += tableCmd_Click;
			tableCmd.ButtonSearchEnabled = false;
			tableCmd.ButtonSortEnabled = false;
			// The template is set before the first initDataSource so the first page renders with
			// SetpointListTemplate; item clicks are only handled after that first load.
			initTemplate();
			initDataSource();
			wrapDataView.ItemClicked += itemClicked;
			tableCmd.ButtonAddEnabled = false;
			tableCmd.ButtonDeleteEnabled = false;
			tableCmd.ButtonPrintEnabled = false;
		}

		//ItemNumber
		private int? ItemNumber
		{
			// Reads as 0 instead of null when nothing was set; the setter writes the raw value to
			// tableCmd, which is an empty text for null.
			get
			{
				if (!pItemNumber.HasValue)
					return 0;
				return pItemNumber;
			}
			set
			{
				pItemNumber = value;
				tableCmd.Text = pItemNumber.ToString();
			}
		}

		//Sender is wrapDataView
		private void itemClicked(object sender, EventArgs e)
		{
			// Stores the clicked setpoint as SetpointManager's Current before the record form is
			// created.
			SetpointManager.Instance.Current = (Setpoint)wrapDataView.SelectedItem;
			SetpointRecordForm setpointForm = new SetpointRecordForm();
			setpointForm.Closing += record_Closing;
			setpointForm.Show();
		}

		private void record_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Recomputes the page from Position and reloads it, so the list reflects what was
			// changed in the record form.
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
				case TableCmd.Button.PRINT:
					// Prints SetpointManager.Instance.Rows with the Setpoint.xml layout on the
					// printer returned by SelectPrint.
					ManagedFramework.Device.Printer.PrinterManager.Print(ManagedFramework.Device.Printer.PrinterManager.SelectPrint(),
													"Setpoint.xml",
													SetpointManager.Instance.Rows,
													false);
					break;
			}
		}

		private void initDataSource()
		{
			initCurrentPage();
			loadDataSource();
		}

		private void initCurrentPage()
		{
			// A null Position starts at page 0; otherwise, e.g. Position 14 with 6 per page gives
			// page 14 / 6 = 2.
			if (SetpointManager.Instance.Position == null)
				pScrollDataManager.CurrentPage = 0;
			else
				pScrollDataManager.CurrentPage = (int)SetpointManager.Instance.Position / pMaxItemNumber;
		}

		private void loadDataSource()
		{
			// Loads only the current page: offset CurrentPage × 6, count 6, so page 2 fetches from
			// offset 12. Reselecting Current keeps the last opened record highlighted.
			wrapDataView.DataSource = SetpointManager.Instance.Load(pScrollDataManager.CurrentPage * pMaxItemNumber, pMaxItemNumber);
			wrapDataView.SelectedItem = SetpointManager.Instance.Current;
			updatePagesNumber();
		}

		private void loadNextPage()
		{
			// Reloads only when the scroll manager returns a non-null page; otherwise view and
			// caption stay unchanged. Next and Last need the total Count to find the end.
			if (pScrollDataManager.NextPage(SetpointManager.Instance.Count) != null)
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
			if (pScrollDataManager.LastPage(SetpointManager.Instance.Count) != null)
				loadDataSource();
		}

		private void initTemplate()
		{
			wrapDataView.DataTemplate = new SetpointListTemplate();
		}

		private void updatePagesNumber()
		{
			pTotPagesNumber = pScrollDataManager.GetPagesNumber(SetpointManager.Instance.Count);
			// With zero pages the caption shows [0 / 0]; otherwise the zero-based CurrentPage is
			// shown plus one, e.g. page 2 of 3 reads [3 / 3]. The caption text is argument {2}, so
			// it comes first.
			if (pTotPagesNumber == 0)
				uiLabelCaption.Text = string.Format("{2} [{0} / {1}]", pScrollDataManager.CurrentPage, pTotPagesNumber, Resource.uiLabelCaptionSetpointForm);
			else
				uiLabelCaption.Text = string.Format("{2} [{0} / {1}]", pScrollDataManager.CurrentPage + 1, pTotPagesNumber, Resource.uiLabelCaptionSetpointForm);
		}
	}
}
