/*
 * Builds a paged strip of command buttons for working through a table: a fixed Close button sits
 * beside a page panel whose first page holds search and record-navigation buttons. The first press
 * of a page-forward button builds the second page (add, modify, delete, sort), and a later one
 * builds the third (print, export). Page-back buttons return one page. Command buttons report
 * presses through the single Click event as a Button value, while paging buttons only switch
 * pages. Enable setters for buttons on pages not yet built store the value in a flag that the page
 * builder applies when it creates the button. AddButton appends caller-supplied buttons to the
 * last page and opens new pages as each one fills.
 */
using System;
using System.Windows.Forms;

namespace AccessLvl
{
	public class TableCmd : Resco.UIElements.UIUserPanel
	{
		/// <summary>
		/// Members take implicit values 0 to 13 in declaration order, so the side numbers hold only
		/// while no member is inserted or moved. NEXT_CMD and PREV_CMD are used only to look up
		/// resources for paging buttons and are never passed to Click.
		/// </summary>
		public enum Button
		{
			NEXT,		/* 0 */
			PREV,		/* 1 */
			LAST,		/* 2 */
			FIRST,		/* 3 */
			SEARCH,		/* 4 */
			CLOSE,		/* 5 */
			INSERT,		/* 6 */
			UPDATE,		/* 7 */
			DELETE,		/* 8 */
			PRINT,		/* 9 */
			SORT,		/* 10 */
			EXPORT,		/* 11 */
			NEXT_CMD,	/* 12 */
			PREV_CMD	/* 13 */
		}

		/// <summary>
		/// Two-column grid filling the control: Close goes in column 0 at a fixed 95 and the page
		/// panel in column 1, which stretches over the rest.
		/// </summary>
		private Resco.UIElements.UIGridPanel uiGridPanelBack;
		private AdvUIControls.AdvUIButton uiButtonClose;
		/// <summary>
		/// This field and the two below stay null until createGrid2 builds the second page, which
		/// is why their Enabled setters test for null before touching them.
		/// </summary>
		private AdvUIButton uiButtonDelete;
		private AdvUIButton uiButtonModify;
		private AdvUIButton uiButtonAdd;
		/// <summary>
		/// Each child grid is one page, and child order is page order: grid1, then grid2, then
		/// grid3, then any pages opened by AddButton.
		/// </summary>
		private global::Resco.UIElements.UIPagePanel uiPagePanel;
		private Resco.UIElements.UIUniformGrid uiUniformGrid1;
		private AdvUIControls.AdvUIButton uiButtonFirst;
		private AdvUIControls.AdvUIButton uiButtonPrev;
		private AdvUIControls.AdvUIButton uiButtonNext;
		private AdvUIControls.AdvUIButton uiButtonLast;
		private AdvUIControls.AdvUIButton uiButtonSearch;
		private AdvUIControls.AdvUIButton uiButtonNextCmd;
		/// <summary>
		/// Null until the first createGrid2 call; that null test is what keeps the second page from
		/// being built twice.
		/// </summary>
		private global::Resco.UIElements.UIUniformGrid uiUniformGrid2;
		private AdvUIControls.AdvUIButton uiButtonPrevCmd;
		/// <summary>
		/// Sort is created in createGrid2; Print and ExportCSV are created in createGrid3 and stay
		/// null until then.
		/// </summary>
		private AdvUIControls.AdvUIButton uiButtonSort;
		private AdvUIControls.AdvUIButton uiButtonPrint;
		private AdvUIControls.AdvUIButton uiButtonExportCSV;
		/// <summary>
		/// The third page and its paging buttons; all three stay null until createGrid3 runs.
		/// </summary>
		private Resco.UIElements.UIUniformGrid uiUniformGrid3;
		private AdvUIControls.AdvUIButton uiButtonPrev2;
		private AdvUIControls.AdvUIButton uiButtonNext2;

		private System.ComponentModel.IContainer components;

		#region Component Designer generated code

