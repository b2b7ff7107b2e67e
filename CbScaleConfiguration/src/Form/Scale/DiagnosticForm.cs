/*
 * Shows a full-screen diagnostic view for one scale: a weight viewer bound to that scale sits
 * above a three-page panel (Info, Cells, Errors), and a row of buttons switches between them. A
 * 500 ms timer fills the Info labels while Info is shown, and the cell panel's refresh flag is on
 * only while Cells is shown; each page button sets both. pBtnLast remembers the highlighted button
 * so the next page button can clear it. The Cells page exists only for digital scales and the
 * Errors page only when the scale reports errors. The scale button can swap this form for a new
 * one bound to another scale.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Log;
using Resco.UIElements;
using Resco.UIElements.Controls;
using CbScaleConfiguration.Resource;
using CbScaleConfiguration.Panel;
using CbScaleConfiguration.Panel.InternalScale;
using RalneNia.ScaleDevice;
using TelriVan;

using CbWeightViewer.GraphicControls;

namespace CbScaleConfiguration.Form.Scale
{
  /// <summary>
  /// DiagnosticForm
  /// </summary>
  internal class DiagnosticForm : System.Windows.Forms.Form
  {
    #region 私有成員

    /// <summary>
    /// 上個Btn記錄
    /// </summary>
    private UIButton pBtnLast;
    /// <summary>
    /// 目前Scale
    /// </summary>
    private MetroScale pScale;
    /// <summary>
    /// 是否顯示Scale按鈕
    /// </summary>
    private bool pShowScale;

    /// <summary>
    /// 高解析計數
    /// </summary>
    private int pHRcount;

    /// <summary>
    /// 設計器變數
    /// </summary>
    private IContainer components;

    /// <summary>
    /// 主Panel
    /// </summary>
    private UIElementPanelControl uiElementPanelControl1;
    /// <summary>
    /// 遮罩Button
    /// </summary>
    private UITextBoxButton uiTextBoxButton1;
    /// <summary>
    /// 按鍵Panel
    /// </summary>
    private UIUniformGrid pGrid;
    /// <summary>
    /// 關閉Button
    /// </summary>
    private UIButton pBtnClose;
    /// <summary>
    /// Info頁面Button
    /// </summary>
    private UIButton pBtnInfo;
    /// <summary>
    /// 細胞點頁面Button
    /// </summary>
    private UIButton pBtnCells;
    /// <summary>
    /// 錯誤紀錄頁面Button
    /// </summary>
    private UIButton pBtnError;
    /// <summary>
    /// 刷新用Timer
    /// </summary>
    private Timer pTimerWeight;
    /// <summary>
    /// 主Panel框
    /// </summary>
    private UIGridPanel uiGridPanel1;
    /// <summary>
    /// 標題
    /// </summary>
    private UILabel pLblTitle;
    /// <summary>
    /// 內容Panel
    /// </summary>
    private UIPagePanel uiPagePanel1;
    /// <summary>
    /// 細胞數與高解析度資訊Panel
    /// </summary>
    private UIGridPanel pGridInfo;
    /// <summary>
    /// 細胞數標題
    /// </summary>
    private UILabel pLblCounts;
    /// <summary>
    /// 高解析度資訊標題
    /// </summary>
    private UILabel pLblHR;
    /// <summary>
    /// 細胞數資訊
    /// </summary>
    private UILabel pLblShowCount;
    /// <summary>
    /// 高解析度資訊
    /// </summary>
    private UILabel pLblShowHR;
    /// <summary>
    /// 細胞數Panel
    /// </summary>
    private CbScaleConfiguration.Panel.InternalScale.CellDiagnosticPanel cellDiagnosticPanel1;
    /// <summary>
    /// 錯誤紀錄Panel
    /// </summary>
    private CbScaleConfiguration.Panel.ScaleErroListPanel scaleErroListPanel1;

    /// <summary>
    /// 秤選擇按鈕
    /// </summary>
    private UIButton pBtnScale;

    /// <summary>
    /// 重量顯示器
    /// </summary>
    private UIWeightViewer pWeightViewer;

    #endregion 私有成員

    #region 建構函式

    /// <summary>
    /// DiagnosticForm constructor
    /// </summary>
    /// <param name="scale">MetroScale</param>
    /// <param name="showScale">取得選擇器是否可顯示</param>
    internal DiagnosticForm(MetroScale scale, bool showScale)
    {
      // Every control the constructor touches afterwards is created here, so this call has to come
      // first.
      InitializeComponent();

      pScale = scale;
      pShowScale = showScale;

      // The viewer needs the scale name before Start, so it reads from the right scale.
      this.pWeightViewer.ScaleInstanceName = scale.InstanceName.ToString();
      this.pWeightViewer.Start();

      // InitScaleInfo runs after pScale and pShowScale are set, since it reads both.
      InitScaleInfo();
    }

    #endregion 建構函式

    #region 私有方法

    /// <summary>
    /// 初始化該秤診斷內容
    /// </summary>
    private void InitScaleInfo()
    {
      // The title is the resource text, " > " and the instance name, so a scale named A reads
      // "<diagnostic text> > A".
      pLblTitle.Text = Resource.Resource.txt_diagnostic + " > " + pScale.InstanceName;
      // Info is the first page shown, so its refresh timer starts enabled here.
      pTimerWeight.Enabled = true;
      // Cell points refresh only while the Cells page is shown; each page button switches either
      // this or the weight timer on, never both.
      cellDiagnosticPanel1.PointsRefreshEnabled = false;

      if (pScale.IsDigital)
      {
        // Only digital scales get the cell panel initialised; otherwise the panel is hidden and
        // its button removed, so it never becomes reachable.
        cellDiagnosticPanel1.Init(pScale);
        pBtnCells.Visible = true;
      }
      else
      {
        this.cellDiagnosticPanel1.Visible = false;
        this.pBtnCells.Visible = false;
        // Removing the button from the uniform grid, not only hiding it, lets the remaining
        // buttons take over its cell instead of leaving a gap.
        this.pGrid.Children.Remove(this.pBtnCells);
      }

      // Only the length of the returned list is read here; the value written back into the flag is
      // not used.
      bool clearErrorEnable = true;
      // GetErrorList also writes clearErrorEnable through ref; only the count is used here, to
      // decide whether the error page and its button exist.
      if (pScale.GetErrorList(ref clearErrorEnable).Count > 0)
      {
        scaleErroListPanel1.Visible = true;
        pBtnError.Visible = true;
        // The error panel is initialised only when at least one error exists; with none, its page
        // and button stay hidden.
        scaleErroListPanel1.Init(pScale);
      }
      else
      {
        scaleErroListPanel1.Visible = false;
        pBtnError.Visible = false;
      }

      // The scale list comes from EVDELIX.Scale and only decides whether the selector button may
      // appear.
      List<string> scaleList = EVDELIX.Scale.GetScaleList();
      // A null and an empty scale list are treated alike: with nothing to switch to, the selector
      // button is hidden regardless of showScale.
      if (scaleList == null || scaleList.Count == 0)
      {
        pBtnScale.Visible = false;
      }
      else
      {
        pBtnScale.Visible = pShowScale;
      }

      // The Info page is shown first, so its button starts as the highlighted one that the next
      // page button un-highlights.
      pBtnLast = pBtnInfo;
      // Index 0 is pGridInfo, the first child added to uiPagePanel1; pBtnInfo's designer gradient
      // already starts turquoise, so the highlight matches.
      this.uiPagePanel1.ShowPage(0);
    }

    #endregion 私有方法

    #region 事件函式

    /// <summary>
    /// 刷新用Timer
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void pTimer_Tick(object sender, EventArgs e)
    {
      // Any exception from the scale properties is logged and only this tick is lost; the timer
      // keeps running, so the next tick reads again.
      try
      {
        // Past the eleventh tick the high-resolution label is blanked for good: pHRcount is never
        // reset, so at the 500 ms interval the reading shows for about 11 ticks (0 to 10), roughly
        // 5.5 seconds after the form opens.
        if (pHRcount > 10)
        {
          pLblShowHR.Text = string.Empty;
        }
        else
        {
          // Leading spaces are trimmed so the right-aligned label shows the number without
          // padding.
          pLblShowHR.Text = pScale.HiresGross.TrimStart(' ');
          // The counter advances only on ticks that actually fire, and the timer is off on the
          // Cells and Errors pages. Time spent there therefore does not count: ticks 0 to 10 show
          // the value, and the tick where the count is 11 blanks it.
          pHRcount++;
        }

        // Unlike the high-resolution value, this label is refreshed on every tick with no limit.
        // If HiresGross throws, this line is skipped for that tick as well.
        pLblShowCount.Text = pScale.InternalConversion;
      }
      catch (Exception ex)
      {
        LogFile.ShowError(ex);
      }
    }

    /// <summary>
    /// 關閉該秤Diagnostic
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void pBtnClose_Click(object sender, UIMouseEventArgs e)
    {
      try
      {
        // The viewer and both refresh sources are stopped before Close; a failure is logged and
        // the form still closes.
        pWeightViewer.Stop();

        // Stopping the timer keeps pTimer_Tick from reading the scale while the form closes.
        pTimerWeight.Enabled = false;
        cellDiagnosticPanel1.PointsRefreshEnabled = false;
      }
      catch (Exception ex)
      {
        LogFile.ShowError(ex);
      }

      // Close sits outside the try, so it runs even when the shutdown steps fail.
      this.Close();
    }

    /// <summary>
    /// 秤串接細胞點資訊
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void pBtnCells_Click(object sender, UIMouseEventArgs e)
    {
      try
      {
        pBtnCells.BackgroundGradient.StartColor = Color.Turquoise;
        pBtnCells.BackgroundGradient.EndColor = Color.Snow;
        // Only the start colour of the previous button is cleared, which removes its highlight.
        pBtnLast.BackgroundGradient.StartColor = Color.Transparent;

        // Page order in uiPagePanel1 is Info 0, Cells 1, Errors 2; the counts timer stops while
        // another page is shown and restarts on Info.
        pTimerWeight.Enabled = false;
        cellDiagnosticPanel1.PointsRefreshEnabled = true;

        // Index 1 is cellDiagnosticPanel1, the second child added to uiPagePanel1.
        uiPagePanel1.ShowPage(1);
        // The new highlighted button is recorded only after the page switch succeeds; if an
        // exception is thrown earlier, pBtnLast keeps the previous button.
        pBtnLast = pBtnCells;
      }
      catch (Exception ex)
      {
        LogFile.ShowError(ex);
      }
    }

    /// <summary>
    /// 該秤通用資訊
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void pBtnInfo_Click(object sender, UIMouseEventArgs e)
    {
      try
      {
        // Returning to Info restarts the counts refresh. The high-resolution label stays blank
        // once pHRcount has passed 10, because the counter is not reset.
        pTimerWeight.Enabled = true;
        cellDiagnosticPanel1.PointsRefreshEnabled = false;

        pBtnInfo.BackgroundGradient.StartColor = Color.Turquoise;
        pBtnInfo.BackgroundGradient.EndColor = Color.Snow;
        pBtnLast.BackgroundGradient.StartColor = Color.Transparent;

        uiPagePanel1.ShowPage(0);
        pBtnLast = pBtnInfo;
      }
      catch (Exception ex)
      {
        LogFile.ShowError(ex);
      }
    }

    /// <summary>
    /// 錯誤清單
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void pBtnError_Click(object sender, UIMouseEventArgs e)
    {
      try
      {
        // The Errors page runs neither refresh source. It shows what scaleErroListPanel1.Init
        // loaded when the form opened.
        pTimerWeight.Enabled = false;
        cellDiagnosticPanel1.PointsRefreshEnabled = false;

        pBtnError.BackgroundGradient.StartColor = Color.Turquoise;
        pBtnError.BackgroundGradient.EndColor = Color.Snow;
        pBtnLast.BackgroundGradient.StartColor = Color.Transparent;

        // Index 2 is scaleErroListPanel1, the third child added to uiPagePanel1.
        uiPagePanel1.ShowPage(2);
        pBtnLast = pBtnError;
      }
      catch (Exception ex)
      {
        LogFile.ShowError(ex);
      }
    }

    /// <summary>
    /// 選擇秤
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void pBtnScale_Click(object sender, UIMouseEventArgs e)
    {
      try
      {
        // The selector dialog receives the current instance name. Its SelectedScale is read only
        // after the modal dialog returns.
        SelectScaleForm sSF = new SelectScaleForm(pScale.InstanceName.ToString());
        sSF.ShowDialog();

        // An empty or null selection means the dialog was left without a choice, and this form
        // stays as it is.
        if (!string.IsNullOrEmpty(sSF.SelectedScale))
        {
          // These are the same shutdown steps as Close, so the hidden form's viewer and timers do
          // not keep running while the new form is open.
          pWeightViewer.Stop();
          pTimerWeight.Enabled = false;
          cellDiagnosticPanel1.PointsRefreshEnabled = false;

          // Hiding before the new modal dialog opens keeps only one diagnostic form visible.
          this.Hide();
          // The new form gets the same showScale flag, so the selector stays available on every
          // form opened this way; this form stays hidden until that dialog returns, then closes
          // itself.
          DiagnosticForm DF = new DiagnosticForm(RalneNia.ScaleManager.Instance.ScaleListByName[sSF.SelectedScale], pShowScale);
          // Each switch opens one more modal dialog from inside the previous form's handler, so
          // repeated switches nest one ShowDialog call per form.
          DF.ShowDialog();
          // This runs only after the new form has closed, so closing the chain unwinds one form at
          // a time.
          this.Close();
        }
      }
      catch (Exception ex)
      {
        // A name missing from ScaleListByName, or a failure in the new form's constructor, ends up
        // here and is only logged.
        LogFile.ShowError(ex);
      }
    }
    #endregion 事件函式

    #region 組件設計器產生的程式碼

    protected override void Dispose(bool disposing)
    {
      // The Tick handler is detached before disposal so a pending tick cannot touch pScale or the
      // labels after the form is gone.
      pTimerWeight.Tick -= new EventHandler(pTimer_Tick);

      // The designer container is released only on an explicit dispose, not when called with
      // disposing false.
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      // The base form is disposed last, after this form's own handler and components are released.
      base.Dispose(disposing);
    }

    /// <summary>
    /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
    /// 這個方法的內容。
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagnosticForm));
      this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
      this.pGrid = new Resco.UIElements.UIUniformGrid();
      this.pBtnClose = new Resco.UIElements.UIButton();
      this.pBtnInfo = new Resco.UIElements.UIButton();
      this.pBtnCells = new Resco.UIElements.UIButton();
      this.pBtnError = new Resco.UIElements.UIButton();
      this.pBtnScale = new Resco.UIElements.UIButton();
      this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
      this.pLblTitle = new Resco.UIElements.UILabel();
      this.uiPagePanel1 = new Resco.UIElements.UIPagePanel();
      this.pGridInfo = new Resco.UIElements.UIGridPanel();
      this.pLblCounts = new Resco.UIElements.UILabel();
      this.pLblHR = new Resco.UIElements.UILabel();
      this.pLblShowCount = new Resco.UIElements.UILabel();
      this.pLblShowHR = new Resco.UIElements.UILabel();
      this.cellDiagnosticPanel1 = new CbScaleConfiguration.Panel.InternalScale.CellDiagnosticPanel();
      this.scaleErroListPanel1 = new CbScaleConfiguration.Panel.ScaleErroListPanel();
      this.pWeightViewer = new CbWeightViewer.GraphicControls.UIWeightViewer();
      this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
      this.pTimerWeight = new System.Windows.Forms.Timer();
      this.uiElementPanelControl1.SuspendElementLayout();
      this.cellDiagnosticPanel1.SuspendLayout();
      this.scaleErroListPanel1.SuspendLayout();
      this.pWeightViewer.SuspendLayout();
      this.SuspendLayout();
      // 
      // uiElementPanelControl1
      // 
      this.uiElementPanelControl1.BackColor = System.Drawing.Color.WhiteSmoke;
      this.uiElementPanelControl1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.Horizontal);
      this.uiElementPanelControl1.Children.Add(this.pGrid);
      this.uiElementPanelControl1.Children.Add(this.uiGridPanel1);
      resources.ApplyResources(this.uiElementPanelControl1, "uiElementPanelControl1");
      this.uiElementPanelControl1.Name = "uiElementPanelControl1";
      // 
      // pGrid
      // 
      this.pGrid.Children.Add(this.pBtnClose);
      this.pGrid.Children.Add(this.pBtnInfo);
      this.pGrid.Children.Add(this.pBtnCells);
      this.pGrid.Children.Add(this.pBtnError);
      this.pGrid.Children.Add(this.pBtnScale);
      this.pGrid.Columns = 5;
      this.pGrid.EnableScroll = false;
      this.pGrid.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Bottom, 0, 0, 0, 0, 640, 40);
      this.pGrid.Name = "pGrid";
      this.pGrid.Rows = 1;
      this.pGrid.TabIndex = 1;
      // 
      // pBtnClose
      // 
      this.pBtnClose.BackColor = System.Drawing.Color.Transparent;
      this.pBtnClose.BorderColor = System.Drawing.Color.Black;
      resources.ApplyResources(this.pBtnClose, "pBtnClose");
      this.pBtnClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.pBtnClose.Image = ((System.Drawing.Image)(resources.GetObject("pBtnClose.Image")));
      this.pBtnClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
      this.pBtnClose.IsFocusable = false;
      this.pBtnClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 124, 36);
      this.pBtnClose.Name = "pBtnClose";
      this.pBtnClose.RoundedCornerRadius = 10;
      this.pBtnClose.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnClose_Click);
      // 
      // pBtnInfo
      // 
      this.pBtnInfo.BackColor = System.Drawing.Color.Transparent;
      this.pBtnInfo.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Turquoise, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.WhiteSmoke, 50, 50, Resco.Drawing.FillDirection.Horizontal);
      this.pBtnInfo.BorderColor = System.Drawing.Color.Black;
      resources.ApplyResources(this.pBtnInfo, "pBtnInfo");
      this.pBtnInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.pBtnInfo.ImageTransparentColor = System.Drawing.Color.Fuchsia;
      this.pBtnInfo.IsFocusable = false;
      this.pBtnInfo.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 124, 36);
      this.pBtnInfo.Name = "pBtnInfo";
      this.pBtnInfo.RoundedCornerRadius = 10;
      this.pBtnInfo.TabIndex = 1;
      this.pBtnInfo.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
      this.pBtnInfo.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnInfo_Click);
      // 
      // pBtnCells
      // 
      this.pBtnCells.BackColor = System.Drawing.Color.Transparent;
      this.pBtnCells.BorderColor = System.Drawing.Color.Black;
      resources.ApplyResources(this.pBtnCells, "pBtnCells");
      this.pBtnCells.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.pBtnCells.ImageTransparentColor = System.Drawing.Color.Fuchsia;
      this.pBtnCells.IsFocusable = false;
      this.pBtnCells.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 124, 36);
      this.pBtnCells.Name = "pBtnCells";
      this.pBtnCells.RoundedCornerRadius = 10;
      this.pBtnCells.TabIndex = 2;
      this.pBtnCells.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
      this.pBtnCells.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnCells_Click);
      // 
      // pBtnError
      // 
      this.pBtnError.BackColor = System.Drawing.Color.Transparent;
      this.pBtnError.BorderColor = System.Drawing.Color.Black;
      resources.ApplyResources(this.pBtnError, "pBtnError");
      this.pBtnError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.pBtnError.ImageTransparentColor = System.Drawing.Color.Fuchsia;
      this.pBtnError.IsFocusable = false;
      this.pBtnError.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 124, 36);
      this.pBtnError.Name = "pBtnError";
      this.pBtnError.RoundedCornerRadius = 10;
      this.pBtnError.TabIndex = 3;
      this.pBtnError.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
      this.pBtnError.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnError_Click);
      // 
      // pBtnScale
      // 
      this.pBtnScale.BackColor = System.Drawing.Color.Transparent;
      this.pBtnScale.BorderColor = System.Drawing.Color.Black;
      resources.ApplyResources(this.pBtnScale, "pBtnScale");
      this.pBtnScale.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.pBtnScale.ImageAlignment = Resco.Drawing.Alignment.BottomCenter;
      this.pBtnScale.ImageTransparentColor = System.Drawing.Color.Fuchsia;
      this.pBtnScale.IsFocusable = false;
      this.pBtnScale.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 124, 36);
      this.pBtnScale.Name = "pBtnScale";
      this.pBtnScale.RoundedCornerRadius = 10;
      this.pBtnScale.TabIndex = 4;
      this.pBtnScale.TextImageRelation = Resco.UIElements.TextImageRelation.Overlay;
      this.pBtnScale.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnScale_Click);
      // 
      // uiGridPanel1
      // 
      this.uiGridPanel1.BorderColor = System.Drawing.Color.Black;
      this.uiGridPanel1.BorderThickness = 1;
      this.uiGridPanel1.Children.Add(this.pLblTitle, 0, 0);
      this.uiGridPanel1.Children.Add(this.uiPagePanel1, 0, 2);
      this.uiGridPanel1.Children.Add(this.pWeightViewer, 0, 1);
      this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
      this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 45, 636, 433);
      this.uiGridPanel1.Name = "uiGridPanel1";
      this.uiGridPanel1.Padding = new Resco.UIElements.Thickness(3);
      this.uiGridPanel1.RoundedCornerRadius = 10;
      this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(35D, Resco.UIElements.GridLineValueType.Pixel, true));
      this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(60D, Resco.UIElements.GridLineValueType.Pixel, true));
      this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
      this.uiGridPanel1.TabIndex = 2;
      // 
      // pLblTitle
      // 
      this.pLblTitle.AutoSize = false;
      this.pLblTitle.BackColor = System.Drawing.Color.Aqua;
      resources.ApplyResources(this.pLblTitle, "pLblTitle");
      this.pLblTitle.ForeColor = System.Drawing.Color.Black;
      this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 624, 31);
      this.pLblTitle.Name = "pLblTitle";
      this.pLblTitle.RoundedCornerRadius = 10;
      this.pLblTitle.TabIndex = 3;
      this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
      // 
      // uiPagePanel1
      // 
      this.uiPagePanel1.Children.Add(this.pGridInfo);
      this.uiPagePanel1.Children.Add(this.cellDiagnosticPanel1);
      this.uiPagePanel1.Children.Add(this.scaleErroListPanel1);
      this.uiPagePanel1.EnableScroll = false;
      this.uiPagePanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 628, 330);
      this.uiPagePanel1.Name = "uiPagePanel1";
      this.uiPagePanel1.Padding = new Resco.UIElements.Thickness(0);
      this.uiPagePanel1.ScrollBarsVisibility = System.Windows.Forms.ScrollBars.None;
      this.uiPagePanel1.TabIndex = 2;
      // 
      // pGridInfo
      // 
      this.pGridInfo.Children.Add(this.pLblCounts, 0, 0);
      this.pGridInfo.Children.Add(this.pLblHR, 0, 1);
      this.pGridInfo.Children.Add(this.pLblShowCount, 1, 0);
      this.pGridInfo.Children.Add(this.pLblShowHR, 1, 1);
      this.pGridInfo.Columns.Add(new Resco.UIElements.GridLinePosition(60D, Resco.UIElements.GridLineValueType.Percent, true));
      this.pGridInfo.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
      this.pGridInfo.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 628, 330);
      this.pGridInfo.Name = "pGridInfo";
      this.pGridInfo.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
      this.pGridInfo.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
      this.pGridInfo.ScrollBarsVisibility = System.Windows.Forms.ScrollBars.None;
      // 
      // pLblCounts
      // 
      this.pLblCounts.AutoSize = false;
      resources.ApplyResources(this.pLblCounts, "pLblCounts");
      this.pLblCounts.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 235, 165);
      this.pLblCounts.Name = "pLblCounts";
      this.pLblCounts.TabIndex = 4;
      this.pLblCounts.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
      this.pLblCounts.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
      // 
      // pLblHR
      // 
      this.pLblHR.AutoSize = false;
      resources.ApplyResources(this.pLblHR, "pLblHR");
      this.pLblHR.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 235, 165);
      this.pLblHR.Name = "pLblHR";
      this.pLblHR.TabIndex = 8;
      this.pLblHR.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
      this.pLblHR.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
      // 
      // pLblShowCount
      // 
      this.pLblShowCount.AutoSize = false;
      this.pLblShowCount.BorderColor = System.Drawing.Color.Black;
      this.pLblShowCount.BorderThickness = 1;
      resources.ApplyResources(this.pLblShowCount, "pLblShowCount");
      this.pLblShowCount.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 382, 155);
      this.pLblShowCount.Name = "pLblShowCount";
      this.pLblShowCount.RoundedCornerRadius = 10;
      this.pLblShowCount.TabIndex = 4;
      this.pLblShowCount.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
      this.pLblShowCount.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
      // 
      // pLblShowHR
      // 
      this.pLblShowHR.AutoSize = false;
      this.pLblShowHR.BorderColor = System.Drawing.Color.Black;
      this.pLblShowHR.BorderThickness = 1;
      resources.ApplyResources(this.pLblShowHR, "pLblShowHR");
      this.pLblShowHR.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 378, 155);
      this.pLblShowHR.Name = "pLblShowHR";
      this.pLblShowHR.RoundedCornerRadius = 10;
      this.pLblShowHR.TabIndex = 4;
      this.pLblShowHR.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
      this.pLblShowHR.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
      // 
      // cellDiagnosticPanel1
      // 
      this.cellDiagnosticPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 628, 330);
      this.cellDiagnosticPanel1.Name = "cellDiagnosticPanel1";
      this.cellDiagnosticPanel1.TabIndex = 1;
      // 
      // scaleErroListPanel1
      // 
      this.scaleErroListPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 628, 330);
      this.scaleErroListPanel1.Name = "scaleErroListPanel1";
      this.scaleErroListPanel1.TabIndex = 2;
      // 
      // pWeightViewer
      // 
      this.pWeightViewer.AutoColors = false;
      this.pWeightViewer.BackColor = System.Drawing.Color.White;
      this.pWeightViewer.BorderColor = System.Drawing.Color.Black;
      this.pWeightViewer.CenterZeroLabelLocation = new System.Drawing.Point(60, 0);
      this.pWeightViewer.CenterZeroLabelSize = new System.Drawing.Size(23, 23);
      this.pWeightViewer.DisplayTara = true;
      this.pWeightViewer.EnableScroll = false;
      this.pWeightViewer.ForeColor = System.Drawing.Color.Black;
      this.pWeightViewer.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 624, 56);
      this.pWeightViewer.MinWeightLabelFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this.pWeightViewer.MinWeightLabelLocation = new System.Drawing.Point(108, 0);
      this.pWeightViewer.MinWeightLabelSize = new System.Drawing.Size(35, 23);
      this.pWeightViewer.Name = "pWeightViewer";
      this.pWeightViewer.NetWeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.pWeightViewer.NetWeightLabelFont = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Bold);
      this.pWeightViewer.NetWeightLabelLocation = new System.Drawing.Point(175, 0);
      this.pWeightViewer.NetWeightLabelSize = new System.Drawing.Size(280, 58);
      this.pWeightViewer.NetWeightUnitLabelFont = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Bold);
      this.pWeightViewer.NetWeightUnitLabelForeColor = System.Drawing.Color.Black;
      this.pWeightViewer.NetWeightUnitLabelLocation = new System.Drawing.Point(457, 5);
      this.pWeightViewer.NetWeightUnitLabelSize = new System.Drawing.Size(50, 45);
      this.pWeightViewer.NetWeightUnitTextAlignment = Resco.Drawing.Alignment.MiddleCenter;
      this.pWeightViewer.Padding = new Resco.UIElements.Thickness(1);
      this.pWeightViewer.RoundedCornerRadius = 5;
      this.pWeightViewer.ScaleInstanceName = null;
      this.pWeightViewer.ScaleLabelFont = new System.Drawing.Font("Tahoma", 28F, System.Drawing.FontStyle.Bold);
      this.pWeightViewer.ScaleLabelForeColor = System.Drawing.Color.Black;
      this.pWeightViewer.ScaleLabelLocation = new System.Drawing.Point(746, 1);
      this.pWeightViewer.ScaleLabelSize = new System.Drawing.Size(50, 50);
      this.pWeightViewer.StandstillLabelLocation = new System.Drawing.Point(36, 0);
      this.pWeightViewer.StandstillLabelSize = new System.Drawing.Size(23, 23);
      this.pWeightViewer.TabIndex = 4;
      this.pWeightViewer.Tare1WeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.pWeightViewer.Tare1WeightLabelFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.pWeightViewer.Tare1WeightLabelLocation = new System.Drawing.Point(500, 0);
      this.pWeightViewer.Tare1WeightLabelSize = new System.Drawing.Size(120, 27);
      this.pWeightViewer.Tare2WeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.pWeightViewer.Tare2WeightLabelFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.pWeightViewer.Tare2WeightLabelLocation = new System.Drawing.Point(500, 25);
      this.pWeightViewer.Tare2WeightLabelSize = new System.Drawing.Size(120, 27);
      this.pWeightViewer.TareTypeLabelLocation = new System.Drawing.Point(84, 0);
      this.pWeightViewer.TareTypeLabelSize = new System.Drawing.Size(23, 23);
      this.pWeightViewer.TareWeightForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.pWeightViewer.TareWeightLabelFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.pWeightViewer.TareWeightLabelLocation = new System.Drawing.Point(0, 24);
      this.pWeightViewer.TareWeightLabelSize = new System.Drawing.Size(160, 27);
      this.pWeightViewer.WeightTypeLabelFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this.pWeightViewer.WeightTypeLabelLocation = new System.Drawing.Point(0, 0);
      this.pWeightViewer.WeightTypeLabelSize = new System.Drawing.Size(35, 23);
      this.pWeightViewer.WRangeLabelFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this.pWeightViewer.WRangeLabelLocation = new System.Drawing.Point(144, 0);
      this.pWeightViewer.WRangeLabelSize = new System.Drawing.Size(30, 23);
      // 
      // uiTextBoxButton1
      // 
      this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.Password;
      this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
      this.uiTextBoxButton1.BorderThickness = 0;
      this.uiTextBoxButton1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 18, 18);
      this.uiTextBoxButton1.Name = "uiTextBoxButton1";
      this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
      this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.Invisible;
      this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.OnFocus;
      // 
      // pTimerWeight
      // 
      this.pTimerWeight.Interval = 500;
      this.pTimerWeight.Tick += new System.EventHandler(this.pTimer_Tick);
      // 
      // Form
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.WhiteSmoke;
      resources.ApplyResources(this, "$this");
      this.ControlBox = false;
      this.Controls.Add(this.uiElementPanelControl1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "DiagnosticForm";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.uiElementPanelControl1.ResumeElementLayout(false);
      this.cellDiagnosticPanel1.ResumeLayout();
      this.scaleErroListPanel1.ResumeLayout();
      this.pWeightViewer.ResumeLayout();
      this.ResumeLayout(false);
    }

    #endregion 組件設計器產生的程式碼
  }
}
