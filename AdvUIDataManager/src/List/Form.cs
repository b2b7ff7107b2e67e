/*
 * An abstract full-screen list window built from nested grid panels. The top row holds a title and
 * a page caption. The middle cell is shared by a progress caption and a data panel that wraps the
 * item view. The bottom row holds a command-button table. Subclasses must supply the load, close
 * and command handlers, and may override the item-click and navigation handlers. Flags such as
 * EditEnabled keep a field and the matching command button in step, while CloseFormOnSelectedItem
 * disables editing buttons and makes an item click close the form.
 */
using System;
using System.Windows.Forms;
using Resco.UIElements;
using Resco.UIElements.Controls;
using Resco.VirtualCollections;

namespace AdvUIDataManager.List
{
    /// <summary>
    /// Summary description for ListForm.
    /// </summary>
    public abstract class Form : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        public Form()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Starts with the data panel shown, the progress caption hidden, and the header row
            // collapsed to 0 pixels until HeaderVisible is set.
            uiElementPanelControl.SuspendElementLayout();
            SuspendLayout();
            wrapDataView.AutoColors = true;
            uiProgressBar.Visible = false;
            uiGridPanelData.Visible = true;

            uiGridPanelData.Rows[0].Value = 0;
            uiElementPanelControl.ResumeElementLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
          if( disposing )
          {
            if (components != null)
            {
              components.Dispose();
            }
          }

