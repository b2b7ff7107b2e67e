/*
 * Shows a borderless, maximized 640 by 480 system configuration menu with nine setup buttons, a
 * Close button and two arrows that switch between the two pages of a page panel.
 * InitializeComponent builds the element tree and wires each button's Click to its handler. The
 * parameterless constructor then replaces the designer texts with localized resources. Both
 * constructors report the open to the ConfigurationManager singleton, and the Close handler
 * reports the close. Every setup handler opens its screen inside a try block that logs any
 * exception through LogFile.ReportError.
 */
using System;

namespace ManagedFramework.Configuration
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using AccessLvl;
    using Resco.UIElements;
    using CaldaRel;
    using Log;

    ////////////////////////////////////////////////////////////////////////////
    //
    //                          class SystemForm
    //
    ////////////////////////////////////////////////////////////////////////////
    internal class SystemForm : Form
    {
        public SystemForm()
        {
            // Creates every element, loads the button images from the form's resources, sets each
            // Click handler and lays out the panels; until it returns, every button field is null.
            InitializeComponent();

            // Must run after InitializeComponent, because the buttons it relabels are created
            // there; it replaces the designer's English texts with localized ones.
            initResources();

            // Every construction reports an open to the configuration manager. Only the Close
            // button reports the matching close, so closing the form any other way leaves the open
            // unmatched.
            LogFile.StoreMessage("Open config form", DebugLVL.DEBUG);
            ConfigurationSystem.ConfigurationManager.Instance.OnConfigFormOpen();
        }

        /// <summary>
        /// Only the parameterless constructor calls this. Each button takes the resource named
        /// after its field, except the Close button, which takes the pBtnCancel text.
        /// </summary>
        private void initResources()
        {
            pBtnAccessLevel.Text = Localization.Resources.Resource.pBtnAccessLevel;
            pBtnClose.Text = Localization.Resources.Resource.pBtnCancel;
            pBtnCOM.Text = Localization.Resources.Resource.pBtnCOM;
            pBtnDateTime.Text = Localization.Resources.Resource.pBtnDateTime;
            pBtnFramework.Text = Localization.Resources.Resource.pBtnFramework;
            pBtnHardware.Text = Localization.Resources.Resource.pBtnHardware;
            pBtnLog.Text = Localization.Resources.Resource.pBtnLog;
            pBtnMail.Text = Localization.Resources.Resource.pBtnMail;
            pBtnNativeLog.Text = Localization.Resources.Resource.pBtnNativeLog;
            pBtnScale.Text = Localization.Resources.Resource.pBtnScale;
            pLblTitle.Text = Localization.Resources.Resource.pLblTitleSystemForm;
		}


        public SystemForm(bool showSetDateTime)
        {
            // This overload never calls initResources, so the buttons and title keep the
            // designer's English texts. Only the date and time button's visibility differs from
            // the other constructor.
            InitializeComponent();

            // Hides only the date and time button; its grid cell on the first page stays empty
            // rather than being filled by another button.
            pBtnDateTime.Visible = showSetDateTime;

            LogFile.StoreMessage("Open config form", DebugLVL.DEBUG);
            ConfigurationSystem.ConfigurationManager.Instance.OnConfigFormOpen();
        }

        /// <summary>
        /// The logging and the close report run only when Close returns normally. If Close throws,
        /// the exception is logged and the manager never hears of the close.
        /// </summary>
        private void pBtnClose_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                Close();
                LogFile.StoreMessage("Close config form", DebugLVL.DEBUG);
                ConfigurationSystem.ConfigurationManager.Instance.OnConfigFormClose();
            }
            catch (Exception ex)
            {
                LogFile.ReportError(ex);
            }
        }

        /// <summary>
        /// Each button handler catches every exception and only logs it, so a failing setup screen
        /// leaves this menu open and usable.
        /// </summary>
        private void pBtnMail_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                // A static entry point, so this menu creates no form of its own here, unlike the
                // buzzer handler.
                EMail.Configuration.EmailForm.ShowEmailConfigurationForm();
            }
            catch (Exception ex)
            {
                LogFile.ReportError(ex);
            }
        }

        /// <summary>
        /// This handler is wired to pBtnFramework, which the designer labels "Buzzer" and
        /// initResources relabels with the pBtnFramework resource.
        /// </summary>
        private void pBtnBeeper_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                // Shown without an owner and without waiting, so the buzzer screen can stay open
                // next to this menu. Nothing here keeps a reference to it or disposes it.
                BeeperCfgForm form = new BeeperCfgForm();
                form.Show();
            }
            catch (Exception ex)
            {
                LogFile.ReportError(ex);
            }
        }

        private void pBtnLog_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                // Opens its screen through the LogCfgManager singleton; the designer labels this
                // button "Error notification".
                Log.LogCfgManager.Instance.ShowCfg();
            }
            catch (Exception ex)
            {
                LogFile.ReportError(ex);
            }
        }

        private void pBtnAccessLevel_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                Manager.Instance.ShowConfigurationAccessLevelForm();
            }
            catch (Exception ex)
            {
                LogFile.ReportError(ex);
            }
        }

        private void pBtnCOM_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                CaldaRel.Command.ShowCOMListForm();
            }
            catch (Exception ex)
            {
                LogFile.ReportError(ex);
            }
        }

        private void pBtnHardware_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                // The hardware screen opens through a static ShowForm, while this menu's open and
                // close reports go through the manager's Instance.
                ConfigurationSystem.ConfigurationManager.ShowForm();
            }
            catch (Exception ex)
            {
                LogFile.ReportError(ex);
            }
        }

        private void pBtnDateTime_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                GraphicCommand.ShowDataTimeForm();
            }
            catch (Exception ex)
            {
                LogFile.ReportError(ex);
            }
        }

        private void pBtnNativeLog_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                // The pBtnNativeLog button, labeled "Devices log" by the designer, opens the
                // screen behind ShowFrameworkCfgForm.
                CaldaRel.Command.ShowFrameworkCfgForm();
            }
            catch (Exception ex)
            {
                LogFile.ReportError(ex);
            }
        }

        private void pBtnScale_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                CbScaleConfiguration.GraphicCommand.ShowMetroMenu();
            }
            catch (Exception ex)
            {
                LogFile.ReportError(ex);
            }
        }

        /// <summary>
        /// The page panel holds two pages: the first has eight buttons and the next-page arrow, the
        /// second has the previous-page arrow and the e-mail button.
        /// </summary>
        private void uiButtonNextPage_Click(object sender, UIMouseEventArgs e)
        {
            // The next arrow exists only on the first page and the previous arrow only on the
            // second, so each handler can only be reached from the page it moves away from.
            uiPagePanel1.ShowNextPage();
        }

        private void uiButtonPreviousPage_Click(object sender, UIMouseEventArgs e)
        {
            uiPagePanel1.ShowPreviousPage();
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing is true, meaning the call came from
            // Dispose and not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both the Dispose and the finalizer paths, so the base Form releases its own
            // resources either way.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private AdvUIControls.AdvUIElementPanelControl uiElementPanelControl1;
        /// <summary>
        /// Stretched across the bottom, 80 pixels high with 5-pixel margins, so it spans 395 to 475
        /// of the 480-pixel client height.
        /// </summary>
        private AdvUIButton pBtnClose;
        private AdvUIControls.AdvUICaption pLblTitle;
        /// <summary>
        /// Its top margin of 40 and bottom margin of 90 keep it clear of the title, which ends at
        /// 35, and of the Close button, which starts at 395. That leaves 480 - 40 - 90 = 350 pixels
        /// for the pages.
        /// </summary>
        private UIPagePanel uiPagePanel1;
        private UIGridPanel uiGridPanel1;
        /// <summary>
        /// Page one's button grid has two star columns and four star rows. Children.Add takes the
        /// column and then the row, so the Scale button is top left and the COM button top right.
        /// Its width of 570 is 630 minus the 60-pixel arrow column, which gives buttons 285 wide
        /// and 350 / 4 = 87.5 high, stored as 87.
        /// </summary>
        private UIGridPanel uiGridPanel2;
        private AdvUIButton pBtnFramework;
        private AdvUIButton pBtnLog;
        private AdvUIButton pBtnAccessLevel;
        private AdvUIButton pBtnHardware;
        private AdvUIButton pBtnCOM;
        /// <summary>
        /// The only element whose visibility changes at run time.
        /// </summary>
        private AdvUIButton pBtnDateTime;
        private AdvUIButton pBtnNativeLog;
        private AdvUIButton pBtnScale;
        /// <summary>
        /// Fills the 60-pixel column to the right of the buttons on page one; the previous arrow
        /// fills the matching column on the left of page two.
        /// </summary>
        private AdvUIButton uiButtonNextPage;
        private UIGridPanel uiGridPanel3;
        private AdvUIButton uiButtonPreviousPage;
        /// <summary>
        /// Repeats page one's two-by-four grid, so the single e-mail button in its top-left cell
        /// keeps the same 285 by 87 size; the other seven cells stay empty.
        /// </summary>
        private UIGridPanel uiGridPanel4;
        private AdvUIButton pBtnMail;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemForm));
            this.uiElementPanelControl1 = new AdvUIControls.AdvUIElementPanelControl();
            this.pBtnClose = new AccessLvl.AdvUIButton();
            this.pLblTitle = new AdvUIControls.AdvUICaption();
            this.uiPagePanel1 = new Resco.UIElements.UIPagePanel();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiGridPanel2 = new Resco.UIElements.UIGridPanel();
            this.pBtnFramework = new AccessLvl.AdvUIButton();
            this.pBtnLog = new AccessLvl.AdvUIButton();
            this.pBtnAccessLevel = new AccessLvl.AdvUIButton();
            this.pBtnHardware = new AccessLvl.AdvUIButton();
            this.pBtnCOM = new AccessLvl.AdvUIButton();
            this.pBtnDateTime = new AccessLvl.AdvUIButton();
            this.pBtnNativeLog = new AccessLvl.AdvUIButton();
            this.pBtnScale = new AccessLvl.AdvUIButton();
            this.uiButtonNextPage = new AccessLvl.AdvUIButton();
            this.uiGridPanel3 = new Resco.UIElements.UIGridPanel();
            this.uiButtonPreviousPage = new AccessLvl.AdvUIButton();
            this.uiGridPanel4 = new Resco.UIElements.UIGridPanel();
            this.pBtnMail = new AccessLvl.AdvUIButton();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            //
            // uiElementPanelControl1
            //
            this.uiElementPanelControl1.AutoColors = true;
            this.uiElementPanelControl1.BackgroundImageLayout = Resco.UIElements.ImageLayout.Center;
            this.uiElementPanelControl1.Children.Add(this.pBtnClose);
            this.uiElementPanelControl1.Children.Add(this.pLblTitle);
            this.uiElementPanelControl1.Children.Add(this.uiPagePanel1);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new System.Drawing.Size(640, 480);
            //
            // pBtnClose
            //
            this.pBtnClose.AutoColors = true;
            this.pBtnClose.BorderColor = System.Drawing.Color.Black;
            this.pBtnClose.DisabledBackground.BorderThickness = 0;
            this.pBtnClose.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pBtnClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnClose.Image = ((System.Drawing.Image)(resources.GetObject("pBtnClose.Image")));
            this.pBtnClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnClose.IsFocusable = false;
            this.pBtnClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 5, 5, 5, 5, 630, 80);
            this.pBtnClose.Name = "pBtnClose";
            this.pBtnClose.RoundedCornerRadius = 10;
            this.pBtnClose.TabIndex = 3;
            this.pBtnClose.Text = "Close";
            this.pBtnClose.TextImageRelation = Resco.UIElements.TextImageRelation.Overlay;
            this.pBtnClose.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnClose_Click);
            //
            // pLblTitle
            //
            this.pLblTitle.AutoColors = true;
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 30);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TabIndex = 2;
            this.pLblTitle.Text = "System configuration";
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            //
            // uiPagePanel1
            //
            this.uiPagePanel1.Children.Add(this.uiGridPanel1);
            this.uiPagePanel1.Children.Add(this.uiGridPanel3);
            this.uiPagePanel1.EnableScroll = false;
            this.uiPagePanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 40, 5, 90, 630, 350);
            this.uiPagePanel1.Name = "uiPagePanel1";
            this.uiPagePanel1.Padding = new Resco.UIElements.Thickness(0);
            this.uiPagePanel1.ScrollBarsVisibility = System.Windows.Forms.ScrollBars.None;
            this.uiPagePanel1.TabIndex = 4;
            //
            // uiGridPanel1
            //
            this.uiGridPanel1.Children.Add(this.uiGridPanel2, 0, 0);
            this.uiGridPanel1.Children.Add(this.uiButtonNextPage, 1, 0);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(60, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 630, 350);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            //
            // uiGridPanel2
            //
            this.uiGridPanel2.Children.Add(this.pBtnFramework, 1, 2);
            this.uiGridPanel2.Children.Add(this.pBtnLog, 1, 1);
            this.uiGridPanel2.Children.Add(this.pBtnAccessLevel, 0, 2);
            this.uiGridPanel2.Children.Add(this.pBtnHardware, 0, 1);
            this.uiGridPanel2.Children.Add(this.pBtnCOM, 1, 0);
            this.uiGridPanel2.Children.Add(this.pBtnDateTime, 0, 3);
            this.uiGridPanel2.Children.Add(this.pBtnNativeLog, 1, 3);
            this.uiGridPanel2.Children.Add(this.pBtnScale, 0, 0);
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 570, 350);
            this.uiGridPanel2.Name = "uiGridPanel2";
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel2.TabIndex = 3;
            //
            // pBtnFramework
            //
            this.pBtnFramework.AutoColors = true;
            this.pBtnFramework.BorderThickness = 0;
            this.pBtnFramework.DisabledBackground.BorderThickness = 0;
            this.pBtnFramework.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.pBtnFramework.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnFramework.Image = ((System.Drawing.Image)(resources.GetObject("pBtnFramework.Image")));
            this.pBtnFramework.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnFramework.IsFocusable = false;
            this.pBtnFramework.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 285, 87);
            this.pBtnFramework.Name = "pBtnFramework";
            this.pBtnFramework.Padding = new Resco.UIElements.Thickness(3);
            this.pBtnFramework.RoundedCornerRadius = 10;
            this.pBtnFramework.TabIndex = 1;
            this.pBtnFramework.Text = "Buzzer";
            this.pBtnFramework.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pBtnFramework.TextImageSpacing = 5;
            this.pBtnFramework.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnBeeper_Click);
            //
            // pBtnLog
            //
            this.pBtnLog.AutoColors = true;
            this.pBtnLog.BorderThickness = 0;
            this.pBtnLog.DisabledBackground.BorderThickness = 0;
            this.pBtnLog.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.pBtnLog.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnLog.Image = ((System.Drawing.Image)(resources.GetObject("pBtnLog.Image")));
            this.pBtnLog.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnLog.IsFocusable = false;
            this.pBtnLog.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 285, 87);
            this.pBtnLog.Name = "pBtnLog";
            this.pBtnLog.Padding = new Resco.UIElements.Thickness(3);
            this.pBtnLog.RoundedCornerRadius = 10;
            this.pBtnLog.TabIndex = 1;
            this.pBtnLog.Text = "Error notification";
            this.pBtnLog.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pBtnLog.TextImageSpacing = 5;
            this.pBtnLog.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnLog_Click);
            //
            // pBtnAccessLevel
            //
            this.pBtnAccessLevel.AutoColors = true;
            this.pBtnAccessLevel.BorderThickness = 0;
            this.pBtnAccessLevel.DisabledBackground.BorderThickness = 0;
            this.pBtnAccessLevel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.pBtnAccessLevel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnAccessLevel.Image = ((System.Drawing.Image)(resources.GetObject("pBtnAccessLevel.Image")));
            this.pBtnAccessLevel.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnAccessLevel.IsFocusable = false;
            this.pBtnAccessLevel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 285, 87);
            this.pBtnAccessLevel.Name = "pBtnAccessLevel";
            this.pBtnAccessLevel.Padding = new Resco.UIElements.Thickness(3);
            this.pBtnAccessLevel.RoundedCornerRadius = 10;
            this.pBtnAccessLevel.TabIndex = 1;
            this.pBtnAccessLevel.Text = "Access Level";
            this.pBtnAccessLevel.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pBtnAccessLevel.TextImageSpacing = 5;
            this.pBtnAccessLevel.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnAccessLevel_Click);
            //
            // pBtnHardware
            //
            this.pBtnHardware.AutoColors = true;
            this.pBtnHardware.BorderThickness = 0;
            this.pBtnHardware.DisabledBackground.BorderThickness = 0;
            this.pBtnHardware.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.pBtnHardware.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnHardware.Image = ((System.Drawing.Image)(resources.GetObject("pBtnHardware.Image")));
            this.pBtnHardware.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnHardware.IsFocusable = false;
            this.pBtnHardware.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 285, 87);
            this.pBtnHardware.Name = "pBtnHardware";
            this.pBtnHardware.Padding = new Resco.UIElements.Thickness(3);
            this.pBtnHardware.RoundedCornerRadius = 10;
            this.pBtnHardware.TabIndex = 1;
            this.pBtnHardware.Text = "Printers / Readers / IO";
            this.pBtnHardware.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pBtnHardware.TextImageSpacing = 5;
            this.pBtnHardware.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnHardware_Click);
            //
            // pBtnCOM
            //
            this.pBtnCOM.AutoColors = true;
            this.pBtnCOM.BorderThickness = 0;
            this.pBtnCOM.DisabledBackground.BorderThickness = 0;
            this.pBtnCOM.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.pBtnCOM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnCOM.Image = ((System.Drawing.Image)(resources.GetObject("pBtnCOM.Image")));
            this.pBtnCOM.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnCOM.IsFocusable = false;
            this.pBtnCOM.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 285, 87);
            this.pBtnCOM.Name = "pBtnCOM";
            this.pBtnCOM.Padding = new Resco.UIElements.Thickness(3);
            this.pBtnCOM.RoundedCornerRadius = 10;
            this.pBtnCOM.TabIndex = 1;
            this.pBtnCOM.Text = "Serial Port";
            this.pBtnCOM.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pBtnCOM.TextImageSpacing = 5;
            this.pBtnCOM.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnCOM_Click);
            //
            // pBtnDateTime
            //
            this.pBtnDateTime.AutoColors = true;
            this.pBtnDateTime.BorderThickness = 0;
            this.pBtnDateTime.DisabledBackground.BorderThickness = 0;
            this.pBtnDateTime.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.pBtnDateTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnDateTime.Image = ((System.Drawing.Image)(resources.GetObject("pBtnDateTime.Image")));
            this.pBtnDateTime.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnDateTime.IsFocusable = false;
            this.pBtnDateTime.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 285, 87);
            this.pBtnDateTime.Name = "pBtnDateTime";
            this.pBtnDateTime.Padding = new Resco.UIElements.Thickness(3);
            this.pBtnDateTime.RoundedCornerRadius = 10;
            this.pBtnDateTime.TabIndex = 1;
            this.pBtnDateTime.Text = "Date time";
            this.pBtnDateTime.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pBtnDateTime.TextImageSpacing = 5;
            this.pBtnDateTime.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnDateTime_Click);
            //
            // pBtnNativeLog
            //
            this.pBtnNativeLog.AutoColors = true;
            this.pBtnNativeLog.BorderThickness = 0;
            this.pBtnNativeLog.DisabledBackground.BorderThickness = 0;
            this.pBtnNativeLog.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.pBtnNativeLog.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnNativeLog.Image = ((System.Drawing.Image)(resources.GetObject("pBtnNativeLog.Image")));
            this.pBtnNativeLog.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnNativeLog.IsFocusable = false;
            this.pBtnNativeLog.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 285, 87);
            this.pBtnNativeLog.Name = "pBtnNativeLog";
            this.pBtnNativeLog.Padding = new Resco.UIElements.Thickness(3);
            this.pBtnNativeLog.RoundedCornerRadius = 10;
            this.pBtnNativeLog.TabIndex = 1;
            this.pBtnNativeLog.Text = "Devices log";
            this.pBtnNativeLog.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pBtnNativeLog.TextImageSpacing = 5;
            this.pBtnNativeLog.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnNativeLog_Click);
            //
            // pBtnScale
            //
            this.pBtnScale.AutoColors = true;
            this.pBtnScale.BorderThickness = 0;
            this.pBtnScale.DisabledBackground.BorderThickness = 0;
            this.pBtnScale.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.pBtnScale.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnScale.Image = ((System.Drawing.Image)(resources.GetObject("pBtnScale.Image")));
            this.pBtnScale.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnScale.IsFocusable = false;
            this.pBtnScale.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 285, 87);
            this.pBtnScale.Name = "pBtnScale";
            this.pBtnScale.Padding = new Resco.UIElements.Thickness(3);
            this.pBtnScale.RoundedCornerRadius = 10;
            this.pBtnScale.TabIndex = 1;
            this.pBtnScale.Text = "Metrological Manag.";
            this.pBtnScale.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pBtnScale.TextImageSpacing = 5;
            this.pBtnScale.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnScale_Click);
            //
            // uiButtonNextPage
            //
            this.uiButtonNextPage.AutoColors = true;
            this.uiButtonNextPage.BorderThickness = 0;
            this.uiButtonNextPage.DisabledBackground.BorderThickness = 0;
            this.uiButtonNextPage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonNextPage.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonNextPage.Image")));
            this.uiButtonNextPage.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonNextPage.IsFocusable = false;
            this.uiButtonNextPage.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 60, 350);
            this.uiButtonNextPage.Name = "uiButtonNextPage";
            this.uiButtonNextPage.RoundedCornerRadius = 10;
            this.uiButtonNextPage.TabIndex = 1;
            this.uiButtonNextPage.TextImageRelation = Resco.UIElements.TextImageRelation.Overlay;
            this.uiButtonNextPage.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonNextPage_Click);
            //
            // uiGridPanel3
            //
            this.uiGridPanel3.Children.Add(this.uiButtonPreviousPage, 0, 0);
            this.uiGridPanel3.Children.Add(this.uiGridPanel4, 1, 0);
            this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(60, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 630, 350);
            this.uiGridPanel3.Name = "uiGridPanel3";
            this.uiGridPanel3.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel3.TabIndex = 1;
            //
            // uiButtonPreviousPage
            //
            this.uiButtonPreviousPage.AutoColors = true;
            this.uiButtonPreviousPage.BorderThickness = 0;
            this.uiButtonPreviousPage.DisabledBackground.BorderThickness = 0;
            this.uiButtonPreviousPage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonPreviousPage.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonPreviousPage.Image")));
            this.uiButtonPreviousPage.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonPreviousPage.IsFocusable = false;
            this.uiButtonPreviousPage.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 60, 350);
            this.uiButtonPreviousPage.Name = "uiButtonPreviousPage";
            this.uiButtonPreviousPage.RoundedCornerRadius = 10;
            this.uiButtonPreviousPage.TabIndex = 2;
            this.uiButtonPreviousPage.TextImageRelation = Resco.UIElements.TextImageRelation.Overlay;
            this.uiButtonPreviousPage.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonPreviousPage_Click);
            //
            // uiGridPanel4
            //
            this.uiGridPanel4.Children.Add(this.pBtnMail, 0, 0);
            this.uiGridPanel4.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel4.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 570, 350);
            this.uiGridPanel4.Name = "uiGridPanel4";
            this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel4.TabIndex = 3;
            //
            // pBtnMail
            //
            this.pBtnMail.AutoColors = true;
            this.pBtnMail.BorderThickness = 0;
            this.pBtnMail.DisabledBackground.BorderThickness = 0;
            this.pBtnMail.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.pBtnMail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnMail.Image = ((System.Drawing.Image)(resources.GetObject("pBtnMail.Image")));
            this.pBtnMail.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnMail.IsFocusable = false;
            this.pBtnMail.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 285, 87);
            this.pBtnMail.Name = "pBtnMail";
            this.pBtnMail.Padding = new Resco.UIElements.Thickness(3);
            this.pBtnMail.RoundedCornerRadius = 10;
            this.pBtnMail.TabIndex = 1;
            this.pBtnMail.Text = "E-mail";
            this.pBtnMail.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pBtnMail.TextImageSpacing = 5;
            this.pBtnMail.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnMail_Click);
            //
            // SystemForm
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SystemForm";
            this.Text = "System configuration";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
