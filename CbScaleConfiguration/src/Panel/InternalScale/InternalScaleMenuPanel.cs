/*
 * A menu panel for one scale: a title label above a grid of buttons, each of which opens a modal
 * dialog for that scale. Init stores the scale, adds its instance name to the title and decides
 * which buttons are visible from the legal-instrument flag, the scale type, the port and the
 * protocol. Each click handler shows a wait cursor, builds its dialog, hands it the stored scale,
 * shows it and sends any exception to the log. The calibration and synchronisation handlers first
 * make the user save or discard unsaved changes.
 */
using System;
using System.ComponentModel;
using Resco.UIElements;
using System.Drawing;
using CbScaleConfiguration.Resource;
using Log;
using AdvUIControls.Messagebox;
using TelriVan;

namespace CbScaleConfiguration.Panel.InternalScale
{
    /// <summary>
    /// Menu panel for one internal scale. Init must be called before any button is used, since
    /// every handler passes the stored scale to the dialog it opens.
    /// </summary>
    internal class InternalScaleMenuPanel : UIUserPanel
    {
        /// <summary>
        /// Set by Init and read by every click handler. Each handler passes it to the Init of the
        /// dialog it opens, so all dialogs share this one scale object.
        /// </summary>
        private Scale pScale;

        private IContainer components;
        /// <summary>
        /// Holds the eleven buttons in four columns and three rows, which gives twelve cells. It is
        /// placed 31 units from the top, below the title label.
        /// </summary>
        private UIUniformGrid uiUniformGrid1;
        /// <summary>
        /// Its starting text comes from the resources in InitializeComponent, and Init adds the
        /// instance name after it.
        /// </summary>
        private UILabel pLblTitle;
        /// <summary>
        /// Each button field below is wired in InitializeComponent to exactly one Click handler of
        /// this class.
        /// </summary>
        private UIButton pBtnFeautures;
        private UIButton pBtnSpecific;
        private UIButton pBtnTare;
        private UIButton pZero;
        private UIButton pBtnStability;
        private UIButton pSecondary;
        /// <summary>
        /// Wired to pBtnSyncroMenu_Click; the handler name does not match the field name.
        /// </summary>
        private UIButton pBtnSyncronization;
        /// <summary>
        /// Wired to pCalibrationProcedure_Click; the handler name does not match the field name.
        /// </summary>
        private UIButton pBtnCalibrationProcedure;
        private UIButton pBtnFields;
        private UIButton pBtnCalibrationData;
        private UIButton pBtnCMA;

        /// <summary>
        /// Only builds the controls. The title and the button visibility stay at their designer
        /// values until Init is called.
        /// </summary>
        public InternalScaleMenuPanel()
        {
            // Creates the grid, the buttons and the label, applies the resource texts and attaches
            // every Click handler.
            InitializeComponent();
        }

        /// <summary>
        /// Sets the title and the button visibility from the given scale. Visibility is decided
        /// once here and is not recalculated if the scale settings change later.
        /// </summary>
        public void Init(Scale scale)
        {
            // The scale is stored first because every later line reads it. A null scale fails on
            // the next line when InstanceName is read.
            this.pScale = scale;
            // The instance name is appended to the text the label already holds, so each further
            // call to Init adds the name again.
            this.pLblTitle.Text += this.pScale.InstanceName.ToString();

            // Example: on a legal instrument both buttons end hidden for any scale type. On a
            // non-legal instrument whose type is neither REPEATER nor REMOTE, both stay visible.
            Boolean isEVDELIXLegalVersion = EVDELIX.EVDELIX.IsLegalInstrument;
            // On a legal-trade instrument both calibration and synchronisation are hidden; the
            // check below can only hide them further, never show them again.
            this.pBtnCalibrationProcedure.Visible = !isEVDELIXLegalVersion;
            // The two buttons are always set together, so they always have the same visibility
            // after Init.
            this.pBtnSyncronization.Visible = !isEVDELIXLegalVersion;

            // Serial and network scales also lose calibration and synchronisation, whatever the
            // legal-trade setting.
            if (pScale.Type == ScaleDefinition.ScaleType.REPEATER || pScale.Type == ScaleDefinition.ScaleType.REMOTE)
            {
                // These lines run after the legal check and only set false, so the type can hide
                // the buttons but cannot undo that check.
                pBtnCalibrationProcedure.Visible = false;
                pBtnSyncronization.Visible = false;
            }

            // The emulation button shows only when the port name contains "COM" and the protocol
            // is exactly "CMA"; the port test is a substring match and is case sensitive.
            this.pBtnCMA.Visible = this.pScale.PARAM_PORT.Contains("COM") && this.pScale.PARAM_PROTOCOL == "CMA";
        }