		/// <summary>
		/// Disposes the component container when disposing explicitly and it exists, then lets the
		/// base panel release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds only the Close button and the first page; later pages are added at run time.
		/// Scrolling on the page panel is off, so this code moves between pages only through
		/// ShowNextPage, ShowPreviousPage and ShowPage.
		/// </summary>
		private void InitializeComponent()
		{
			this.uiGridPanelBack = new Resco.UIElements.UIGridPanel();
			this.uiButtonClose = new AdvUIControls.AdvUIButton();
			this.uiPagePanel = new Resco.UIElements.UIPagePanel();
			this.uiUniformGrid1 = new Resco.UIElements.UIUniformGrid();
			this.uiButtonFirst = new AdvUIControls.AdvUIButton();
			this.uiButtonPrev = new AdvUIControls.AdvUIButton();
			this.uiButtonNext = new AdvUIControls.AdvUIButton();
			this.uiButtonLast = new AdvUIControls.AdvUIButton();
			this.uiButtonSearch = new AdvUIControls.AdvUIButton();
			this.uiButtonNextCmd = new AdvUIControls.AdvUIButton();
			this.SuspendLayout();
			// 
			// uiGridPanelBack
			// 
			this.uiGridPanelBack.Children.Add(this.uiButtonClose, 0, 0);
			this.uiGridPanelBack.Children.Add(this.uiPagePanel, 1, 0);
			this.uiGridPanelBack.Columns.Add(new Resco.UIElements.GridLinePosition(95, Resco.UIElements.GridLineValueType.Relative, true));
			this.uiGridPanelBack.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Stretch, true));
			this.uiGridPanelBack.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 624, 84);
			this.uiGridPanelBack.Name = "uiGridPanelBack";
			this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Stretch, true));
			// 
			// uiButtonClose
			// 
			this.uiButtonClose.AutoColors = true;
			this.uiButtonClose.BackColor = System.Drawing.Color.Transparent;
			this.uiButtonClose.BorderThickness = 0;
			this.uiButtonClose.DisabledBackground.BorderThickness = 0;
			this.uiButtonClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.uiButtonClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.uiButtonClose.IsFocusable = false;
			this.uiButtonClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 95, 84);
			this.uiButtonClose.Name = "uiButtonClose";
			this.uiButtonClose.Padding = new Resco.UIElements.Thickness(3);
			this.uiButtonClose.PressedBackground.BackColor = System.Drawing.Color.Transparent;
			this.uiButtonClose.PressedText.ForeColor = System.Drawing.Color.Transparent;
			this.uiButtonClose.RoundedCornerRadius = 10;
			this.uiButtonClose.TabIndex = 1;
			this.uiButtonClose.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
			this.uiButtonClose.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonClose_Click);
			// 
			// uiPagePanel
			// 
			this.uiPagePanel.BorderThickness = 1;
			this.uiPagePanel.Children.Add(this.uiUniformGrid1);
			this.uiPagePanel.EnableScroll = false;
			this.uiPagePanel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 527, 82);
			this.uiPagePanel.Name = "uiPagePanel";
			this.uiPagePanel.Padding = new Resco.UIElements.Thickness(3);
			this.uiPagePanel.RoundedCornerRadius = 10;
			this.uiPagePanel.ScrollBarsVisibility = System.Windows.Forms.ScrollBars.None;
			this.uiPagePanel.TabIndex = 2;
			// 
			// uiUniformGrid1
			// 
			this.uiUniformGrid1.Children.Add(this.uiButtonSearch);
			this.uiUniformGrid1.Children.Add(this.uiButtonFirst);
			this.uiUniformGrid1.Children.Add(this.uiButtonPrev);
			this.uiUniformGrid1.Children.Add(this.uiButtonNext);
			this.uiUniformGrid1.Children.Add(this.uiButtonLast);
			this.uiUniformGrid1.Children.Add(this.uiButtonNextCmd);
			this.uiUniformGrid1.Columns = 6;
			this.uiUniformGrid1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 519, 74);
			this.uiUniformGrid1.Name = "uiUniformGrid1";
			this.uiUniformGrid1.Rows = 1;
			this.uiUniformGrid1.TabIndex = 3;
			// 
			// uiButtonFirst
			// 
			this.uiButtonFirst.AutoColors = true;
			this.uiButtonFirst.BackColor = System.Drawing.Color.Transparent;
			this.uiButtonFirst.BorderThickness = 0;
			this.uiButtonFirst.DisabledBackground.BorderThickness = 0;
			this.uiButtonFirst.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.uiButtonFirst.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.uiButtonFirst.IsFocusable = false;
			this.uiButtonFirst.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 86, 74);
			this.uiButtonFirst.Name = "uiButtonFirst";
			this.uiButtonFirst.PressedBackground.BackColor = System.Drawing.Color.Transparent;
			this.uiButtonFirst.PressedText.ForeColor = System.Drawing.Color.Transparent;
			this.uiButtonFirst.RoundedCornerRadius = 10;
			this.uiButtonFirst.TabIndex = 1;
			this.uiButtonFirst.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
			this.uiButtonFirst.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonFirst_Click);
			// 
			// uiButtonPrev
			// 
			this.uiButtonPrev.AutoColors = true;
			this.uiButtonPrev.BackColor = System.Drawing.Color.Transparent;
			this.uiButtonPrev.BorderThickness = 0;
			this.uiButtonPrev.DisabledBackground.BorderThickness = 0;
			this.uiButtonPrev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.uiButtonPrev.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.uiButtonPrev.IsFocusable = false;
			this.uiButtonPrev.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 86, 74);
			this.uiButtonPrev.Name = "uiButtonPrev";
			this.uiButtonPrev.PressedBackground.BackColor = System.Drawing.Color.Transparent;
			this.uiButtonPrev.PressedText.ForeColor = System.Drawing.Color.Transparent;
			this.uiButtonPrev.RoundedCornerRadius = 10;
			this.uiButtonPrev.TabIndex = 1;
			this.uiButtonPrev.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
			this.uiButtonPrev.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonPrev_Click);
			// 
			// uiButtonNext
			// 
			this.uiButtonNext.AutoColors = true;
			this.uiButtonNext.BackColor = System.Drawing.Color.Transparent;
			this.uiButtonNext.BorderThickness = 0;
			this.uiButtonNext.DisabledBackground.BorderThickness = 0;
			this.uiButtonNext.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.uiButtonNext.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.uiButtonNext.IsFocusable = false;
			this.uiButtonNext.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 86, 74);
			this.uiButtonNext.Name = "uiButtonNext";
			this.uiButtonNext.PressedBackground.BackColor = System.Drawing.Color.Transparent;
			this.uiButtonNext.PressedText.ForeColor = System.Drawing.Color.Transparent;
			this.uiButtonNext.RoundedCornerRadius = 10;
			this.uiButtonNext.TabIndex = 1;
			this.uiButtonNext.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
			this.uiButtonNext.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonNext_Click);
			// 
			// uiButtonLast
			// 
			this.uiButtonLast.AutoColors = true;
			this.uiButtonLast.BackColor = System.Drawing.Color.Transparent;
			this.uiButtonLast.BorderThickness = 0;
			this.uiButtonLast.DisabledBackground.BorderThickness = 0;
			this.uiButtonLast.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.uiButtonLast.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.uiButtonLast.IsFocusable = false;
			this.uiButtonLast.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 86, 74);
			this.uiButtonLast.Name = "uiButtonLast";
			this.uiButtonLast.PressedBackground.BackColor = System.Drawing.Color.Transparent;
			this.uiButtonLast.PressedText.ForeColor = System.Drawing.Color.Transparent;
			this.uiButtonLast.RoundedCornerRadius = 10;
			this.uiButtonLast.TabIndex = 1;
			this.uiButtonLast.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
			this.uiButtonLast.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonLast_Click);
			// 
			// uiButtonSearch
			// 
			this.uiButtonSearch.AutoColors = true;
			this.uiButtonSearch.BackColor = System.Drawing.Color.Transparent;
			this.uiButtonSearch.BorderThickness = 0;
			this.uiButtonSearch.DisabledBackground.BorderThickness = 0;
			this.uiButtonSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.uiButtonSearch.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.uiButtonSearch.IsFocusable = false;
			this.uiButtonSearch.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 86, 74);
			this.uiButtonSearch.Name = "uiButtonSearch";
			this.uiButtonSearch.PressedBackground.BackColor = System.Drawing.Color.Transparent;
			this.uiButtonSearch.PressedText.ForeColor = System.Drawing.Color.Transparent;
			this.uiButtonSearch.RoundedCornerRadius = 10;
			this.uiButtonSearch.TabIndex = 1;
			this.uiButtonSearch.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
			this.uiButtonSearch.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonSearch_Click);
			// 
			// uiButtonNextCmd
			// 
			this.uiButtonNextCmd.AutoColors = true;
			this.uiButtonNextCmd.BackColor = System.Drawing.Color.Transparent;
			this.uiButtonNextCmd.BorderThickness = 0;
			this.uiButtonNextCmd.DisabledBackground.BorderThickness = 0;
			this.uiButtonNextCmd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.uiButtonNextCmd.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.uiButtonNextCmd.IsFocusable = false;
			this.uiButtonNextCmd.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 86, 74);
			this.uiButtonNextCmd.Name = "uiButtonNextCmd";
			this.uiButtonNextCmd.PressedBackground.BackColor = System.Drawing.Color.Transparent;
			this.uiButtonNextCmd.PressedText.ForeColor = System.Drawing.Color.Transparent;
			this.uiButtonNextCmd.RoundedCornerRadius = 10;
			this.uiButtonNextCmd.TabIndex = 1;
			this.uiButtonNextCmd.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
			this.uiButtonNextCmd.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonNextCmd_Click);
			// 
			// TableCmd
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Children.Add(this.uiGridPanelBack);
			this.EnableScroll = false;
			this.Padding = new Resco.UIElements.Thickness(3);
			this.RoundedCornerRadius = 10;
			this.ScrollBarsVisibility = System.Windows.Forms.ScrollBars.None;
			this.Size = new System.Drawing.Size(630, 90);
			this.ResumeLayout();

		}

		#endregion


		// -----------------------------------------------------------------------
		private bool pButtonAddEnabled = true;
		/// <summary>
		/// These flags, with the one above, hold Enabled values set before their buttons exist.
		/// createGrid2 and createGrid3 copy them into the new buttons and are the only readers.
		/// Each defaults to true, so a button never set beforehand starts enabled.
		/// </summary>
		private bool pButtonModifyEnabled = true;
		private bool pButtonDeleteEnabled = true;
		private bool pButtonSortEnabled = true;
		private bool pButtonPrintEnabled = true;
		private bool pButtonExportCSVCmdEnabled = true;

		public TableCmd()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Must follow InitializeComponent because it writes into the buttons created there. It
			// covers only Close and the first-page buttons; later buttons get their resources as
			// their pages are built.
			initResources();
		}

		private void initResources()
		{
			initResources(this.uiButtonClose, Button.CLOSE);
			initResources(this.uiButtonSearch, Button.SEARCH);
			initResources(this.uiButtonNext, Button.NEXT);
			initResources(this.uiButtonPrev, Button.PREV);
			initResources(this.uiButtonFirst, Button.FIRST);
			initResources(this.uiButtonLast, Button.LAST);
			initResources(this.uiButtonNextCmd, Button.NEXT_CMD);
		}

		/// <summary>
		/// Looks up text, image and disabled image for the given Button value from the shared
		/// TableCmdResourceManager instance. It then replaces any designer font with a new 16-point
		/// Tahoma Font object on each call.
		/// </summary>
		private void initResources(AdvUIControls.AdvUIButton uiItem, Button item)
		{
			BtnResources res = TableCmdResourceManager.Instance.GetResource(item);
			uiItem.Text = res.Text;
			uiItem.Image = res.Image;
			uiItem.DisabledImage.Image = res.DisabledImage;
			uiItem.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);		
		}

		/// <summary>
		/// Write-only, so callers cannot read the state back. First-page buttons exist from
		/// construction, so this setter and the other first-page ones need no null test.
		/// </summary>
		public bool ButtonFirstEnabled
		{
			set
			{
				SuspendLayout();
				this.uiButtonFirst.Enabled = value;	
				ResumeLayout();
			}
		}

		public bool ButtonLastEnabled
		{
			set
			{
				SuspendLayout();
				this.uiButtonLast.Enabled = value;	
				ResumeLayout();
			}
		}
		public bool ButtonPrevEnabled
		{
			set
			{
				SuspendLayout();
				this.uiButtonPrev.Enabled = value;	
				ResumeLayout();
			}
		}
		public bool ButtonNextEnabled
		{
			set
			{
				SuspendLayout();
				this.uiButtonNext.Enabled = value;	
				ResumeLayout();
			}
		}
		/// <summary>
		/// Until the second page exists, the value is only stored and is applied when createGrid2
		/// builds the button. Example: setting false at start-up makes Add appear disabled the
		/// first time the user pages forward.
		/// </summary>
		public bool ButtonAddEnabled
		{
			set
			{
				if (this.uiButtonAdd != null)
				{
					SuspendLayout();
					this.uiButtonAdd.Enabled = value;	
					ResumeLayout();
				}
				else
					pButtonAddEnabled = value;
			}
		}
		/// <summary>
		/// Same deferral as ButtonAddEnabled; the stored value is applied when Modify is created.
		/// </summary>
		public bool ButtonModifyEnabled
		{
			set
			{
				if (this.uiButtonModify != null)
				{
					SuspendLayout();
					this.uiButtonModify.Enabled = value;	
					ResumeLayout();
				}
				else
					pButtonModifyEnabled = value;
			}
		}
		/// <summary>
		/// Same deferral; the stored value is applied when Delete is created on the second page.
		/// </summary>
		public bool ButtonDeleteEnabled
		{
			set
			{
				if (uiButtonDelete != null)
				{
					SuspendLayout();
					uiButtonDelete.Enabled = value;	
					ResumeLayout();
				}
				else
					pButtonDeleteEnabled = value;
			}
		}
		/// <summary>
		/// Close exists from construction, so the value is applied at once.
		/// </summary>
		public bool ButtonCloseEnabled
		{
			set
			{
				SuspendLayout();
				uiButtonClose.Enabled = value;	
				ResumeLayout();
			}
		}
		/// <summary>
		/// Sort lives on the second page, so before createGrid2 runs the value is only stored.
		/// </summary>
		public bool ButtonSortEnabled
		{
			set
			{
				if (uiButtonSort != null)
				{
					SuspendLayout();
					uiButtonSort.Enabled = value;	
					ResumeLayout();
				}
				else
					pButtonSortEnabled = value;
			}
		}
		public bool ButtonSearchEnabled
		{
			set
			{
				SuspendLayout();
				uiButtonSearch.Enabled = value;	
				ResumeLayout();
			}
		}
		/// <summary>
		/// Print lives on the third page, so the stored value waits for createGrid3.
		/// </summary>
		public bool ButtonPrintEnabled
		{
			set
			{
				if (uiButtonPrint != null)
				{
					SuspendLayout();
					uiButtonPrint.Enabled = value;	
					ResumeLayout();
				}
				else
					pButtonPrintEnabled = value;
			}
		}
		/// <summary>
		/// Affects only the first-page forward button. The forward buttons on later pages
		/// (uiButtonNext2 and those from nextCmdButton) are separate objects and are not changed.
		/// </summary>
		public bool ButtonNextCmdEnabled
		{
			set
			{
				SuspendLayout();
				uiButtonNextCmd.Enabled = value;	
				ResumeLayout();
			}
		}
		/// <summary>
		/// Export lives on the third page; its stored value is applied when createGrid3 builds it.
		/// </summary>
		public bool ButtonExportCSVCmdEnabled
		{
			set
			{
				if (uiButtonExportCSV != null)
				{	
					SuspendLayout();
					uiButtonExportCSV.Enabled = value;	
					ResumeLayout();
				}
				else
					pButtonExportCSVCmdEnabled = value;
			}
		}

		/// <summary>
		/// Handlers receive which command was pressed rather than the sender, so one subscriber can
		/// switch on the Button value.
		/// </summary>
		public delegate void ClickDelegate(Button buttonClick);
		public event ClickDelegate Click;

		/// <summary>
		/// The null test drops presses when nothing is subscribed instead of invoking an empty
		/// event.
		/// </summary>
		private void OnClick(Button button)
		{
			if (Click != null)
				Click(button);
		}

		private void uiButtonClose_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			OnClick(Button.CLOSE);
		}
		
		private void uiButtonSearch_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			OnClick(Button.SEARCH);
		}
		
		private void uiButtonFirst_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			OnClick(Button.FIRST);
		}
		private void uiButtonLast_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			OnClick(Button.LAST);
		}
		private void uiButtonPrev_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			OnClick(Button.PREV);
		}
		private void uiButtonNext_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			OnClick(Button.NEXT);
		}
		private void uiButtonSort_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			OnClick(Button.SORT);
		}
		private void uiButtonPrint_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			OnClick(Button.PRINT);
		}
		
		private void uiButtonDelete_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			OnClick(Button.DELETE);
		}

		private void uiButtonAdd_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			OnClick(Button.INSERT);
		}

		/// <summary>
		/// createGrid2 runs first so the second page exists before ShowNextPage. On later presses
		/// it does nothing because the grid is already built. Forward buttons from nextCmdButton
		/// also land here, and for them only the page change has an effect.
		/// </summary>
		private void uiButtonNextCmd_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			createGrid2();
			uiPagePanel.ShowNextPage();
		}

		/// <summary>
		/// Builds the second page once. Child add order below sets the left-to-right order of
		/// buttons. Because every path that builds grid3 calls this first, this grid is always page
		/// index 1.
		/// </summary>
		private void createGrid2()
		{
			if (uiUniformGrid2 == null)
			{
				SuspendLayout();
				//
				// uiUniformGrid2
				//
				this.uiUniformGrid2 = new Resco.UIElements.UIUniformGrid();
				this.uiUniformGrid2.Columns = 6;
				this.uiUniformGrid2.Font = null;
				this.uiUniformGrid2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 519, 74);
				this.uiUniformGrid2.Name = "uiUniformGrid2";
				this.uiUniformGrid2.Rows = 1;
				this.uiUniformGrid2.TabIndex = 4;
				//
				// uiButtonPrevCmd
				//
				this.uiButtonPrevCmd = new AdvUIControls.AdvUIButton();
				this.uiButtonPrevCmd.AutoColors = true;
				this.uiButtonPrevCmd.BorderThickness = 0;
				this.uiButtonPrevCmd.DisabledBackground.BorderThickness = 0;
				this.uiButtonPrevCmd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
				this.uiButtonPrevCmd.ImageTransparentColor = System.Drawing.Color.Fuchsia;
				this.uiButtonPrevCmd.IsFocusable = false;
				this.uiButtonPrevCmd.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 86, 74);
				this.uiButtonPrevCmd.Name = "uiButtonPrevCmd";
				this.uiButtonPrevCmd.PressedBackground.BackColor = System.Drawing.Color.Transparent;
				this.uiButtonPrevCmd.PressedText.ForeColor = System.Drawing.Color.Transparent;
				this.uiButtonPrevCmd.RoundedCornerRadius = 10;
				this.uiButtonPrevCmd.TabIndex = 1;
				this.uiButtonPrevCmd.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
				this.uiButtonPrevCmd.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonPrevCmd_Click);
				// Called after the style settings so the resource text, image and font are applied
				// to the fully set-up button.
				initResources(this.uiButtonPrevCmd, Button.PREV_CMD);
				//
				// uiButtonAdd
				//
				this.uiButtonAdd = new AdvUIButton();
				// Add and the two buttons below are the only ones here given an AccessLevel:
				// ADVANCED for Add and SETUP for Modify and Delete.
				this.uiButtonAdd.AccessLevel = AccessLevelEnum.ADVANCED;
				this.uiButtonAdd.AutoColors = true;
				this.uiButtonAdd.BorderThickness = 0;
				this.uiButtonAdd.DisabledBackground.BorderThickness = 0;
				this.uiButtonAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
				this.uiButtonAdd.ImageTransparentColor = System.Drawing.Color.Fuchsia;
				this.uiButtonAdd.IsFocusable = false;
				this.uiButtonAdd.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 86, 74);
				this.uiButtonAdd.Name = "uiButtonAdd";
				this.uiButtonAdd.PressedBackground.BackColor = System.Drawing.Color.Transparent;
				this.uiButtonAdd.PressedText.ForeColor = System.Drawing.Color.Transparent;
				this.uiButtonAdd.RoundedCornerRadius = 10;
				this.uiButtonAdd.TabIndex = 1;
				this.uiButtonAdd.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
				this.uiButtonAdd.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonAdd_Click);
				// Applies any value set through ButtonAddEnabled before this page existed.
				this.uiButtonAdd.Enabled = pButtonAddEnabled;
				initResources(this.uiButtonAdd, Button.INSERT);
				//
				// uiButtonModify
				//
				this.uiButtonModify = new AdvUIButton();
				this.uiButtonModify.AccessLevel = AccessLevelEnum.SETUP;
				this.uiButtonModify.AutoColors = true;
				this.uiButtonModify.BackColor = System.Drawing.Color.Transparent;
				this.uiButtonModify.BorderThickness = 0;
				this.uiButtonModify.DisabledBackground.BorderThickness = 0;
				this.uiButtonModify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
				this.uiButtonModify.ImageTransparentColor = System.Drawing.Color.Fuchsia;
				this.uiButtonModify.IsFocusable = false;
				this.uiButtonModify.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 86, 74);
				this.uiButtonModify.Name = "uiButtonModify";
				this.uiButtonModify.PressedBackground.BackColor = System.Drawing.Color.Transparent;
				this.uiButtonModify.PressedText.ForeColor = System.Drawing.Color.Transparent;
				this.uiButtonModify.RoundedCornerRadius = 10;
				this.uiButtonModify.TabIndex = 1;
				this.uiButtonModify.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
				this.uiButtonModify.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonModify_Click);
				// Applies the Enabled value stored by ButtonModifyEnabled while the button did not
				// exist.
				this.uiButtonModify.Enabled = pButtonModifyEnabled;
				initResources(this.uiButtonModify, Button.UPDATE);
				//
				// uiButtonDelete
				//
				this.uiButtonDelete = new AdvUIButton();
				this.uiButtonDelete.AccessLevel = AccessLevelEnum.SETUP;
				this.uiButtonDelete.AutoColors = true;
				this.uiButtonDelete.BackColor = System.Drawing.Color.Transparent;
				this.uiButtonDelete.BorderThickness = 0;
				this.uiButtonDelete.DisabledBackground.BorderThickness = 0;
				this.uiButtonDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
				this.uiButtonDelete.ImageTransparentColor = System.Drawing.Color.Fuchsia;
				this.uiButtonDelete.IsFocusable = false;
				this.uiButtonDelete.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 86, 74);
				this.uiButtonDelete.Name = "uiButtonDelete";
				this.uiButtonDelete.PressedBackground.BackColor = System.Drawing.Color.Transparent;
				this.uiButtonDelete.PressedText.ForeColor = System.Drawing.Color.Transparent;
				this.uiButtonDelete.RoundedCornerRadius = 10;
				this.uiButtonDelete.TabIndex = 1;
				this.uiButtonDelete.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
				this.uiButtonDelete.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonDelete_Click);
				this.uiButtonDelete.Enabled = pButtonDeleteEnabled;
				initResources(this.uiButtonDelete, Button.DELETE);
				//
				// uiButtonSort
				//
				this.uiButtonSort = new AdvUIControls.AdvUIButton();
				this.uiButtonSort.AutoColors = true;
				this.uiButtonSort.BackColor = System.Drawing.Color.Transparent;
				this.uiButtonSort.BorderThickness = 0;
				this.uiButtonSort.DisabledBackground.BorderThickness = 0;
				this.uiButtonSort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
				this.uiButtonSort.ImageTransparentColor = System.Drawing.Color.Fuchsia;
				this.uiButtonSort.IsFocusable = false;
				this.uiButtonSort.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 86, 74);
				this.uiButtonSort.Name = "uiButtonSort";
				this.uiButtonSort.PressedBackground.BackColor = System.Drawing.Color.Transparent;
				this.uiButtonSort.PressedText.ForeColor = System.Drawing.Color.Transparent;
				this.uiButtonSort.RoundedCornerRadius = 10;
				this.uiButtonSort.TabIndex = 1;
				this.uiButtonSort.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
				this.uiButtonSort.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonSort_Click);
				// Applies any value set through ButtonSortEnabled before the second page was
				// built.
				this.uiButtonSort.Enabled = pButtonSortEnabled;
				initResources(this.uiButtonSort, Button.SORT);
				//
				// uiButtonNext2
				//
				this.uiButtonNext2 = new AdvUIControls.AdvUIButton();
				this.uiButtonNext2.AutoColors = true;
				this.uiButtonNext2.BackColor = System.Drawing.Color.Transparent;
				this.uiButtonNext2.BorderThickness = 0;
				this.uiButtonNext2.DisabledBackground.BorderThickness = 0;
				this.uiButtonNext2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
				this.uiButtonNext2.ImageTransparentColor = System.Drawing.Color.Fuchsia;
				this.uiButtonNext2.IsFocusable = false;
				this.uiButtonNext2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 86, 74);
				this.uiButtonNext2.Name = "uiButtonNext2";
				this.uiButtonNext2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
				this.uiButtonNext2.PressedText.ForeColor = System.Drawing.Color.Transparent;
				this.uiButtonNext2.RoundedCornerRadius = 10;
				this.uiButtonNext2.TabIndex = 1;
				this.uiButtonNext2.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
				// Unlike the first-page forward button, this one builds the third page before
				// paging. It shares the NEXT_CMD resources, so both forward buttons look alike.
				this.uiButtonNext2.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonNext2Cmd_Click);
				initResources(this.uiButtonNext2, Button.NEXT_CMD);
				//
				// createGrid2
				//
				this.uiUniformGrid2.Children.Add(this.uiButtonPrevCmd);
				this.uiUniformGrid2.Children.Add(this.uiButtonAdd);
				this.uiUniformGrid2.Children.Add(this.uiButtonModify);
				this.uiUniformGrid2.Children.Add(this.uiButtonDelete);
				this.uiUniformGrid2.Children.Add(this.uiButtonSort);
				this.uiUniformGrid2.Children.Add(this.uiButtonNext2);
				// Added after grid1, so this grid becomes page index 1.
				this.uiPagePanel.Children.Add(this.uiUniformGrid2);
				ResumeLayout();
			}
		}

		/// <summary>
		/// Builds the third page on first use, then moves forward to it.
		/// </summary>
		private void uiButtonNext2Cmd_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			createGrid3();
			uiPagePanel.ShowNextPage();
		}

		/// <summary>
		/// Builds the third page once. It gets only three buttons, leaving free columns that
		/// AddButton fills before opening another page.
		/// </summary>
		private void createGrid3()
		{
			if (uiUniformGrid3 == null)
			{
				SuspendLayout();
				//
				// uiUniformGrid3
				//
				this.uiUniformGrid3 = new Resco.UIElements.UIUniformGrid();
				this.uiUniformGrid3.Columns = 6;
				this.uiUniformGrid3.Font = null;
				this.uiUniformGrid3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 519, 74);
				this.uiUniformGrid3.Name = "uiUniformGrid3";
				this.uiUniformGrid3.Rows = 1;
				this.uiUniformGrid3.TabIndex = 5;
				//
				// uiButtonPrev2
				//
				this.uiButtonPrev2 = new AdvUIControls.AdvUIButton();
				this.uiButtonPrev2.AutoColors = true;
				this.uiButtonPrev2.BackColor = System.Drawing.Color.Transparent;
				this.uiButtonPrev2.BorderThickness = 0;
				this.uiButtonPrev2.DisabledBackground.BorderThickness = 0;
				this.uiButtonPrev2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
				this.uiButtonPrev2.ImageTransparentColor = System.Drawing.Color.Fuchsia;
				this.uiButtonPrev2.IsFocusable = false;
				this.uiButtonPrev2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 86, 74);
				this.uiButtonPrev2.Name = "uiButtonPrev2";
				this.uiButtonPrev2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
				this.uiButtonPrev2.PressedText.ForeColor = System.Drawing.Color.Transparent;
				this.uiButtonPrev2.RoundedCornerRadius = 10;
				this.uiButtonPrev2.TabIndex = 1;
				this.uiButtonPrev2.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
				// Shares the page-back handler with uiButtonPrevCmd, so both move back one page
				// and raise no Click event.
				this.uiButtonPrev2.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonPrevCmd_Click);
				initResources(this.uiButtonPrev2, Button.PREV_CMD);
				//
				// uiButtonPrint
				//
				this.uiButtonPrint = new AdvUIControls.AdvUIButton();
				this.uiButtonPrint.AutoColors = true;
				this.uiButtonPrint.BackColor = System.Drawing.Color.Transparent;
				this.uiButtonPrint.BorderThickness = 0;
				this.uiButtonPrint.DisabledBackground.BorderThickness = 0;
				this.uiButtonPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
				this.uiButtonPrint.ImageTransparentColor = System.Drawing.Color.Fuchsia;
				this.uiButtonPrint.IsFocusable = false;
				this.uiButtonPrint.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 86, 74);
				this.uiButtonPrint.Name = "uiButtonPrint";
				this.uiButtonPrint.PressedBackground.BackColor = System.Drawing.Color.Transparent;
				this.uiButtonPrint.PressedText.ForeColor = System.Drawing.Color.Transparent;
				this.uiButtonPrint.RoundedCornerRadius = 10;
				this.uiButtonPrint.TabIndex = 1;
				this.uiButtonPrint.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
				this.uiButtonPrint.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonPrint_Click);
				// Applies the value stored by ButtonPrintEnabled before this page existed.
				this.uiButtonPrint.Enabled = pButtonPrintEnabled;
				initResources(this.uiButtonPrint, Button.PRINT);
				//
				// uiButtonExportCSV
				//
				this.uiButtonExportCSV = new AdvUIControls.AdvUIButton();
				this.uiButtonExportCSV.AutoColors = true;
				this.uiButtonExportCSV.BackColor = System.Drawing.Color.Transparent;
				this.uiButtonExportCSV.BorderThickness = 0;
				this.uiButtonExportCSV.DisabledBackground.BorderThickness = 0;
				this.uiButtonExportCSV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
				this.uiButtonExportCSV.ImageTransparentColor = System.Drawing.Color.Fuchsia;
				this.uiButtonExportCSV.IsFocusable = false;
				this.uiButtonExportCSV.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 86, 74);
				this.uiButtonExportCSV.Name = "uiButtonExportCSV";
				this.uiButtonExportCSV.PressedBackground.BackColor = System.Drawing.Color.Transparent;
				this.uiButtonExportCSV.PressedText.ForeColor = System.Drawing.Color.Transparent;
				this.uiButtonExportCSV.RoundedCornerRadius = 10;
				this.uiButtonExportCSV.TabIndex = 1;
				this.uiButtonExportCSV.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
				this.uiButtonExportCSV.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonExportCSV_Click);
				// Applies the value stored by ButtonExportCSVCmdEnabled, true unless changed
				// earlier.
				this.uiButtonExportCSV.Enabled = pButtonExportCSVCmdEnabled;
				initResources(this.uiButtonExportCSV, Button.EXPORT);
				//
				// createGrid3
				//
				this.uiUniformGrid3.Children.Add(this.uiButtonPrev2);
				this.uiUniformGrid3.Children.Add(this.uiButtonPrint);
				this.uiUniformGrid3.Children.Add(this.uiButtonExportCSV);
				
				// Becomes page index 2, since grid2 was always added before it.
				this.uiPagePanel.Children.Add(this.uiUniformGrid3);
				ResumeLayout();
			}
		}

		/// <summary>
		/// Only pages back; nothing is reported through Click.
		/// </summary>
		private void uiButtonPrevCmd_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			uiPagePanel.ShowPreviousPage();
		}

		private void uiButtonModify_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			OnClick(Button.UPDATE);
		}

		private void uiButtonExportCSV_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			OnClick(Button.EXPORT);
		}

		/// <summary>
		/// Page 0 is always the first grid, the one InitializeComponent added to the page panel.
		/// </summary>
		public void ShowFirstPage()
		{
			uiPagePanel.ShowPage(0);
		}

		/// <summary>
		/// Builds pages two and three first, so new items never land on the fixed second page,
		/// which is already full. Example: grid3 starts with 3 children, so the first two calls
		/// bring it to 4 and then 5. The third call appends a forward button as the sixth child and
		/// opens a new page holding a back button and the item.
		/// </summary>
		public void AddButton(AdvUIControls.AdvUIButton item)
		{
			createGrid2();
			createGrid3();

			// The cast holds because only UIUniformGrid objects are ever added to the page panel.
			Resco.UIElements.UIUniformGrid theGrid = (Resco.UIElements.UIUniformGrid)this.uiPagePanel.Children[this.uiPagePanel.Children.Count-1];
			// The cap is 5 so the sixth column stays free for the forward button added when the
			// page fills.
			if (theGrid.Children.Count < 5)
				theGrid.Children.Add(item);
			else
			{
				// The new forward button is the sixth child and uses the first-page forward
				// handler, which just pages forward because the next page will exist.
				theGrid.Children.Add(this.nextCmdButton);

				// The new page starts with a back button and the item, leaving four slots before
				// it too fills.
				theGrid = new Resco.UIElements.UIUniformGrid();
				theGrid.Columns = 6;
				theGrid.Rows = 1;
				theGrid.Children.Add(this.prevCmdButton);
				theGrid.Children.Add(item);

				this.uiPagePanel.Children.Add(theGrid);
			}
		}

		/// <summary>
		/// Each read builds a new button rather than returning a stored one, so every full page
		/// gets its own forward button.
		/// </summary>
		private AdvUIControls.AdvUIButton nextCmdButton
		{
			get
			{
				AdvUIControls.AdvUIButton uiButtonNext = new AdvUIControls.AdvUIButton();
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableCmd));
				uiButtonNext.AutoColors = true;
				uiButtonNext.BackColor = System.Drawing.Color.Transparent;
				uiButtonNext.BorderThickness = 0;
				uiButtonNext.DisabledBackground.BorderThickness = 0;
				uiButtonNext.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
				uiButtonNext.ImageTransparentColor = System.Drawing.Color.Fuchsia;
				uiButtonNext.IsFocusable = false;
				uiButtonNext.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 86, 74);
				uiButtonNext.PressedBackground.BackColor = System.Drawing.Color.Transparent;
				uiButtonNext.PressedText.ForeColor = System.Drawing.Color.Transparent;
				uiButtonNext.RoundedCornerRadius = 10;
				uiButtonNext.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
				uiButtonNext.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonNextCmd_Click);
				initResources(uiButtonNext, Button.NEXT_CMD);
				return uiButtonNext;
			}
		}

		/// <summary>
		/// Each read builds a new back button wired to the shared page-back handler and styled with
		/// the PREV_CMD resources.
		/// </summary>
		private AdvUIControls.AdvUIButton prevCmdButton
		{
			get
			{
				AdvUIControls.AdvUIButton uiButtonPrev = new AdvUIControls.AdvUIButton();
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableCmd));
				uiButtonPrev.AutoColors = true;
				uiButtonPrev.BackColor = System.Drawing.Color.Transparent;
				uiButtonPrev.BorderThickness = 0;
				uiButtonPrev.DisabledBackground.BorderThickness = 0;
				uiButtonPrev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
				uiButtonPrev.ImageTransparentColor = System.Drawing.Color.Fuchsia;
				uiButtonPrev.IsFocusable = false;
				uiButtonPrev.PressedBackground.BackColor = System.Drawing.Color.Transparent;
				uiButtonPrev.PressedText.ForeColor = System.Drawing.Color.Transparent;
				uiButtonPrev.RoundedCornerRadius = 10;
				uiButtonPrev.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
				uiButtonPrev.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonPrevCmd_Click);
				initResources(uiButtonPrev, Button.PREV_CMD);
				return uiButtonPrev;
			}
		}
	}
}
