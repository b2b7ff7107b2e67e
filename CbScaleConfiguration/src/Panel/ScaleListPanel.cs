/*
 * Shows the scales held by ScaleManager in a list and opens a modal settings screen for the one
 * the user picks. Init binds the list to ScaleManager.Instance.ScaleList. A click on a row, or on
 * the button inside the selected row's template, calls manageSelection. manageSelection puts the
 * scale into parameter mode, picks a form by scale type and, for REPEATER scales, by protocol
 * string, then takes the scale out of parameter mode. Errors are logged, and the selection is
 * cleared afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TelriVan;
using CbScaleConfiguration.Form.Scale;
using RalneNia;
using Resco.Drawing;
using Resco.UIElements;
using Log;

namespace CbScaleConfiguration.Panel
{
    /// <summary>
    /// Lists the scales known to ScaleManager and, when one is picked, opens its settings screen
    /// while that scale is in parameter mode.
    /// </summary>
    internal class ScaleListPanel : UIUserPanel
    {
        private System.ComponentModel.IContainer components;
        private Resco.UIElements.UILabel pLblTitle;
        private Resco.UIElements.UIListView pLstComponent;
        private CbScaleConfiguration.Template.ScaleTemplate pScaleTemplate;
        private CbScaleConfiguration.Template.ScaleSelectedTemplate pScaleSelectedTemplate;

        /// <summary>
        /// Puts the selected scale into parameter mode, opens the screen for its type (and, for
        /// serial scales, its protocol), then takes it back out.
        /// </summary>
        private void manageSelection()
        {
            // Both the list click and the selected-row button call this; with no row selected
            // there is nothing to open.
            if (this.pLstComponent.SelectedIndex < 0)
                return;
            // The wait cursor is set before the selected item is read, so it is already showing
            // while parameter mode is entered; the outer finally puts it back.
            Cursor.Current = Cursors.WaitCursor;
            try
            {


                TelriVan.Scale scale = this.pLstComponent.SelectedItem as TelriVan.Scale;

                // Parameter mode is entered before any screen opens, and ShowDialog blocks, so the
                // scale stays in that mode until the screen is closed.
                scale.EnterParamMode();
                // This inner try only starts after EnterParamMode returns, so ExitParamMode runs
                // only for a scale that actually entered the mode. An exception thrown by a screen
                // still leaves parameter mode before the outer catch logs it.
                try
                {

                // The INTERNAL, SUM_STD and SUM_CFG forms take the scale in their constructor. The
                // REPEATER and REMOTE forms are created empty and get the scale through Init,
                // which is always called before ShowDialog.
                switch (scale.Type)
                {
                    case ScaleDefinition.ScaleType.INTERNAL:
                        {
                            Form.Scale.InternalScale.InternalScaleMenuForm _form = new Form.Scale.InternalScale.InternalScaleMenuForm(scale);
                            _form.ShowDialog();
                            break;
                        }
                    case ScaleDefinition.ScaleType.SUM_STD:
                        {
                            Form.Scale.SumScale.SumScaleMenuForm _form = new Form.Scale.SumScale.SumScaleMenuForm(scale);
                            _form.ShowDialog();
                            break;
                        }
                    case ScaleDefinition.ScaleType.SUM_CFG:
                        {
                            Form.Scale.SumScale.CfgSumScaleMenuForm frm = new Form.Scale.SumScale.CfgSumScaleMenuForm(scale);
                            frm.ShowDialog();
                            break;
                        }
                    case ScaleDefinition.ScaleType.REPEATER:
                        // Protocol names are matched exactly, and any other value, null included,
                        // falls through to the generic serial screen.
                        switch (scale.PARAM_PROTOCOL)
                        {
                            case "CMA":
                                Form.Scale.SerialScale.CmaForm _CmaForm = new Form.Scale.SerialScale.CmaForm();
                                _CmaForm.Init(scale);
                                _CmaForm.ShowDialog();
                                break;


                            case "ESTESA":
                                Form.Scale.SerialScale.EstesaForm _EstesaForm = new Form.Scale.SerialScale.EstesaForm();
                                _EstesaForm.Init(scale);
                                _EstesaForm.ShowDialog();
                                break;

                            case "CB":
                                Form.Scale.SerialScale.CbForm _CbForm = new Form.Scale.SerialScale.CbForm();
                                _CbForm.Init(scale);
                                _CbForm.ShowDialog();
                                break;

                            case "PGE_EHP":
                                Form.Scale.SerialScale.PgeEhpForm _PgeEhpForm = new Form.Scale.SerialScale.PgeEhpForm();
                                _PgeEhpForm.Init(scale);
                                _PgeEhpForm.ShowDialog();
                                break;

                            default:
                                Form.Scale.SerialScale.SerialScaleParamForm _GenSerialForm = new Form.Scale.SerialScale.SerialScaleParamForm();
                                _GenSerialForm.Init(scale);
                                _GenSerialForm.ShowDialog();
                                break;

                        }
                        // This break leaves the outer type switch once the inner protocol switch
                        // has opened its screen.
                        break;
                    case ScaleDefinition.ScaleType.REMOTE:
                        {
                            Form.Scale.NetScale.NetScaleForm _NetForm = new Form.Scale.NetScale.NetScaleForm();
                            _NetForm.Init(scale);
                            _NetForm.ShowDialog();
                            break;

                        }
                }

                // A type with no case opens no screen, but the scale still enters and leaves
                // parameter mode.
                }
                finally
                {
                    scale.ExitParamMode();
                }
            }
            catch (Exception e)
            {
                // Exceptions from entering or leaving parameter mode, or from any screen, stop
                // here and are shown through LogFile. They do not propagate to the click handlers
                // that called this method.
                LogFile.ShowError(e);
            }
            finally
            {
                // Runs after errors too, so the list always returns to no selection and the cursor
                // to default.
                this.pLstComponent.SelectedIndex = -1;
                Cursor.Current = Cursors.Default;
            }
        }


        #region Constructor - Destructor
        /// <summary>
        /// Constructeur
        /// </summary>
        public ScaleListPanel()
        {
            // InitializeComponent creates pScaleSelectedTemplate and its button, so it has to run
            // before the button's Click event is subscribed on the next line.
            InitializeComponent();
            // Pressing the button in the selected-row template acts like a click on the list.
            this.pScaleSelectedTemplate.pBtn.Click += new UIMouseEventHandler(pBtn_ClickSelected);
        }

        /// <summary>
        /// The constructor binds no data, so the list stays empty until this is called. Calling it
        /// again just sets the DataSource to ScaleManager's list once more.
        /// </summary>
        internal void Init()
        {
            // Items must be Scale objects, because manageSelection casts the selected item to
            // Scale.
            this.pLstComponent.DataSource = ScaleManager.Instance.ScaleList;
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose (disposing true). The
        /// base panel then releases its own resources in both cases.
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

        #region Event management function
        void pBtn_ClickSelected(object sender, UIMouseEventArgs e)
        {
            this.manageSelection();
        }

        #endregion


        internal void DeleteSelected()
        {
            int _ToDelete = this.pLstComponent.SelectedIndex;
        }

        /// <summary>
        /// This handler is attached to the list's Click event in InitializeComponent. It does the
        /// same work as the selected-row button.
        /// </summary>
        private void pLstComponent_Click(object sender, UIMouseEventArgs e)
        {
            this.manageSelection();
        }

        #region Component Designer generated code
        /// <summary>
        /// The list draws unselected rows with pScaleTemplate, and the selected row with
        /// pScaleSelectedTemplate on a DimGray background. Both templates are 60 high. Layout of
        /// the templates and the panel is suspended while they are configured and resumed only
        /// after the title and list have been added as children.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScaleListPanel));
            this.pLblTitle = new Resco.UIElements.UILabel();
            this.pLstComponent = new Resco.UIElements.UIListView();
            this.pScaleTemplate = new CbScaleConfiguration.Template.ScaleTemplate();
            this.pScaleSelectedTemplate = new CbScaleConfiguration.Template.ScaleSelectedTemplate();
            this.pScaleTemplate.SuspendLayout();
            this.pScaleSelectedTemplate.SuspendLayout();
            this.SuspendLayout();
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.pLblTitle, "pLblTitle");
            this.pLblTitle.ForeColor = System.Drawing.Color.Black;
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 26);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TabIndex = 3;
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // pLstComponent
            // 
            this.pLstComponent.AllowedScrollDirection = Resco.UIElements.ScrollDirection.Vertical;
            this.pLstComponent.BackColor = System.Drawing.Color.Transparent;
            this.pLstComponent.BorderThickness = 0;
            this.pLstComponent.DataTemplate = this.pScaleTemplate;
            this.pLstComponent.Font = null;
            this.pLstComponent.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 10, 37, 10, 10, 620, 433);
            this.pLstComponent.Name = "pLstComponent";
            this.pLstComponent.SelectedBackColor = System.Drawing.Color.DimGray;
            this.pLstComponent.SelectedDataTemplate = this.pScaleSelectedTemplate;
            this.pLstComponent.TabIndex = 4;
            this.pLstComponent.Click += new Resco.UIElements.UIMouseEventHandler(this.pLstComponent_Click);
            // 
            // pScaleTemplate
            // 
            this.pScaleTemplate.Font = null;
            this.pScaleTemplate.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 620, 60);
            this.pScaleTemplate.Name = "pScaleTemplate";
            this.pScaleTemplate.TabIndex = 5;
            // 
            // pScaleSelectedTemplate
            // 
            this.pScaleSelectedTemplate.Font = null;
            this.pScaleSelectedTemplate.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 620, 60);
            this.pScaleSelectedTemplate.Name = "pScaleSelectedTemplate";
            // 
            // ScaleListPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.pLblTitle);
            this.Children.Add(this.pLstComponent);
            this.Font = null;
            this.Size = new System.Drawing.Size(640, 480);
            this.pScaleTemplate.ResumeLayout();
            this.pScaleSelectedTemplate.ResumeLayout();
            this.ResumeLayout();
        }
        #endregion

    }
}