          // These detach the handlers attached in InitializeComponent. This runs whether or not
          // disposing is true.
          wrapDataView.ItemClicked -= new EventHandler(wrapDataView_ItemClicked);
          tableCmd.Click -= new AccessLvl.TableCmd.ClickDelegate(tableCmd_Click);
          Closed -= new EventHandler(form_Closed);
          Load -= new EventHandler(form_Load);
          base.Dispose( disposing );          

        }        

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiGridPanelBack = new Resco.UIElements.UIGridPanel();
            this.uiGridPanelCaption = new Resco.UIElements.UIGridPanel();
            this.uiCaption = new AdvUIControls.AdvUICaption();
            this.uiCaptionPage = new AdvUIControls.AdvUICaption();
            this.tableCmd = new AccessLvl.TableCmd();
            this.uiProgressBar = new AdvUIControls.AdvUICaption();
            this.uiGridPanelData = new Resco.UIElements.UIGridPanel();
            this.wrapDataView = new AdvUIControls.WrapDataView();
            this.uiElementPanelControl = new AdvUIControls.AdvUIElementPanelControl();
            this.tableCmd.SuspendLayout();
            this.uiElementPanelControl.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiGridPanelBack
            // 
            this.uiGridPanelBack.Children.Add(this.uiGridPanelCaption, 0, 0);
            this.uiGridPanelBack.Children.Add(this.tableCmd, 0, 2);
            this.uiGridPanelBack.Children.Add(this.uiProgressBar, 0, 1);
            this.uiGridPanelBack.Children.Add(this.uiGridPanelData, 0, 1);
            this.uiGridPanelBack.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanelBack.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 480);
            this.uiGridPanelBack.Name = "uiGridPanelBack";
            this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(40, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(90, Resco.UIElements.GridLineValueType.Pixel, true));
            // 
            // uiGridPanelCaption
            // 
            this.uiGridPanelCaption.Children.Add(this.uiCaption, 0, 0);
            this.uiGridPanelCaption.Children.Add(this.uiCaptionPage, 1, 0);
            this.uiGridPanelCaption.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanelCaption.Columns.Add(new Resco.UIElements.GridLinePosition(30, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanelCaption.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 40);
            this.uiGridPanelCaption.Name = "uiGridPanelCaption";
            this.uiGridPanelCaption.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
            // 
            // uiCaption
            // 
            this.uiCaption.AutoColors = true;
            this.uiCaption.AutoSize = false;
            this.uiCaption.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.uiCaption.IsHitTestVisible = true;
            this.uiCaption.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 0, 5, 487, 30);
            this.uiCaption.Name = "uiCaption";
            this.uiCaption.RoundedCornerRadius = 10;
            this.uiCaption.RoundedCornerStyles = ((Resco.Drawing.RoundedCornerStyles)((Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft)));
            this.uiCaption.TabIndex = 15;
            this.uiCaption.TextAlignment = Resco.Drawing.Alignment.Near;
            // 
            // uiCaptionPage
            // 
            this.uiCaptionPage.AutoColors = true;
            this.uiCaptionPage.AutoSize = false;
            this.uiCaptionPage.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.uiCaptionPage.IsHitTestVisible = true;
            this.uiCaptionPage.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 5, 5, 5, 142, 30);
            this.uiCaptionPage.Name = "uiCaptionPage";
            this.uiCaptionPage.RoundedCornerRadius = 10;
            this.uiCaptionPage.RoundedCornerStyles = ((Resco.Drawing.RoundedCornerStyles)((Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight)));
            this.uiCaptionPage.TabIndex = 15;
            this.uiCaptionPage.TextAlignment = Resco.Drawing.Alignment.Near;
            // 
            // tableCmd
            // 
            this.tableCmd.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 90);
            this.tableCmd.Name = "tableCmd";
            this.tableCmd.TabIndex = 1;
            this.tableCmd.Click += new AccessLvl.TableCmd.ClickDelegate(this.tableCmd_Click);
            // 
            // uiProgressBar
            // 
            this.uiProgressBar.AutoColors = true;
            this.uiProgressBar.AutoSize = false;
            this.uiProgressBar.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.uiProgressBar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 150, 150, 150, 150, 340, 50);
            this.uiProgressBar.Name = "uiProgressBar";
            this.uiProgressBar.RoundedCornerRadius = 10;
            this.uiProgressBar.TabIndex = 2;
            this.uiProgressBar.TextAlignment = Resco.Drawing.Alignment.Near;
            // 
            // uiGridPanelData
            // 
            this.uiGridPanelData.Children.Add(this.wrapDataView, 1, 1);
            this.uiGridPanelData.Columns.Add(new Resco.UIElements.GridLinePosition(50, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanelData.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanelData.Columns.Add(new Resco.UIElements.GridLinePosition(50, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanelData.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 350);
            this.uiGridPanelData.Name = "uiGridPanelData";
            this.uiGridPanelData.Rows.Add(new Resco.UIElements.GridLinePosition(40, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanelData.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanelData.TabIndex = 2;
            // 
            // wrapDataView
            // 
            this.wrapDataView.DataSource = null;
            this.wrapDataView.DataTemplate = null;
            this.wrapDataView.ItemSize = new System.Drawing.Size?();
            this.wrapDataView.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 540, 310);
            this.wrapDataView.Name = "wrapDataView";
            this.wrapDataView.Padding = new Resco.UIElements.Thickness(0);
            this.wrapDataView.SelectedDataTemplate = null;
            this.wrapDataView.SelectedItem = null;
            this.wrapDataView.TabIndex = 2;
            this.wrapDataView.ItemClicked += new System.EventHandler(this.wrapDataView_ItemClicked);
            // 
            // uiElementPanelControl
            // 
            this.uiElementPanelControl.AutoColors = true;
            this.uiElementPanelControl.BackgroundImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.uiElementPanelControl.Children.Add(this.uiGridPanelBack);
            this.uiElementPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl.Name = "uiElementPanelControl";
            this.uiElementPanelControl.Size = new System.Drawing.Size(640, 480);
            // 
            // Form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form";
            this.Text = "ListForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(form_Load);
            this.Closed += new System.EventHandler(form_Closed);
            this.tableCmd.ResumeLayout();
            this.uiElementPanelControl.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Backing flags for the *Enabled properties. They start true even though the command
        /// buttons are not set from them here.
        /// </summary>
        private bool pEditEnabled = true;
        private bool pDeleteEnabled = true;
        private bool pExportEnabled = true;
        private bool pSortEnabled = true;
        private bool pPrintEnabled = true;
        private bool pSearchEnabled = true;
        /// <summary>
        /// Default page size used through PageItemsNumber.
        /// </summary>
        private int pPageItemsNumber = 6;
        
        #endregion

        private Resco.UIElements.UIGridPanel uiGridPanelBack;
        private AdvUIControls.AdvUIElementPanelControl uiElementPanelControl;
        private Resco.UIElements.UIGridPanel uiGridPanelCaption;
        private AdvUIControls.AdvUICaption uiCaption;
        private AdvUIControls.AdvUICaption uiCaptionPage;
        private AccessLvl.TableCmd tableCmd;
        /// <summary>
        /// Its row 0 is a 40-pixel header row and row 1 holds wrapDataView between two 50-pixel
        /// side columns.
        /// </summary>
        protected Resco.UIElements.UIGridPanel uiGridPanelData;
        protected AdvUIControls.AdvUIButton uiButtonPrevTemplate;
        private AdvUIControls.WrapDataView wrapDataView;
        protected AdvUIControls.AdvUIButton uiButtonNextTemplate;
        /// <summary>
        /// Sits in the same grid cell as uiGridPanelData, so only one of them should be visible at
        /// a time; see ProgressPanelVisible.
        /// </summary>
        private AdvUIControls.AdvUICaption uiProgressBar;
        protected AdvUIControls.AdvUISegmentedButton uiSegmentedButton;

        #region Property
        /// <summary>
        /// Only switches header row height between 40 and 0 pixels; the header panel itself stays
        /// in the grid.
        /// </summary>
        private bool pHeaderVisible;
        public bool HeaderVisible
        {
            get
            {
                return this.pHeaderVisible;
            }
            set
            {
                this.pHeaderVisible = value;

                uiGridPanelData.SuspendLayout();

                if ( this.pHeaderVisible )
                {
                    uiGridPanelData.Rows[0].Value = 40;
                }
                else
                {
                    uiGridPanelData.Rows[0].Value = 0;
                }
                uiGridPanelData.Update();
                uiGridPanelData.ResumeLayout();
            }
        }

        private string pCaption;
        public string Caption
        {
            get
            {
                if ( this.uiCaption != null )
                    return uiCaption.Text;
                return null;
            }
            set
            {
                // The window text always follows the caption. pCaption is only written when
                // uiCaption is missing, and the getter never reads it.
                this.Text = value;

                if ( this.uiCaption != null )
                {
                    uiCaption.Text = value;
                }
                else
                {
                    this.pCaption = value;
                }
            }
        }

        private string pCaptionPage;
        public string CaptionPage
        {
            get
            {
                if ( this.uiCaptionPage != null )
                    return this.uiCaptionPage.Text;

                return null;
            }
            set
            {
                if ( this.uiCaptionPage != null )
                {
                    uiCaptionPage.Text = value;
                }
                else
                {
                    this.pCaptionPage = value;
                }
            }
        }

        /// <summary>
        /// Gives subclasses the item view so they can set its data source and selection.
        /// </summary>
        protected AdvUIControls.WrapDataView WrapDataView
        {
            get { return wrapDataView; }
        }

        protected AccessLvl.TableCmd TableCmd
        {
            get { return tableCmd; }
        }

        public void AddCmdButton( AdvUIControls.AdvUIButton item )
        {
            if ( tableCmd != null )
                this.tableCmd.AddButton(item);
        }

        /// <summary>
        /// Text shown in the progress caption while a load runs.
        /// </summary>
        protected string ProgressBar
        {
            get
            {
                return this.uiProgressBar.Text;
            }
            set
            {
                this.uiProgressBar.Text = value;
            }
        }

        /// <summary>
        /// True hides the data panel and disables the command table while the progress caption is
        /// shown; false reverses all three.
        /// </summary>
        protected bool ProgressPanelVisible
        {
            set
            {
                this.SuspendLayout();
                uiProgressBar.Visible = value;
                uiGridPanelData.Visible = !value;
                TableCmd.Enabled = !value;
                this.ResumeLayout();
            }
        }

        public bool EditEnabled
        {
            get
            {
                return this.pEditEnabled;
            }
            set
            {
                // One flag drives both the add and modify buttons.
                this.pEditEnabled = TableCmd.ButtonModifyEnabled = TableCmd.ButtonAddEnabled = value;
            }
        }

        public bool DeleteEnabled
        {
            get
            {
                return this.pDeleteEnabled;
            }
            set
            {
                this.pDeleteEnabled = TableCmd.ButtonDeleteEnabled = value;
            }
        }

        public bool ExportEnabled
        {
            get
            {
                return this.pExportEnabled;
            }
            set
            {
                this.pExportEnabled = TableCmd.ButtonExportCSVCmdEnabled = value;
            }
        }

        public bool SortEnabled
        {
            get
            {
                return this.pSortEnabled;
            }
            set
            {
                this.pSortEnabled = TableCmd.ButtonSortEnabled = value;
            }
        }

        public bool PrintEnabled
        {
            get
            {
                return this.pPrintEnabled;
            }
            set
            {
                this.pPrintEnabled = TableCmd.ButtonPrintEnabled = value;
            }
        }

        public bool SearchEnabled
        {
            get
            {
                return this.pSearchEnabled;
            }
            set
            {
                this.pSearchEnabled = TableCmd.ButtonSearchEnabled = value;
            }
        }

        public UIPanel DataTemplate
        {
            get
            {
                return pDataTemplate;
            }
            set
            {
                // Stored here and pushed straight to the item view; SelectedDataTemplate below
                // does the same for the selected item.
                this.pDataTemplate = wrapDataView.DataTemplate = value;
            }
        }

        public UIPanel SelectedDataTemplate
        {
            get
            {
                return pSelectedDataTemplate;
            }
            set
            {
                this.pSelectedDataTemplate = wrapDataView.SelectedDataTemplate = value;
            }
        }

        public UIPanel HeaderTemplate
        {
            get
            {
                return this.pHeaderTemplate;
            }
            set
            {
                // Each assignment inserts the panel at child index 0 with 2-pixel margins and
                // leaves any earlier header in place.
                this.pHeaderTemplate = value;
                this.pHeaderTemplate.Layout = new Resco.UIElements.ElementLayout(2, 2, 2, 2);
                this.uiGridPanelData.Children.Insert( 0, value );
            }
        }

        private UIPanel pDataTemplate;

        private UIPanel pSelectedDataTemplate;

        private UIPanel pHeaderTemplate;

        protected ScrollDataManager ScrollDataManager;

        public int PageItemsNumber
        {
            get{return pPageItemsNumber;}
            // Zero or negative values are ignored, so setting 0 keeps the previous size (6 by
            // default).
            set{if(value > 0) pPageItemsNumber = value;}
        }

        private bool pCloseFormOnSelectedItem = false;

        public bool CloseFormOnSelectedItem
        {
            get
            {
                return pCloseFormOnSelectedItem;
            }
            set
            {
                pCloseFormOnSelectedItem = value;

                // After the value is stored, the command buttons are brought in line with it.
                if ( TableCmd == null )
                    return;

                setTableCmdProp();
            }
        }

        private void setTableCmdProp()
        {
            // Choosing-mode turns off add, delete, modify and print; export, sort and search keep
            // their state.
            if( CloseFormOnSelectedItem)
            {
                    TableCmd.ButtonAddEnabled = false;
                    TableCmd.ButtonDeleteEnabled = false;
                    TableCmd.ButtonModifyEnabled = false;
                    TableCmd.ButtonPrintEnabled = false;
            }
            else
            {
                    TableCmd.ButtonAddEnabled = EditEnabled;
                    TableCmd.ButtonDeleteEnabled = DeleteEnabled;
                    TableCmd.ButtonModifyEnabled = EditEnabled;
                    
                    // Print is only switched back on here, never off. Export, sort and search are
                    // not restored because they were never changed.
                    if ( PrintEnabled )
                        TableCmd.ButtonPrintEnabled = true;
            }

        }

        #endregion

        #region EventHandler
        /// <summary>
        /// Closing here lets a caller using ShowDialog resume after an item is picked.
        /// </summary>
        protected virtual void wrapDataView_ItemClicked( object sender, EventArgs e )
        {
            if ( CloseFormOnSelectedItem )
            {
                this.Close();
            }
        }

        protected virtual void uiButtonPrevTemplate_Click( object sender, UIMouseEventArgs e )
        {
        }

        protected virtual void uiButtonNextTemplate_Click( object sender, UIMouseEventArgs e )
        {
        }

        protected virtual void uiSegmentedButton_ItemCheckChanged( object sender, UIBaseButtonBar.UIBarItemEventArgs e )
        {
        }		
        #endregion

        /// <summary>
        /// Called by the command table for every button press; subclasses decide what each button
        /// does.
        /// </summary>
        protected abstract void tableCmd_Click( AccessLvl.TableCmd.Button buttonClick );

        protected abstract void form_Closed( object sender, EventArgs e );

        /// <summary>
        /// Wired to Load in InitializeComponent, so each subclass gets it on first show without
        /// subscribing.
        /// </summary>
        protected abstract void form_Load( object sender, EventArgs e );
    }
}