        /// <summary>
        /// Opens the calibration menu after dealing with any unsaved configuration. Any exception
        /// is logged and shown, and the cursor is then reset.
        /// </summary>
        private void pCalibrationProcedure_Click(Object sender, UIMouseEventArgs e)
        {
            // The wait cursor is set before the try, so the reset at the end runs both after
            // success and after a caught exception.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // The prompt is handled before the form is built. A dialog result other than Yes,
                // No or Cancel matches no case, so the form then opens with the unsaved edits
                // still in place.
                if (pScale.IsConfigurationModified)
                {
                    // When the scale holds unsaved changes, the user must save or discard them
                    // before calibration; Cancel returns without opening the form.
                    switch (YesNoCancelMessage.ShowDialog(Resource.Resource.msg_ask_savecfg))
                    {
                        case System.Windows.Forms.DialogResult.Yes:
                            // The confirmation comes after SaveParameters, so it appears only when
                            // the save returns without throwing.
                            this.pScale.SaveParameters();
                            OkMessage.ShowDialog(Resource.Resource.save_ok);
                            break;
                        case System.Windows.Forms.DialogResult.No:
                            // Choosing No reloads the stored parameters, so the unsaved edits are
                            // dropped and the calibration form starts from the saved
                            // configuration.
                            this.pScale.LoadParameters();
                            break;
                        case System.Windows.Forms.DialogResult.Cancel:
                            // This return happens inside the try, so the final line that restores
                            // the default cursor is skipped and the wait cursor stays on.
                            return;
                    }
                }
                // The form is created only after the unsaved-changes prompt has been settled.
                CbScaleConfiguration.Form.Scale.InternalScale.CalibrationMenu calibrationForm =
                    new CbScaleConfiguration.Form.Scale.InternalScale.CalibrationMenu();
                // Init must run before ShowDialog so the form has the scale when it first appears.
                calibrationForm.Init(pScale);
                calibrationForm.ShowDialog();
            }
            catch (Exception ex)
            {
                // Failures from saving, reloading or the form itself all end up here, so a failed
                // save does not open the calibration form.
                Log.LogFile.ShowError(ex);
            }
            // Not reached when Cancel returns early inside the try.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Each handler below follows the same pattern: wait cursor, build the dialog, Init with
        /// the scale, show it modally, log any error, restore the cursor.
        /// </summary>
        private void pBtnFeautures_Click(Object sender, UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                CbScaleConfiguration.Form.Scale.FeaturesForm featuresFrm = new CbScaleConfiguration.Form.Scale.FeaturesForm();
                featuresFrm.Init(pScale);
                featuresFrm.ShowDialog();
            }
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// SpecificForm comes from the InternalScale dialog namespace. The features, tare, zero,
        /// stability, secondary and fields dialogs come from the general scale form namespace.
        /// </summary>
        private void pBtnSpecific_Click(Object sender, UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                CbScaleConfiguration.Form.Scale.InternalScale.SpecificForm specificFrm = new CbScaleConfiguration.Form.Scale.InternalScale.SpecificForm();
                specificFrm.Init(pScale);
                specificFrm.ShowDialog();
            }
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Tare, zero, stability, secondary and fields open straight away and do not check
        /// IsConfigurationModified, so those dialogs receive the scale with any unsaved edits.
        /// </summary>
        private void pBtnTare_Click(Object sender, UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                CbScaleConfiguration.Form.Scale.TareForm tareFrm = new CbScaleConfiguration.Form.Scale.TareForm();
                tareFrm.Init(pScale);
                tareFrm.ShowDialog();
            }
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// The button field for this handler is named pZero, without the Btn prefix the other
        /// fields use.
        /// </summary>
        private void pZero_Click(Object sender, UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                CbScaleConfiguration.Form.Scale.ZeroForm zeroFrm = new CbScaleConfiguration.Form.Scale.ZeroForm();
                zeroFrm.Init(pScale);
                zeroFrm.ShowDialog();
            }
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void pBtnStability_Click(Object sender, UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                CbScaleConfiguration.Form.Scale.StabilityForm stabilityFrm = new CbScaleConfiguration.Form.Scale.StabilityForm();
                stabilityFrm.Init(pScale);
                stabilityFrm.ShowDialog();
            }
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void pSecondary_Click(Object sender, UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                CbScaleConfiguration.Form.Scale.SecondaryForm secondaryFrm = new CbScaleConfiguration.Form.Scale.SecondaryForm();
                secondaryFrm.Init(pScale);
                secondaryFrm.ShowDialog();
            }
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Opens the synchronisation menu and uses the same unsaved-configuration check as the
        /// calibration procedure.
        /// </summary>
        private void pBtnSyncroMenu_Click(Object sender, UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                if (pScale.IsConfigurationModified)
                {
                    // Same save-or-discard prompt as the calibration procedure: synchronisation
                    // starts only from a saved or reloaded configuration, and Cancel leaves
                    // without opening the form.
                    switch (YesNoCancelMessage.ShowDialog(Resource.Resource.msg_ask_savecfg))
                    {
                        case System.Windows.Forms.DialogResult.Yes:
                            this.pScale.SaveParameters();
                            OkMessage.ShowDialog(Resource.Resource.save_ok);
                            break;
                        case System.Windows.Forms.DialogResult.No:
                            this.pScale.LoadParameters();
                            break;
                        case System.Windows.Forms.DialogResult.Cancel:
                            // As in the calibration handler, returning here bypasses the cursor
                            // reset that follows the catch block.
                            return;
                    }
                }
                // SyncroMenu is created only after the unsaved-changes prompt, as in the
                // calibration handler.
                CbScaleConfiguration.Form.Scale.InternalScale.SyncroMenu syncroFrm = new CbScaleConfiguration.Form.Scale.InternalScale.SyncroMenu();
                syncroFrm.Init(pScale);
                syncroFrm.ShowDialog();
            }
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }



        private void pBtnFields_Click(Object sender, UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                CbScaleConfiguration.Form.Scale.FieldsForm fieldsFrm = new CbScaleConfiguration.Form.Scale.FieldsForm();
                fieldsFrm.Init(pScale);
                fieldsFrm.ShowDialog();
            }
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Unlike the calibration procedure, this handler has no unsaved-changes prompt, and Init
        /// never changes this button's visibility.
        /// </summary>
        private void pBtnCalibrationData_Click(object sender, UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                CbScaleConfiguration.Form.Scale.InternalScale.DataCalibrationForm calibrationFrm = new CbScaleConfiguration.Form.Scale.InternalScale.DataCalibrationForm();
                calibrationFrm.Init(pScale);
                calibrationFrm.ShowDialog();
            }
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Opens the protocol emulation dialog; the button is visible only under the condition set
        /// in Init.
        /// </summary>
        private void pBtnCMA_Click(object sender, UIMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // The handler does not check the port or the protocol again. It relies on Init
                // hiding the button when they do not match.
                CbScaleConfiguration.Form.Scale.Emula.EMULACmaForm cmaFrm = new CbScaleConfiguration.Form.Scale.Emula.EMULACmaForm();
                cmaFrm.Init(pScale);
                cmaFrm.ShowDialog();
            }
            catch (Exception ex)
            {
                Log.LogFile.ShowError(ex);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Releases the designer component container only when disposing explicitly, then lets the
        /// base panel release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base panel is disposed whether or not the component container was released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls between SuspendLayout and ResumeLayout. Texts and other localised
        /// properties come from ApplyResources, keyed by each control's name. The panel is 640 by
        /// 480, with a 26-high title at the top and the grid filling the rest from 31 down.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InternalScaleMenuPanel));
            this.uiUniformGrid1 = new Resco.UIElements.UIUniformGrid();
            this.pBtnFeautures = new Resco.UIElements.UIButton();
            this.pBtnSpecific = new Resco.UIElements.UIButton();
            this.pBtnTare = new Resco.UIElements.UIButton();
            this.pZero = new Resco.UIElements.UIButton();
            this.pBtnStability = new Resco.UIElements.UIButton();
            this.pSecondary = new Resco.UIElements.UIButton();
            this.pBtnFields = new Resco.UIElements.UIButton();
            this.pBtnCalibrationData = new Resco.UIElements.UIButton();
            this.pBtnCalibrationProcedure = new Resco.UIElements.UIButton();
            this.pBtnSyncronization = new Resco.UIElements.UIButton();
            this.pBtnCMA = new Resco.UIElements.UIButton();
            this.pLblTitle = new Resco.UIElements.UILabel();
            this.SuspendLayout();
            // 
            // uiUniformGrid1
            // 
            this.uiUniformGrid1.Children.Add(this.pBtnFeautures);
            this.uiUniformGrid1.Children.Add(this.pBtnSpecific);
            this.uiUniformGrid1.Children.Add(this.pBtnTare);
            this.uiUniformGrid1.Children.Add(this.pZero);
            this.uiUniformGrid1.Children.Add(this.pBtnStability);
            this.uiUniformGrid1.Children.Add(this.pSecondary);
            this.uiUniformGrid1.Children.Add(this.pBtnFields);
            this.uiUniformGrid1.Children.Add(this.pBtnCalibrationData);
            this.uiUniformGrid1.Children.Add(this.pBtnCalibrationProcedure);
            this.uiUniformGrid1.Children.Add(this.pBtnSyncronization);
            this.uiUniformGrid1.Children.Add(this.pBtnCMA);
            this.uiUniformGrid1.Columns = 4;
            this.uiUniformGrid1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 31, 0, 0, 640, 449);
            this.uiUniformGrid1.Name = "uiUniformGrid1";
            this.uiUniformGrid1.Rows = 3;
            // 
            // pBtnFeautures
            // 
            this.pBtnFeautures.BackColor = System.Drawing.Color.LemonChiffon;
            this.pBtnFeautures.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, ((byte)(50)), ((byte)(50)), Resco.Drawing.FillDirection.Vertical);
            this.pBtnFeautures.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.pBtnFeautures, "pBtnFeautures");
            this.pBtnFeautures.ForeColor = System.Drawing.Color.Black;
            this.pBtnFeautures.IsFocusable = false;
            this.pBtnFeautures.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 150, 139);
            this.pBtnFeautures.Name = "pBtnFeautures";
            this.pBtnFeautures.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, ((byte)(50)), ((byte)(50)), Resco.Drawing.FillDirection.Vertical);
            this.pBtnFeautures.PressedText.ForeColor = System.Drawing.Color.Black;
            this.pBtnFeautures.RoundedCornerRadius = 10;
            this.pBtnFeautures.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnFeautures_Click);
            // 
            // pBtnSpecific
            // 
            this.pBtnSpecific.BackColor = System.Drawing.Color.LemonChiffon;
            this.pBtnSpecific.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, ((byte)(50)), ((byte)(50)), Resco.Drawing.FillDirection.Vertical);
            this.pBtnSpecific.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.pBtnSpecific, "pBtnSpecific");
            this.pBtnSpecific.ForeColor = System.Drawing.Color.Black;
            this.pBtnSpecific.IsFocusable = false;
            this.pBtnSpecific.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 150, 141);
            this.pBtnSpecific.Name = "pBtnSpecific";
            this.pBtnSpecific.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, ((byte)(50)), ((byte)(50)), Resco.Drawing.FillDirection.Vertical);
            this.pBtnSpecific.PressedText.ForeColor = System.Drawing.Color.Black;
            this.pBtnSpecific.RoundedCornerRadius = 10;
            this.pBtnSpecific.TabIndex = 1;
            this.pBtnSpecific.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnSpecific_Click);
            // 
            // pBtnTare
            // 
            this.pBtnTare.BackColor = System.Drawing.Color.LemonChiffon;
            this.pBtnTare.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, ((byte)(50)), ((byte)(50)), Resco.Drawing.FillDirection.Vertical);
            this.pBtnTare.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.pBtnTare, "pBtnTare");
            this.pBtnTare.IsFocusable = false;
            this.pBtnTare.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 150, 141);
            this.pBtnTare.Name = "pBtnTare";
            this.pBtnTare.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, ((byte)(50)), ((byte)(50)), Resco.Drawing.FillDirection.Vertical);
            this.pBtnTare.PressedText.ForeColor = System.Drawing.Color.Black;
            this.pBtnTare.RoundedCornerRadius = 10;
            this.pBtnTare.TabIndex = 2;
            this.pBtnTare.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnTare_Click);
            // 
            // pZero
            // 
            this.pZero.BackColor = System.Drawing.Color.LemonChiffon;
            this.pZero.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, ((byte)(50)), ((byte)(50)), Resco.Drawing.FillDirection.Vertical);
            this.pZero.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.pZero, "pZero");
            this.pZero.ForeColor = System.Drawing.Color.Black;
            this.pZero.IsFocusable = false;
            this.pZero.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 150, 141);
            this.pZero.Name = "pZero";
            this.pZero.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, ((byte)(50)), ((byte)(50)), Resco.Drawing.FillDirection.Vertical);
            this.pZero.PressedText.ForeColor = System.Drawing.Color.Black;
            this.pZero.RoundedCornerRadius = 10;
            this.pZero.TabIndex = 3;
            this.pZero.Click += new Resco.UIElements.UIMouseEventHandler(this.pZero_Click);
            // 
            // pBtnStability
            // 
            this.pBtnStability.BackColor = System.Drawing.Color.LemonChiffon;
            this.pBtnStability.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, ((byte)(50)), ((byte)(50)), Resco.Drawing.FillDirection.Vertical);
            this.pBtnStability.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.pBtnStability, "pBtnStability");
            this.pBtnStability.ForeColor = System.Drawing.Color.Black;
            this.pBtnStability.IsFocusable = false;
            this.pBtnStability.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 150, 141);
            this.pBtnStability.Name = "pBtnStability";
            this.pBtnStability.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, ((byte)(50)), ((byte)(50)), Resco.Drawing.FillDirection.Vertical);
            this.pBtnStability.PressedText.ForeColor = System.Drawing.Color.Black;
            this.pBtnStability.RoundedCornerRadius = 10;
            this.pBtnStability.TabIndex = 4;
            this.pBtnStability.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnStability_Click);
            // 
            // pSecondary
            // 
            this.pSecondary.BackColor = System.Drawing.Color.LemonChiffon;
            this.pSecondary.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, ((byte)(50)), ((byte)(50)), Resco.Drawing.FillDirection.Vertical);
            this.pSecondary.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.pSecondary, "pSecondary");
            this.pSecondary.IsFocusable = false;
            this.pSecondary.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 150, 141);
            this.pSecondary.Name = "pSecondary";
            this.pSecondary.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, ((byte)(50)), ((byte)(50)), Resco.Drawing.FillDirection.Vertical);
            this.pSecondary.PressedText.ForeColor = System.Drawing.Color.Black;
            this.pSecondary.RoundedCornerRadius = 10;
            this.pSecondary.TabIndex = 5;
            this.pSecondary.Click += new Resco.UIElements.UIMouseEventHandler(this.pSecondary_Click);
            // 
            // pBtnFields
            // 
            this.pBtnFields.BackColor = System.Drawing.Color.LemonChiffon;
            this.pBtnFields.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, ((byte)(50)), ((byte)(50)), Resco.Drawing.FillDirection.Vertical);
            this.pBtnFields.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.pBtnFields, "pBtnFields");
            this.pBtnFields.ForeColor = System.Drawing.Color.Black;
            this.pBtnFields.IsFocusable = false;
            this.pBtnFields.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 150, 141);
            this.pBtnFields.Name = "pBtnFields";
            this.pBtnFields.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, ((byte)(50)), ((byte)(50)), Resco.Drawing.FillDirection.Vertical);
            this.pBtnFields.PressedText.ForeColor = System.Drawing.Color.Black;
            this.pBtnFields.RoundedCornerRadius = 10;
            this.pBtnFields.TabIndex = 7;
            this.pBtnFields.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnFields_Click);
            // 
            // pBtnCalibrationData
            // 
            this.pBtnCalibrationData.BackColor = System.Drawing.Color.Transparent;
            this.pBtnCalibrationData.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, ((byte)(50)), ((byte)(50)), Resco.Drawing.FillDirection.Vertical);
            this.pBtnCalibrationData.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.pBtnCalibrationData, "pBtnCalibrationData");
            this.pBtnCalibrationData.IsFocusable = false;
            this.pBtnCalibrationData.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 150, 141);
            this.pBtnCalibrationData.Name = "pBtnCalibrationData";
            this.pBtnCalibrationData.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, ((byte)(50)), ((byte)(50)), Resco.Drawing.FillDirection.Vertical);
            this.pBtnCalibrationData.PressedText.ForeColor = System.Drawing.Color.Black;
            this.pBtnCalibrationData.RoundedCornerRadius = 10;
            this.pBtnCalibrationData.TabIndex = 7;
            this.pBtnCalibrationData.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnCalibrationData_Click);
            // 
            // pBtnCalibrationProcedure
            // 
            this.pBtnCalibrationProcedure.BackColor = System.Drawing.Color.Transparent;
            this.pBtnCalibrationProcedure.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, ((byte)(50)), ((byte)(50)), Resco.Drawing.FillDirection.Vertical);
            this.pBtnCalibrationProcedure.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.pBtnCalibrationProcedure, "pBtnCalibrationProcedure");
            this.pBtnCalibrationProcedure.IsFocusable = false;
            this.pBtnCalibrationProcedure.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 150, 141);
            this.pBtnCalibrationProcedure.Name = "pBtnCalibrationProcedure";
            this.pBtnCalibrationProcedure.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, ((byte)(50)), ((byte)(50)), Resco.Drawing.FillDirection.Vertical);
            this.pBtnCalibrationProcedure.PressedText.ForeColor = System.Drawing.Color.Black;
            this.pBtnCalibrationProcedure.RoundedCornerRadius = 10;
            this.pBtnCalibrationProcedure.TabIndex = 7;
            this.pBtnCalibrationProcedure.Click += new Resco.UIElements.UIMouseEventHandler(this.pCalibrationProcedure_Click);
            // 
            // pBtnSyncronization
            // 
            this.pBtnSyncronization.BackColor = System.Drawing.Color.Transparent;
            this.pBtnSyncronization.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, ((byte)(50)), ((byte)(50)), Resco.Drawing.FillDirection.Vertical);
            this.pBtnSyncronization.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.pBtnSyncronization, "pBtnSyncronization");
            this.pBtnSyncronization.ForeColor = System.Drawing.Color.Black;
            this.pBtnSyncronization.IsFocusable = false;
            this.pBtnSyncronization.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 150, 141);
            this.pBtnSyncronization.Name = "pBtnSyncronization";
            this.pBtnSyncronization.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, ((byte)(50)), ((byte)(50)), Resco.Drawing.FillDirection.Vertical);
            this.pBtnSyncronization.PressedText.ForeColor = System.Drawing.Color.Black;
            this.pBtnSyncronization.RoundedCornerRadius = 10;
            this.pBtnSyncronization.TabIndex = 6;
            this.pBtnSyncronization.TextPadding = new Resco.UIElements.Thickness(5);
            this.pBtnSyncronization.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnSyncroMenu_Click);
            // 
            // pBtnCMA
            // 
            this.pBtnCMA.BackColor = System.Drawing.Color.Transparent;
            this.pBtnCMA.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, ((byte)(50)), ((byte)(50)), Resco.Drawing.FillDirection.Vertical);
            this.pBtnCMA.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.pBtnCMA, "pBtnCMA");
            this.pBtnCMA.ForeColor = System.Drawing.Color.Black;
            this.pBtnCMA.IsFocusable = false;
            this.pBtnCMA.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 150, 141);
            this.pBtnCMA.Name = "pBtnCMA";
            this.pBtnCMA.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, ((byte)(50)), ((byte)(50)), Resco.Drawing.FillDirection.Vertical);
            this.pBtnCMA.PressedText.ForeColor = System.Drawing.Color.Black;
            this.pBtnCMA.RoundedCornerRadius = 10;
            this.pBtnCMA.TabIndex = 6;
            this.pBtnCMA.TextPadding = new Resco.UIElements.Thickness(5);
            this.pBtnCMA.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnCMA_Click);
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.pLblTitle, "pLblTitle");
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 26);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TabIndex = 1;
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // InternalScaleMenuPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.uiUniformGrid1);
            this.Children.Add(this.pLblTitle);
            this.Size = new System.Drawing.Size(640, 480);
            this.ResumeLayout();

        }
    }
}
