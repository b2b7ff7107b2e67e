/*
 * Full-screen list that pages through setpoints one per page and lets the user pick, print or edit
 * the current one. SetpointManager holds the shared state: the form reads its Count, Position and
 * Load results, and writes Current whenever a page loads or an item is clicked. Paging buttons
 * move pScrollDataManager, then loadDataSource fetches that page, selects its first item as
 * current and refreshes the caption. Clicking an item makes it current and closes the form.
 */
namespace ManagedFramework.Device.Setpoint
{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using ManagedFramework.Localization.Resources;
  using System.Linq;
  using System.Resources;
  using ManagedFramework.Device.Printer;

  internal class SetpointRecordForm : Form
  {
    private int pTotPagesNumber;
    private IContainer components;
    private AdvUIControls.AdvUIElementPanelControl uiElementPanelControl;
    private AdvUIControls.AdvUICaption uiLabelCaption;
    private AdvUIControls.WrapDataView wrapDataView;
    private AccessLvl.TableCmd tableCmd;
    /// <summary>
    /// One item per page, so the page index equals the setpoint's position in the list.
    /// </summary>
    private int pMaxItemNumber = 1;
    private AdvUIDataManager.List.ScrollDataManager pScrollDataManager = new AdvUIDataManager.List.ScrollDataManager(6);

    public SetpointRecordForm()
    {
      InitializeComponent();

      this.tableCmd.Click += new AccessLvl.TableCmd.ClickDelegate(this.tableCmd_Click);

      this.initTemplate();
      this.initDataSource();
      wrapDataView.SelectedItem = SetpointManager.Instance.Current;

      wrapDataView.ItemClicked += new EventHandler(this.itemClicked);

      this.updatePagesNumber();

      // Add, delete and print stay disabled; the same three are disabled again after every button
      // click.
      tableCmd.ButtonAddEnabled = false;
      tableCmd.ButtonDeleteEnabled = false;
      tableCmd.ButtonPrintEnabled = false;
    }

    private void itemClicked(object sender, EventArgs e)
    {
      SetpointManager.Instance.Current = (Setpoint)wrapDataView.SelectedItem;
      Close();
    }

    private void tableCmd_Click(AccessLvl.TableCmd.Button buttonClick)
    {
      switch (buttonClick)
      {
        case AccessLvl.TableCmd.Button.NEXT:
          this.loadNextPage();
          break;
        case AccessLvl.TableCmd.Button.PREV:
          this.loadPrevPage();
          break;
        case AccessLvl.TableCmd.Button.LAST:
          this.loadLastPage();
          break;
        case AccessLvl.TableCmd.Button.FIRST:
          this.loadFirstPage();
          break;
        case AccessLvl.TableCmd.Button.CLOSE:
          this.Close();
          break;
        case AccessLvl.TableCmd.Button.PRINT:
          // Prints the current setpoint's row with the Setpoint.xml layout on the printer returned
          // by SelectPrint.
          PrinterManager.Print(PrinterManager.SelectPrint(), "Setpoint.xml", SetpointManager.Instance.CurrentRow, false);
          break;
        case AccessLvl.TableCmd.Button.UPDATE:
          Setpoint cur = SetpointManager.Instance.Current;
          if (cur != null)
          {
            SetpointEditorForm frm = new SetpointEditorForm(cur);
            frm.ShowDialog();
            frm.Dispose();
            if (cur != null)
            {
              // After the editor closes, the edited setpoint is made current again and the page is
              // rebuilt around its position.
              SetpointManager.Instance.Current = cur;
              this.initDataSource();
            }
          }
          break;
      }
      tableCmd.ButtonAddEnabled = false;
      tableCmd.ButtonDeleteEnabled = false;
      tableCmd.ButtonPrintEnabled = false;
    }

    #region DataSource
    private void initDataSource()
    {
      this.initCurrentPage();
      this.loadDataSource();
    }

    private void initCurrentPage()
    {
      // Page index is Position divided by page size, e.g. position 7 with one item per page gives
      // page 7; with no current setpoint the list starts at page 0.
      if (SetpointManager.Instance.Position != null)
        pScrollDataManager.CurrentPage = (int)(SetpointManager.Instance.Position / pMaxItemNumber);
      else
        pScrollDataManager.CurrentPage = 0;
    }

    private void loadDataSource()
    {
      // Start index is page times page size, e.g. page 3 starts at item 3.
      var list = SetpointManager.Instance.Load((int)(pScrollDataManager.CurrentPage * pMaxItemNumber), pMaxItemNumber);
      wrapDataView.DataSource = list;
      //Se è diversa da Null e ci sono elementi selezioniamo il primo elemento della lista
      if (list != null && list.Count() > 0)
      {
        // Loading a page also moves the shared current setpoint to that page's first item.
        wrapDataView.SelectedItem = (SetpointManager.Instance.Current = list.First());
      }
      else
      {
        // An empty page closes the form through the same path as the close button.
        this.tableCmd_Click(AccessLvl.TableCmd.Button.CLOSE);
      }
      updatePagesNumber();
    }

