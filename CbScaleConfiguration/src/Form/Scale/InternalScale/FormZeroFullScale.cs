/*
 * Guides an operator through calibrating a scale's zero and full-scale points, while a timer shows
 * the live weight and internal conversion value. Init takes the scale, releases its weight lock,
 * fills the labels and starts the timer. The zero button resets sampling and records zero, then
 * enables the full-scale button. That button passes the entered reference weight and records full
 * scale, then enables Confirm. Confirm finishes calibration and reloads parameters, and Cancel
 * resets sampling; both stop the timer, restore the lock if it was held on entry, and close the
 * form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Log;
using Resco.UIElements;
using Resco.UIElements.Controls;
using AdvUIControls;
using Messagebox = AdvUIControls.Messagebox;
using AdvUIControls.Messagebox;
using CbScaleConfiguration.Resource;
using Resco.Drawing;
using TelriVan;

namespace CbScaleConfiguration.Form.Scale.InternalScale
{
  /// <summary>
  /// Two-step calibration. Recording zero enables the full-scale step, and recording full scale
  /// enables Confirm. Live weight and raw points refresh on a timer throughout.
  /// </summary>
  class FormZeroFullScale : System.Windows.Forms.Form
  {
    private System.ComponentModel.IContainer components;
    private UIElementPanelControl uiElementPanelControlZeroFullScale;
    private Timer pTimer;
    private UIGridPanel uiGridPanel1;
    private UILabel uiLabelZeroFullScale;
    private GenericScalePanel genericScalePanelZero;
    private GenericScalePanel genericScalePanelFullScale;
    private DataCurrentGenericScalePanel dataCurrentGenericScalePanel1;
    /// <summary>
    /// Created in InitKeyboard and given only to the full-scale panel, because the zero panel's
    /// weight field is disabled in InitializeComponent.
    /// </summary>
    private AdvKeyboard pKey;
    /// <summary>
    /// Null until Init runs; every handler and each timer tick dereference it.
    /// </summary>
    private TelriVan.Scale pScale;
    /// <summary>
    /// True when the scale was weight-locked on entry. Cancel and Confirm restore the lock before
    /// closing.
    /// </summary>
    private Boolean pWasBlocked;

    private void InitKeyboard()
    {
      this.pKey = new AdvKeyboard(this);
      this.genericScalePanelFullScale.InitKeyboard(this.pKey);
    }

    public FormZeroFullScale()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Call once per form, because the title and weight labels are appended to. The weight lock is
    /// released here so readings can change during calibration.
    /// </summary>
    internal void Init(TelriVan.Scale scale)
    {
      this.pScale = scale;
      // Captured before unlocking, so the lock state on entry is kept for Cancel and Confirm to
      // restore.
      this.pWasBlocked = this.pScale.IsWeightLocked;
      if (this.pWasBlocked)
        this.pScale.WeightUnLock();

      this.InitKeyboard();
      this.uiLabelZeroFullScale.Text += this.pScale.InstanceName.ToString();
      this.genericScalePanelZero.WeightName += " (" + pScale.MainMeasureUnit + ")";
      this.genericScalePanelFullScale.WeightName += " (" + pScale.MainMeasureUnit + ")";
      this.genericScalePanelZero.ParamName = Resource.Resource.MyNameEmptyScale;
      this.genericScalePanelFullScale.ParamName = Resource.Resource.MyNameFullScale;
      // TrimStart drops leading spaces only, so "   12.5" is shown as "12.5"; the timer tick trims
      // the same way.
      this.dataCurrentGenericScalePanel1.WeightValue = this.pScale.Weight.TrimStart(' ');
      this.dataCurrentGenericScalePanel1.PointsValue = this.pScale.InternalConversion;
      // The reference weight defaults to the scale capacity.
      this.genericScalePanelFullScale.WeightValue = this.pScale.Capacity;
      // The timer starts last, since each tick reads pScale.
      this.pTimer.Enabled = true;
    }


    #region controls events
    private void genericScalePanelZero_ButtonCalibrate_Click(object sender, EventArgs e)
    {
      try
      {
        // Sampling restarts before the zero reading is taken.
        this.pScale.ResetSampling();
        // The raw sample shown here is replaced once zero has been recorded.
        this.genericScalePanelZero.PointsValue = this.pScale.GetSamplingValue();
        this.pScale.RecordZero();
        this.genericScalePanelZero.EnableButton = false;
        // Shows the converted value in place of the raw sample shown just before.
        this.genericScalePanelZero.PointsValue = this.pScale.InternalConversion;
        this.genericScalePanelFullScale.EnableButton = true;
      }
      catch (Exception ex)
      {
        // If sampling or RecordZero throws, the button states are not changed, so the zero button
        // stays enabled for another try.
        LogFile.ShowError(ex);
      }
    }

    private void genericScalePanelFullScale_ButtonCalibrate_Click(object sender, EventArgs e)
    {
      try
      {
        // This returns before the button is disabled, so the operator can enter a weight and try
        // again.
        if (string.IsNullOrEmpty(this.genericScalePanelFullScale.WeightValue))
        {
          Messagebox.OkMessage.ShowDialog(Resource.Resource.err_weightEmpty);
          return;
        }
        this.genericScalePanelFullScale.EnableButton = false;
        this.genericScalePanelFullScale.PointsValue = this.pScale.GetSamplingValue();
        // The text goes to the scale as typed; unless the operator changes it, it is the capacity
        // value set in Init.
        this.pScale.CalibrationWeight = this.genericScalePanelFullScale.WeightValue;
        this.pScale.RecordFullScale();
        this.dataCurrentGenericScalePanel1.EnableButtonConfirm = true;
      }
      catch (Exception ex)
      {
        LogFile.ShowError(ex);
      }
    }

    private void dataCurrentGenericScalePanel1_ButtonCancel_Click(object sender, EventArgs e)
    {
      try
      {
        try
        {
          // The timer stops first so no tick reads the scale during the reset.
          this.pTimer.Enabled = false;
          this.pScale.ResetSampling();
        }
        catch (Exception ex)
        {
          LogFile.ShowError(ex);
        }
      }
      finally
      {
        // Relocking and closing run even if the reset throws.
        if (pWasBlocked)
          pScale.WeightLock();

        this.Close();
      }
    }

    private void dataCurrentGenericScalePanel1_ButtonConfirm_ClickdataCurrentGenericScalePanel1_ButtonConfirm_Click(object sender, EventArgs e)
    {
      try
      {
        try
        {
          this.pTimer.Enabled = false;
          // Confirm is disabled at once so a second tap cannot finish calibration twice.
          this.dataCurrentGenericScalePanel1.EnableButtonConfirm = false;
          // LoadParameters runs only after FinishCalibration returns true; on false the error
          // message is shown and nothing is reloaded.
          if (this.pScale.FinishCalibration() == false)
            Messagebox.OkMessage.ShowDialog(Resource.Resource.err_FinishCalibration);
          else
          {
            this.pScale.LoadParameters();
            Messagebox.OkMessage.ShowDialog(Resource.Resource.CalibrationSuccess);
          }
        }
        catch (Exception ex)
        {
          LogFile.ShowError(ex);
        }
      }
      finally
      {
        // The form closes and the lock is restored whether calibration succeeded, failed or threw.
        if (pWasBlocked)
          pScale.WeightLock();
        this.Close();
      }
    }

    /// <summary>
    /// Refreshes the same two live fields that Init filled, so the display matches the scale for as
    /// long as the timer runs.
    /// </summary>
    private void pTimer_Tick(object sender, EventArgs e)
    {
      try
      {
        this.dataCurrentGenericScalePanel1.WeightValue = this.pScale.Weight.TrimStart(' ');
        this.dataCurrentGenericScalePanel1.PointsValue = this.pScale.InternalConversion;
      }
      catch (Exception ex)
      {
        // The error is logged and the timer keeps running, so one failed read does not stop the
        // live display.
        LogFile.ShowError(ex);
      }
    }

    #endregion

    #region Disposation
    /// <summary>
    /// Disposes the components container only when called with disposing true and the container is
    /// non-null, then lets the base form release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

    /// <summary>
    /// Builds a one-column grid with a 40-pixel title row and three equal rows for the zero,
    /// full-scale and live data panels. The full-scale button and Confirm start disabled, and the
    /// zero weight is fixed at "0" and not editable. All button and tick handlers are wired here.
    /// The timer is created but left disabled until Init enables it.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources =
        new System.ComponentModel.ComponentResourceManager(typeof(FormZeroFullScale));
      this.uiElementPanelControlZeroFullScale = new UIElementPanelControl();
      this.uiGridPanel1 = new UIGridPanel();
      this.uiLabelZeroFullScale = new UILabel();
      this.genericScalePanelZero = new GenericScalePanel();
      this.genericScalePanelFullScale = new GenericScalePanel();
      this.dataCurrentGenericScalePanel1 = new DataCurrentGenericScalePanel();
      this.pTimer = new System.Windows.Forms.Timer();
      this.uiElementPanelControlZeroFullScale.SuspendElementLayout();
      this.genericScalePanelZero.SuspendLayout();
      this.genericScalePanelFullScale.SuspendLayout();
      this.dataCurrentGenericScalePanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // uiElementPanelControlZeroFullScale
      // 
      this.uiElementPanelControlZeroFullScale.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.LeftToRight);
      this.uiElementPanelControlZeroFullScale.Children.Add(this.uiGridPanel1);
      resources.ApplyResources(this.uiElementPanelControlZeroFullScale, "uiElementPanelControlZeroFullScale");
      this.uiElementPanelControlZeroFullScale.Name = "uiElementPanelControlZeroFullScale";
      // 
      // uiGridPanel1
      // 
      this.uiGridPanel1.CellPadding = new Resco.UIElements.Thickness(5);
      this.uiGridPanel1.Children.Add(this.uiLabelZeroFullScale, 0, 0);
      this.uiGridPanel1.Children.Add(this.genericScalePanelZero, 0, 1);
      this.uiGridPanel1.Children.Add(this.genericScalePanelFullScale, 0, 2);
      this.uiGridPanel1.Children.Add(this.dataCurrentGenericScalePanel1, 0, 3);
      this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
      this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 480);
      this.uiGridPanel1.Name = "uiGridPanel1";
      this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(40D, Resco.UIElements.GridLineValueType.Pixel, true));
      this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
      this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
      this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
      // 
      // uiLabelZeroFullScale
      // 
      this.uiLabelZeroFullScale.AutoSize = false;
      this.uiLabelZeroFullScale.BackColor = System.Drawing.Color.Aqua;
      this.uiLabelZeroFullScale.BorderColor = System.Drawing.Color.Black;
      resources.ApplyResources(this.uiLabelZeroFullScale, "uiLabelZeroFullScale");
      this.uiLabelZeroFullScale.ForeColor = System.Drawing.Color.Black;
      this.uiLabelZeroFullScale.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 630, 30);
      this.uiLabelZeroFullScale.Name = "uiLabelZeroFullScale";
      this.uiLabelZeroFullScale.RoundedCornerRadius = 10;
      this.uiLabelZeroFullScale.TextAlignment = Resco.Drawing.Alignment.TopLeft;
      // 
      // genericScalePanelZero
      // 
      this.genericScalePanelZero.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 630, 136);
      this.genericScalePanelZero.Name = "genericScalePanelZero";
      this.genericScalePanelZero.PointsValue = "";
      this.genericScalePanelZero.TabIndex = 1;
      this.genericScalePanelZero.WeightEnabled = false;
      this.genericScalePanelZero.WeightValue = "0";
      this.genericScalePanelZero.ButtonCalibrate_Click += new System.EventHandler(this.genericScalePanelZero_ButtonCalibrate_Click);
      // 
      // genericScalePanelFullScale
      // 
      this.genericScalePanelFullScale.EnableButton = false;
      this.genericScalePanelFullScale.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 630, 136);
      this.genericScalePanelFullScale.Name = "genericScalePanelFullScale";
      this.genericScalePanelFullScale.PointsValue = "";
      this.genericScalePanelFullScale.TabIndex = 3;
      this.genericScalePanelFullScale.WeightKeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.BOTTOM;
      this.genericScalePanelFullScale.ButtonCalibrate_Click += new System.EventHandler(this.genericScalePanelFullScale_ButtonCalibrate_Click);
      // 
      // dataCurrentGenericScalePanel1
      // 
      this.dataCurrentGenericScalePanel1.BorderColor = System.Drawing.Color.Black;
      this.dataCurrentGenericScalePanel1.EnableButtonConfirm = false;
      this.dataCurrentGenericScalePanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 630, 136);
      this.dataCurrentGenericScalePanel1.Name = "dataCurrentGenericScalePanel1";
      this.dataCurrentGenericScalePanel1.TabIndex = 2;
      this.dataCurrentGenericScalePanel1.ButtonConfirm_Click += new System.EventHandler(this.dataCurrentGenericScalePanel1_ButtonConfirm_ClickdataCurrentGenericScalePanel1_ButtonConfirm_Click);
      this.dataCurrentGenericScalePanel1.ButtonCancel_Click += new System.EventHandler(this.dataCurrentGenericScalePanel1_ButtonCancel_Click);
      // 
      // pTimer
      // 
      this.pTimer.Tick += new System.EventHandler(this.pTimer_Tick);
      // 
      // FormZeroFullScale
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      resources.ApplyResources(this, "$this");
      this.ControlBox = false;
      this.Controls.Add(this.uiElementPanelControlZeroFullScale);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "FormZeroFullScale";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.uiElementPanelControlZeroFullScale.ResumeElementLayout(false);
      this.genericScalePanelZero.ResumeLayout();
      this.genericScalePanelFullScale.ResumeLayout();
      this.dataCurrentGenericScalePanel1.ResumeLayout();
      this.ResumeLayout(false);

    }

  }
}
