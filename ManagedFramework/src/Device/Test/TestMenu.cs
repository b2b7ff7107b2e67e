/*
 * A full-screen device test menu: a grid of buttons opens the print test, card reader test, IO
 * test, printer status check and e-mail test, plus a close button. The constructor builds the
 * controls, swaps in localized texts, and enables the two printer buttons only when the printer
 * service reports local aliases. The print and status buttons each open an EditorManager dialog
 * whose data source is the one Print object made in the constructor; saving fires
 * editor_ItemsSaved or check_new_status, which read the chosen values back from that object. Two
 * static helpers turn a printer status first into a resource id and then into localized text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AdvUIControls;
using AdvUIControls.Messagebox;

using Resco.UIElements;
using Resco.UIElements.Controls;
using Resco.ProgressBar;
using ManagedFramework.Localization;
using System.IO.Compression;

using ManagedFramework.Device.Printer;
using ManagedFramework.Device.Printer.LayoutV2;

using AdvUIDataManager;
using AdvUIDataManager.Editor;
using DesignPatterns;


namespace ManagedFramework.Device.Test
{
    /// <summary>
    /// Both printer dialogs bind to the same Print instance, and the Close handler unhooks events
    /// only from the editor and layout item opened last.
    /// </summary>
    class TestMenu : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private AdvUIControls.AdvUIElementPanelControl uiElementPanelControl;
        private AccessLvl.AdvUIButton uiButtonClose;
        private Resco.UIElements.UIUniformGrid uiUniformGrid1;
        private AccessLvl.AdvUIButton uiButtonPrint;
        private AccessLvl.AdvUIButton uiButtonCardReader;
        private AccessLvl.AdvUIButton uiButtonIO;
        private AdvUIControls.AdvUICaption uiCaption;
        private AccessLvl.AdvUIButton uiButtonCheckPrinter;
        private AccessLvl.AdvUIButton pBtnMail;

        /// <summary>
        /// Created once in the constructor and handed to every editor as DataSource; the save
        /// handlers read Printer and Layout from it.
        /// </summary>
        private Print            pPrintDataSource;
        /// <summary>
        /// Holds only the most recently opened editor, because each print or status click replaces
        /// it.
        /// </summary>
        private EditorManager<Print>  pEditor;
        /// <summary>
        /// Layout list of the latest print dialog; its ListShowing handler depends on pFilterItem
        /// having been created in the same click.
        /// </summary>
        private ListItem         pPrintLayoutItem;
        /// <summary>
        /// Filter combo of the latest print dialog; its SelectedItem is the file pattern passed to
        /// GetLayoutsList when the layout list opens.
        /// </summary>
        private ComboBoxItem pFilterItem;

        /// <summary>
        /// Class Print
        /// </summary>
        /// <remarks>
        /// Class used for the Print functionality
        /// </remarks>
        private class Print : EditableObject
        {
            /// <summary>
            /// Gets or sets the name of the printer.
            /// </summary>
            /// <value>The name of the printer.</value>
            public string Printer { get; set; }
            /// <summary>
            /// Gets or sets the layout.
            /// </summary>
            /// <value>The layout.</value>
            public string Layout { get; set; }
            /// <summary>
            /// Gets or sets the filter.
            /// </summary>
            /// <value>The filter.</value>
            public string Filter { get; set; }
        }

        /// <summary>
        /// Releases the resources used by the form.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on the explicit disposal path, not when called
            // with disposing false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TestMenu));
            this.uiElementPanelControl = new AdvUIControls.AdvUIElementPanelControl();
            this.uiButtonClose = new AccessLvl.AdvUIButton();
            this.uiUniformGrid1 = new Resco.UIElements.UIUniformGrid();
            this.uiButtonPrint = new AccessLvl.AdvUIButton();
            this.uiButtonCardReader = new AccessLvl.AdvUIButton();
            this.uiButtonIO = new AccessLvl.AdvUIButton();
            this.uiButtonCheckPrinter = new AccessLvl.AdvUIButton();
            this.pBtnMail = new AccessLvl.AdvUIButton();
            this.uiCaption = new AdvUIControls.AdvUICaption();
            ((Resco.UIElements.Controls.UIElementControl)(this.uiElementPanelControl)).SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl
            // 
            this.uiElementPanelControl.AutoColors = true;
            ((Resco.UIElements.Controls.UIElementControl)(this.uiElementPanelControl)).BackgroundImageLayout = Resco.UIElements.ImageLayout.Tile;
            ((Resco.UIElements.Controls.UIElementPanelControl)(this.uiElementPanelControl)).Children.Add(this.uiButtonClose);
            ((Resco.UIElements.Controls.UIElementPanelControl)(this.uiElementPanelControl)).Children.Add(this.uiUniformGrid1);            
            ((Resco.UIElements.Controls.UIElementPanelControl)(this.uiElementPanelControl)).Children.Add(this.uiCaption);

            this.uiElementPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl.Name = "uiElementPanelControl";
            this.uiElementPanelControl.Size = new System.Drawing.Size(640, 480);
            // 
            // uiButtonClose
            // 
            this.uiButtonClose.AutoColors = true;
            this.uiButtonClose.BorderColor = Color.Black;            
            this.uiButtonClose.DisabledBackground.BorderThickness = 0;
            this.uiButtonClose.Font = new System.Drawing.Font("Tahoma", 16F);
            this.uiButtonClose.ForeColor = Color.FromArgb(0, 0, 0);
            this.uiButtonClose.Image = (Image)resources.GetObject("uiButtonClose.Image");
            this.uiButtonClose.ImageTransparentColor = Color.Fuchsia;
            this.uiButtonClose.IsFocusable = false;
            this.uiButtonClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 5, 0, 5, 5, 630, 60);
            this.uiButtonClose.Name = "uiButtonClose";
            this.uiButtonClose.Padding = new Resco.UIElements.Thickness(3);
            this.uiButtonClose.RoundedCornerRadius = 10;
            this.uiButtonClose.TabIndex = 1;
            this.uiButtonClose.Text = "Close";
            this.uiButtonClose.TextImageSpacing = 5;
            this.uiButtonClose.Click += uiButtonClose_Click;
            // 
            // uiUniformGrid1
            // 
            this.uiUniformGrid1.Children.Add(this.uiButtonPrint);
            this.uiUniformGrid1.Children.Add(this.uiButtonCardReader);
            this.uiUniformGrid1.Children.Add(this.uiButtonIO);            
            this.uiUniformGrid1.Children.Add(this.uiButtonCheckPrinter);
            this.uiUniformGrid1.Children.Add(this.pBtnMail);
            ((Resco.UIElements.UIElement)(this.uiUniformGrid1)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 45, 5, 70, 630, 365);
            ((Resco.UIElements.UIElement)(this.uiUniformGrid1)).Name = "uiUniformGrid1";
            this.uiUniformGrid1.Rows = 4;
            ((Resco.UIElements.UIElement)(this.uiUniformGrid1)).TabIndex = 4;
            // 
            // uiButtonPrint
            // 
            this.uiButtonPrint.AutoColors = true;
            this.uiButtonPrint.BorderThickness = 0;
            this.uiButtonPrint.DisabledBackground.BorderThickness = 0;
            this.uiButtonPrint.DisabledImage.Image = (Image)resources.GetObject("uiButtonPrint.DisabledImage.Image");
            this.uiButtonPrint.Font = new System.Drawing.Font("Tahoma", 16F);
            this.uiButtonPrint.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiButtonPrint.Image = (Image)resources.GetObject("uiButtonPrint.Image");
            this.uiButtonPrint.ImageTransparentColor = Color.Fuchsia;
            this.uiButtonPrint.IsFocusable = false;
            this.uiButtonPrint.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 315, 91);
            this.uiButtonPrint.Name = "uiButtonPrint";
            this.uiButtonPrint.Padding = new Resco.UIElements.Thickness(3);
            this.uiButtonPrint.RoundedCornerRadius = 10;
            this.uiButtonPrint.TabIndex = 1;
            this.uiButtonPrint.Text = "Print";
            this.uiButtonPrint.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            this.uiButtonPrint.TextImageSpacing = 5;
            this.uiButtonPrint.Click += uiButtonPrint_Click;
            // 
            // uiButtonCardReader
            // 
            this.uiButtonCardReader.AutoColors = true;
            this.uiButtonCardReader.BorderThickness = 0;            
            this.uiButtonCardReader.DisabledBackground.BorderThickness = 0;
            this.uiButtonCardReader.Font = new System.Drawing.Font("Tahoma", 16F);
            this.uiButtonCardReader.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiButtonCardReader.Image = (Image)resources.GetObject("uiButtonCardReader.Image");
            this.uiButtonCardReader.ImageTransparentColor = Color.White;
            this.uiButtonCardReader.IsFocusable = false;
            this.uiButtonCardReader.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 315, 91);
            this.uiButtonCardReader.Name = "uiButtonCardReader";
            this.uiButtonCardReader.Padding = new Resco.UIElements.Thickness(3);
            this.uiButtonCardReader.RoundedCornerRadius = 10;
            this.uiButtonCardReader.TabIndex = 1;
            this.uiButtonCardReader.Text = "Card reader";
            this.uiButtonCardReader.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            this.uiButtonCardReader.TextImageSpacing = 5;
            this.uiButtonCardReader.Click += uiButtonCardReader_Click;
            // 
            // uiButtonIO
            // 
            this.uiButtonIO.AutoColors = true;
            this.uiButtonIO.BorderThickness = 0;
            this.uiButtonIO.DisabledBackground.BorderThickness = 0;
            this.uiButtonIO.DisabledImage.Image = (Image)resources.GetObject("uiButtonIO.DisabledImage.Image");
            this.uiButtonIO.Font = new System.Drawing.Font("Tahoma", 16F);
            this.uiButtonIO.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiButtonIO.Image = (Image)resources.GetObject("uiButtonIO.Image");
            this.uiButtonIO.ImageTransparentColor = Color.White;
            this.uiButtonIO.IsFocusable = false;
            this.uiButtonIO.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 315, 91);
            this.uiButtonIO.Name = "uiButtonIO";
            this.uiButtonIO.Padding = new Resco.UIElements.Thickness(3);
            this.uiButtonIO.RoundedCornerRadius = 10;
            this.uiButtonIO.TabIndex = 1;
            this.uiButtonIO.Text = "IO";
            this.uiButtonIO.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            this.uiButtonIO.TextImageSpacing = 5;
            this.uiButtonIO.Click += uiButtonIO_Click;
            // 
            // uiButtonCheckPrinter
            // 
            this.uiButtonCheckPrinter.AutoColors = true;
            this.uiButtonCheckPrinter.BorderThickness = 0;
            this.uiButtonCheckPrinter.DisabledBackground.BorderThickness = 0;
            this.uiButtonCheckPrinter.DisabledImage.Image = (Image)resources.GetObject("uiButtonCheckPrinter.DisabledImage.Image");
            this.uiButtonCheckPrinter.Font = new System.Drawing.Font("Tahoma", 16F);
            this.uiButtonCheckPrinter.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiButtonCheckPrinter.Image = (Image)resources.GetObject("uiButtonCheckPrinter.Image");
            this.uiButtonCheckPrinter.ImageTransparentColor = Color.Fuchsia;
            this.uiButtonCheckPrinter.IsFocusable = false;
            this.uiButtonCheckPrinter.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 315, 91);
            this.uiButtonCheckPrinter.Name = "uiButtonCheckPrinter";
            this.uiButtonCheckPrinter.Padding = new Resco.UIElements.Thickness(3);
            this.uiButtonCheckPrinter.RoundedCornerRadius = 10;
            this.uiButtonCheckPrinter.TabIndex = 1;
            this.uiButtonCheckPrinter.Text = "Check printer status";
            this.uiButtonCheckPrinter.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            this.uiButtonCheckPrinter.TextImageSpacing = 5;
            this.uiButtonCheckPrinter.Click += uiButtonCheckPrinter_Click;
            // 
            // pBtnMail
            // 
            this.pBtnMail.AutoColors = true;
            this.pBtnMail.BorderThickness = 0;
            this.pBtnMail.DisabledBackground.BorderThickness = 0;
            this.pBtnMail.Font = new System.Drawing.Font("Tahoma", 14F);
            this.pBtnMail.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnMail.Image = (Image)resources.GetObject("pBtnMail.Image");
            this.pBtnMail.ImageTransparentColor = Color.Fuchsia;
            this.pBtnMail.IsFocusable = false;
            this.pBtnMail.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 315, 91);
            this.pBtnMail.Name = "pBtnMail";
            this.pBtnMail.Padding = new Resco.UIElements.Thickness(3);
            this.pBtnMail.RoundedCornerRadius = 10;
            this.pBtnMail.TabIndex = 1;
            this.pBtnMail.Text = "E-mail";
            this.pBtnMail.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            this.pBtnMail.TextImageSpacing = 5;
            this.pBtnMail.Click += pBtnMail_Click;
            // 
            //uiCaption
            // 
            this.uiCaption.AutoColors = true;
            this.uiCaption.AutoSize = false;
            this.uiCaption.Font = new System.Drawing.Font("Tahoma", 16F, FontStyle.Bold);
            this.uiCaption.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 35);
            this.uiCaption.Name = "uiCaption";
            this.uiCaption.Padding = new Resco.UIElements.Thickness(3);
            this.uiCaption.RoundedCornerRadius = 10;
            this.uiCaption.TabIndex = 8;
            this.uiCaption.Text = "Test";
            this.uiCaption.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // TestMenu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;            
            this.ClientSize = new Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TestMenu";
            this.Text = "Tools";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((Resco.UIElements.Controls.UIElementControl)(this.uiElementPanelControl)).ResumeElementLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Draws all the design items and initializes all the resources
        /// </summary>
        public TestMenu()
        {
            // Must run first, because initResources and the code below set properties on the
            // controls created here.
            InitializeComponent();
            initResources();

            // A null or empty alias list disables both printer buttons, since both dialogs fill
            // their printer combo from this same list.
            List<string> printerList = ManagedFramework.Device.Printer.PrinterService.Instance.GetLocalAliasList();
            if (printerList == null || printerList.Count == 0)
            {
                uiButtonPrint.Enabled = false;
                uiButtonCheckPrinter.Enabled = false;
            }
            else
            {
                uiButtonPrint.Enabled = true;
                uiButtonCheckPrinter.Enabled = true;
            }
            // Runs after initResources, so this resource text replaces the uiButtonCheckPrinter
            // text set there.
            uiButtonCheckPrinter.Text = ManagedFramework.Localization.Resources.Resource.txt_CheckPrinterStatus;
            // Must exist before any button click, because both editor dialogs use this object as
            // their DataSource.
            this.pPrintDataSource = new Print();
            // The card reader, IO and e-mail buttons are enabled whatever the printer list holds.
            uiButtonCardReader.Enabled = true;
            uiButtonIO.Enabled = true;
            pBtnMail.Enabled = true;
        }

        /// <summary>
        /// Set image, text, caption ...
        /// </summary>
        private void initResources()
        {

            // pBtnMail gets no localized text here and keeps the designer text "E-mail".
            this.uiButtonCardReader.Text = ManagedFramework.Localization.Resources.Resource.uiButtonCardReader;
            this.uiButtonCheckPrinter.Text = ManagedFramework.Localization.Resources.Resource.uiButtonCheckPrinter;
            this.uiButtonClose.Text = ManagedFramework.Localization.Resources.Resource.uiButtonClose;
            this.uiButtonIO.Text = ManagedFramework.Localization.Resources.Resource.uiButtonIO;
            this.uiButtonPrint.Text = ManagedFramework.Localization.Resources.Resource.uiButtonPrint;

            //caption
            this.uiCaption.Text = ManagedFramework.Localization.Resources.Resource.uiCaptionTest;
        }

        /// <summary>
        /// Event related to the button Close
        /// </summary>
        /// <param name="sender">A System.Object.</param>
        /// <param name="e">Resco.UIElements.UIMouseEventArgs.</param>
        private void uiButtonClose_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            // pEditor may come from either dialog, so both ItemsSaved handlers are removed;
            // editors from earlier clicks are not reached.
            if (pEditor != null)
            {
                pEditor.ItemsSaved -= editor_ItemsSaved;
            }
            if (pPrintLayoutItem != null)
                pPrintLayoutItem.ListShowing -= pPrintLayoutItem_ListShowing;
            if (pEditor != null)
                pEditor.ItemsSaved -= check_new_status;
            this.Close();
        }

        /// <summary>
        /// Event related to the button Print. Opens the Print test dialog
        /// </summary>
        /// <param name="sender">A System.Object.</param>
        /// <param name="e">Resco.UIElements.UIMouseEventArgs.</param>
        private void uiButtonPrint_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            // A new editor is built on every click and overwrites pEditor, so only the last one is
            // unhooked on Close.
            pEditor = new EditorManager<Print>();
            pEditor.EditorCaption = ManagedFramework.Localization.Translator.Instance.GetText("ManagedFramework.printer");
            pEditor.SaveBtnText = ManagedFramework.Localization.Translator.Instance.GetText("ManagedFramework.print");
            pEditor.SaveBtnIcon = SaveBtnIconEnum.SAVE;
            // With CloseAfterSave false the dialog stays open after Print, so the user can change
            // settings and print again, firing ItemsSaved each time.
            pEditor.CloseAfterSave = false;
            pEditor.RowsNumber = 4;
            pEditor.DataSource = this.pPrintDataSource;
            // editor_ItemsSaved prints with the printer and layout currently stored in
            // pPrintDataSource.
            pEditor.ItemsSaved += editor_ItemsSaved;
            {
                // Printer item
                ComboBoxItem item = new ComboBoxItem();
                // The same local alias list the constructor checked when it enabled this button.
                item.StringData = ManagedFramework.Device.Printer.PrinterService.Instance.GetLocalAliasList().ToArray();
                item.BindingDataMember = "Printer";
                item.HeaderText = ManagedFramework.Localization.Translator.Instance.GetText("ManagedFramework.printer");
                pEditor.AddItem(item);
            }
            {
                pFilterItem = new ComboBoxItem();
                // The filter offers two file patterns and is preset to "*.bpl", matching the
                // initial layout list loaded below.
                pFilterItem.StringData = new string[] { "*.bpl", "*.xml" };
                pFilterItem.BindingDataMember = "Filter";
                pFilterItem.HeaderText = ManagedFramework.Localization.Translator.Instance.GetText("ManagedFramework.Filter");
                pFilterItem.SelectedItem = "*.bpl";
                pEditor.AddItem(pFilterItem);
            }
            {
                //Layout item
                pPrintLayoutItem = new ListItem();
                // The first fill uses "*.bpl" to match the preset filter; later fills come from
                // pPrintLayoutItem_ListShowing.
                pPrintLayoutItem.StringData = ManagedFramework.Device.Printer.PrinterManager.GetLayoutsList("*.bpl").ToArray();
                ((Item)pPrintLayoutItem).BindingDataMember = "Layout";
                // The layout list is reread each time it opens, so a filter change made in the
                // same dialog takes effect before the user picks a layout.
                pPrintLayoutItem.ListShowing += pPrintLayoutItem_ListShowing;
                ((Item)pPrintLayoutItem).HeaderText = ManagedFramework.Localization.Translator.Instance.GetText("ManagedFramework.Layout");
                // A fixed 500 by 50 item size gives room for long layout names.
                pPrintLayoutItem.UIItemSize = new Size(500, 50);
                ((Item)pPrintLayoutItem).GridRowValueType = GridLineValueType.FitText;
                pEditor.AddItem((Item)pPrintLayoutItem);
            }
            // Opens the dialog; the printing itself happens in the save handler, not here.
            pEditor.ShowDialogWindow();
        }

        /// <summary>
        /// Reloads the layout list for the selected filter before the list is shown
        /// </summary>
        /// <param name="sender">A System.Object.</param>
        /// <param name="e">A System.EventArgs.</param>
        private void pPrintLayoutItem_ListShowing(object sender, EventArgs e)
        {
            // Uses the filter's current selection, which is never empty at first because it is
            // preset; for example, choosing "*.xml" lists only the layouts that GetLayoutsList
            // returns for "*.xml".
            pPrintLayoutItem.StringData = ManagedFramework.Device.Printer.PrinterManager.GetLayoutsList(this.pFilterItem.SelectedItem.ToString()).ToArray();
        }

        /// <summary>
        /// Prints the test page with the selected printer and layout
        /// </summary>
        /// <param name="sender">A System.Object</param>
        /// <param name="e">A System.EventArgs.</param>
        private void editor_ItemsSaved(object sender, EventArgs e)
        {
            // Layouts are reloaded before each test print rather than once at startup.
            LayoutMng.Instance.LoadLayouts();
            // Only an OK result shows a message here; any other status returned by PrintTest shows
            // nothing in this handler.
            if (ManagedFramework.Device.Printer.PrinterManager.PrintTest(pPrintDataSource.Printer, pPrintDataSource.Layout) == PrinterCheckType.OK)
            {
                OkMessage.ShowDialog(ManagedFramework.Localization.Translator.Instance.GetText("ManagedFramework.msg_test_print_ok"));
            }

        }

        /// <summary>
        /// Opens the card reader test form
        /// </summary>
        /// <param name="sender">A System.Object</param>
        /// <param name="e">Resco.UIElements.UIMouseEventArgs.</param>
        private void uiButtonCardReader_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            // Show is non-blocking, so each click opens another reader form while the menu stays
            // usable.
            ReaderForm frmReader = new ReaderForm();
            frmReader.Show();
        }

        /// <summary>
        /// Opens the IO test form
        /// </summary>
        /// <param name="sender">A System.Object.</param>
        /// <param name="e">Resco.UIElements.UIMouseEventArgs.</param>
        private void uiButtonIO_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            // As with the reader form, each click opens another IO form without waiting for the
            // previous one.
            TestIOForm frmTestIOForm = new TestIOForm();
            frmTestIOForm.Show();
        }

        /// <summary>
        /// Event related to the button CheckPrinter. Opens the CheckPrinter test dialog
        /// </summary>
        /// <param name="sender">A System.Object.</param>
        /// <param name="e">Resco.UIElements.UIMouseEventArgs.</param>
        private void uiButtonCheckPrinter_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            // Same editor setup as the print dialog, but with only a printer item and a different
            // save handler.
            pEditor = new EditorManager<Print>();
            pEditor.EditorCaption = ManagedFramework.Localization.Resources.Resource.txt_CheckPrinterStatus;
            pEditor.SaveBtnText = ManagedFramework.Localization.Resources.Resource.txt_CheckStatus;
            pEditor.SaveBtnIcon = SaveBtnIconEnum.SAVE;
            pEditor.CloseAfterSave = false;
            pEditor.RowsNumber = 4;
            pEditor.DataSource = this.pPrintDataSource;
            // Each press of the check button runs check_new_status on the printer chosen in the
            // combo.
            pEditor.ItemsSaved += check_new_status;
            {
                // Printer item
                ComboBoxItem item = new ComboBoxItem();
                item.StringData = ManagedFramework.Device.Printer.PrinterService.Instance.GetLocalAliasList().ToArray();
                item.BindingDataMember = "Printer";
                item.HeaderText = ManagedFramework.Localization.Translator.Instance.GetText("ManagedFramework.printer");
                pEditor.AddItem(item);
            }
            pEditor.ShowDialogWindow();
        }

        /// <summary>
        /// Gets the resource id of the message for a printer status
        /// </summary>
        /// <param name="index">A PrinterCheckType.</param>
        /// <returns>The resource id, or null for a status not above zero.</returns>
        public static string GetPrinterIdMessage(PrinterCheckType index)
        {
            // A status whose underlying value is zero or less returns null, which GetMessage turns
            // into a null message.
            if (index > 0)
            {
                switch (index)
                {
                    case PrinterCheckType.OK:
                        return "pt_NoError";
                    case PrinterCheckType.CLOSE_COM:
                        return "pt_CloseCom";
                    case PrinterCheckType.OPEN_COM:
                        return "pt_OpenCom";
                    case PrinterCheckType.GENERIC_ERROR:
                    // Two statuses share one message.
                    case PrinterCheckType.UNKNOWN_CMD:
                        return "pt_Generic";
                    case PrinterCheckType.WRONG_FIELD_PAIRING:
                        return "pt_WrongFieldPairing";
                    case PrinterCheckType.PRINT_FIELDS:
                        return "pt_PrintFields";
                    case PrinterCheckType.PRINT_BARCODE:
                        return "pt_PrintBarcode";
                    case PrinterCheckType.MISSING_LOGO_MAIL:
                        return "pt_MissingLogoMail";
                    case PrinterCheckType.MISSING_BMP_EXTENSION:
                        return "pt_MissingBmpExtension";
                    case PrinterCheckType.OPEN_LOGO:
                        return "pt_OpenLogo";
                    case PrinterCheckType.IMAGE_ALLOC_MEMORY:
                        return "pt_ImageAllocMemory";
                    case PrinterCheckType.ALLOC_MEMORY:
                        return "pt_AllocMemory";
                    case PrinterCheckType.PRINT_GRAPHIC:
                        return "pt_PrintGraphic";
                    case PrinterCheckType.UNSUPPORTED_BARCODE_TYPE:
                        return "pt_UnsupportedBarcodeType";
                    case PrinterCheckType.FORMAT:
                        return "pt_Format";
                    case PrinterCheckType.BARCODE_DATA_OVERFLOW:
                        return "pt_BarcodeDataOverflow";
                    case PrinterCheckType.BARCODE_DATA_MISSING:
                        return "pt_BarcodeDataMissing";
                    case PrinterCheckType.MOVEX:
                        return "pt_MoveX";
                    case PrinterCheckType.MOVEY:
                        return "pt_MoveY";
                    case PrinterCheckType.NO_FIELD:
                        return "pt_NoField";
                    case PrinterCheckType.PRINT_LINE:
                        return "pt_PrintLine";
                    case PrinterCheckType.IMAGE_HEIGHT:
                        return "pt_ImageHeight";
                    case PrinterCheckType.OUT_OF_PAPER:
                        return "pt_OutOfPaper";
                    case PrinterCheckType.INSERT_CARD:
                        return "pt_InsertCard";
                    case PrinterCheckType.DRIVING_MOTOR_ON:
                        return "pt_DrivingMotorActive";
                    case PrinterCheckType.COVER_OPEN:
                        return "pt_CoverOpen";
                    case PrinterCheckType.TOP_UNCOVERED:
                        return "pt_TopSensorUncovered";
                    case PrinterCheckType.BOF_UNCOVERED:
                        return "pt_BofSensorUncovered";
                    case PrinterCheckType.SYNTAX_ERROR:
                        return "pt_SyntaxError";
                    case PrinterCheckType.TIMEOUT_ERROR:
                        return "pt_ErrorTimeout";
                    case PrinterCheckType.HEAD_OVERHEATED:
                        return "pt_HeadOverheated";
                    case PrinterCheckType.HEAD_RAISED:
                        return "pt_HeadRaised";
                    case PrinterCheckType.NO_PAPER_HEAD:
                        return "pt_NoPaperHead";
                    case PrinterCheckType.NO_PAPER_ROLL:
                        return "pt_NoPaperRoll";
                    case PrinterCheckType.TICKET_IN_DISPENSER:
                        return "pt_TicketInDispenser";
                    default:
                        // Any positive status without its own case, including values added to the
                        // enum later, falls back to this message.
                        return "pt_DisconnectedOff";
                }
            }
            return null;
        }


        /// <summary>
        /// Gets the localized message for a resource id
        /// </summary>
        /// <param name="idMessage">A System.String.</param>
        /// <returns>The localized message, or null for an empty id.</returns>
        public static string GetMessage(string idMessage)
        {
            // Catches the null that GetPrinterIdMessage returns for non-positive statuses.
            if (string.IsNullOrEmpty(idMessage))
                return null;
            // ResourceManager.GetString returns null when no resource has this name, so an id
            // without a resource entry also yields null.
            return ManagedFramework.Localization.Resources.Resource.ResourceManager.GetString(idMessage);
        }

        /// <summary>
        /// Checks the status of the selected printer and shows it
        /// </summary>
        /// <param name="sender">A System.Object.</param>
        /// <param name="e">A System.EventArgs</param>
        private void check_new_status(object sender, EventArgs e)
        {
            // With no printer selected, the status check is skipped and no message is shown.
            if (!string.IsNullOrEmpty(pPrintDataSource.Printer))
            {
                PrinterCheckType index = ManagedFramework.Device.Printer.PrinterManager.CheckPrinter(pPrintDataSource.Printer);
                // The status is mapped to a resource id and then to localized text; for a status
                // of zero or less both steps yield null, and that null is what ShowDialog
                // receives.
                OkMessage.ShowDialog(GetMessage(GetPrinterIdMessage(index)));
            }
        }

        /// <summary>
        /// Opens the e-mail test form
        /// </summary>
        /// <param name="sender">A System.Object.</param>
        /// <param name="e">Resco.UIElements.UIMouseEventArgs.</param>
        private void pBtnMail_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            // The e-mail test opens through a static helper instead of a form instance built here.
            EMail.Test.EmailTestForm.ShowEmailTestForm();
        }
    }
}