    private void loadNextPage()
    {
      // Each move reloads only when the scroll manager returns non-null; otherwise the page stays
      // as it is.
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

    #endregion DataSource

    #region Template
    private void initTemplate()
    {
      wrapDataView.DataTemplate = new SetpointListZoomInTemplate();
    }
    #endregion Template

    private void updatePagesNumber()
    {
      pTotPagesNumber = pScrollDataManager.GetPagesNumber(SetpointManager.Instance.Count);
      // With no pages the caption shows the raw page index over 0; otherwise the zero-based page
      // is shown one-based, e.g. page 0 of 5 as "1 / 5".
      if (pTotPagesNumber == 0)
      {
        this.uiLabelCaption.Text = string.Format("Setpoint [{0} / {1}]",
         pScrollDataManager.CurrentPage, pTotPagesNumber);
        return;
      }
      this.uiLabelCaption.Text = string.Format("Setpoint [{0} / {1}]",
       (pScrollDataManager.CurrentPage + 1), pTotPagesNumber);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);

      // Detaches the button and item handlers attached in the constructor.
      this.tableCmd.Click -= new AccessLvl.TableCmd.ClickDelegate(this.tableCmd_Click);
      wrapDataView.ItemClicked -= new EventHandler(this.itemClicked);
    }

    /// <summary>
    /// Lays out caption, list and command bar inside one 640x480 panel on a form with no border or
    /// control box.
    /// </summary>
    private void InitializeComponent()
    {
      this.uiElementPanelControl = new AdvUIControls.AdvUIElementPanelControl();
      this.uiLabelCaption = new AdvUIControls.AdvUICaption();
      this.wrapDataView = new AdvUIControls.WrapDataView();
      this.tableCmd = new AccessLvl.TableCmd();
      this.uiElementPanelControl.SuspendElementLayout();
      this.tableCmd.SuspendLayout();
      this.SuspendLayout();
      // 
      // uiElementPanelControl
      // 
      this.uiElementPanelControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.uiElementPanelControl.AutoColors = true;
      this.uiElementPanelControl.BackgroundImageLayout = Resco.UIElements.ImageLayout.Center;
      this.uiElementPanelControl.Children.Add(this.uiLabelCaption);
      this.uiElementPanelControl.Children.Add(this.wrapDataView);
      this.uiElementPanelControl.Children.Add(this.tableCmd);
      this.uiElementPanelControl.Name = "uiElementPanelControl";
      this.uiElementPanelControl.Size = new System.Drawing.Size(640, 480);
      // 
      // uiLabelCaption
      // 
      this.uiLabelCaption.AutoColors = true;
      this.uiLabelCaption.AutoSize = false;
      this.uiLabelCaption.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
      this.uiLabelCaption.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 24);
      this.uiLabelCaption.Name = "uiLabelCaption";
      this.uiLabelCaption.Padding = new Resco.UIElements.Thickness(3);
      this.uiLabelCaption.RoundedCornerRadius = 10;
      this.uiLabelCaption.TabIndex = 8;
      this.uiLabelCaption.Text = "Customer total";
      this.uiLabelCaption.TextAlignment = Resco.Drawing.Alignment.TopLeft;
      // 
      // wrapDataView
      // 
      this.wrapDataView.AutoColors = true;
      this.wrapDataView.ChildrenSpacing = new System.Drawing.Size(5, 5);
      this.wrapDataView.DataSource = null;
      this.wrapDataView.DataTemplate = null;
      this.wrapDataView.ItemSize = null;
      this.wrapDataView.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 40, 5, 116, 630, 324);
      this.wrapDataView.Name = "wrapDataView";
      this.wrapDataView.SelectedDataTemplate = null;
      this.wrapDataView.SelectedItem = null;
      this.wrapDataView.TabIndex = 10;
      // 
      // tableCmd
      // 
      this.tableCmd.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 5, 390, 5, 5, 630, 90);
      this.tableCmd.Name = "tableCmd";
      this.tableCmd.TabIndex = 11;
      // 
      // SetpointRecordForm
      // 
      this.AutoScaleMode = AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(640, 480);
      this.ControlBox = false;
      this.Controls.Add(this.uiElementPanelControl);
      this.FormBorderStyle = FormBorderStyle.None;
      this.Name = "SetpointRecordForm";
      this.Text = "List";
      this.uiElementPanelControl.ResumeElementLayout(false);
      this.tableCmd.ResumeLayout();
      this.ResumeLayout(false);
    }
  }
}
