/*
 * Shows the stored PDF printer configurations in a list and lets the user edit or delete one. Init
 * loads every record from the repository into the list, or clears the list when there are none.
 * The button on the selected-row template opens an edit dialog for the selected record's instance.
 * DeleteSelected asks for confirmation, removes the record from the repository and the printer
 * device from the printer service, then calls Init again. Contains reports whether any record
 * matches a given instance name.
 */
using System;
using Resco.UIElements;
using ManagedFramework.Device.Printer;
using AdvUIControls.Messagebox;
using AdvUIControls;
using System.Collections.Generic;
using PluginSyneRia.DBStore.PluginSyneRia;

namespace SyneRia.Configuration {
   public class ConfigPdfListPanel : UIUserPanel {
      private System.ComponentModel.IContainer components = null;
      private AdvUICaption pLblTitle;
      private UITextBoxButton uiTextBoxButton1;
      private UITextBoxButton uiTextBoxButton2;
      private UITextBoxButton uiTextBoxButton3;
      private UITextBoxButton uiTextBoxButton4;
      private UITextBoxButton uiTextBoxButton5;
      private AdvUIListView pLstComponent;
      private ManagedFramework.Configuration.InstanceDataTemplate pDataTemplate;
      private ManagedFramework.Configuration.InstanceSelectedTemplate pSelectedTemplate;
      /// <summary>
      /// One repository instance serves all loading, lookup and deletion for this panel.
      /// </summary>
      private ConfigPdfRepository repository = new ConfigPdfRepository();
      public ConfigPdfListPanel() {
         InitializeComponent();
         InitResources();
         // The handler can only be attached after InitializeComponent, because pSelectedTemplate
         // is created there.
         pSelectedTemplate.pBtn.Click += pBtn_Click;
      }

      private void InitResources() { 
         this.pLblTitle.Text = global::SyneRia.Resource.Resource.pLblTitleCfgPdfList;
      }

      private void pBtn_Click(object sender, UIMouseEventArgs e) {
         // With nothing selected, SelectedIndex is negative and the click does nothing.
         if(this.pLstComponent.SelectedIndex < 0) return;
         ConfigPdf tConfig = this.pLstComponent.SelectedItem as ConfigPdf;
         if(tConfig != null) {
            ConfigPdfForm tForm = new ConfigPdfForm();
            tForm.Init(tConfig.Instance);
            tForm.ShowDialog();
         }
      }

      internal void Init() {
         List<ConfigPdf> tConfigNetPrinters = this.repository.ToList();
         // A null or empty result sets DataSource to null, so rows from an earlier load do not
         // stay on screen.
         if(tConfigNetPrinters != null && tConfigNetPrinters.Count > 0) {
            this.pLstComponent.DataSource = tConfigNetPrinters;
            return;
         }
         this.pLstComponent.DataSource = null;
      }

      internal bool Contains(string name) {
         List<ConfigPdf> tNetPrinters = this.repository.SelectByInstance(name);
         if(tNetPrinters != null && tNetPrinters.Count > 0) {
            return true;
         }
         return false;
      }

      internal void DeleteSelected() {
         if(this.pLstComponent.SelectedIndex < 0) return;
         ConfigPdf tConfig = this.pLstComponent.SelectedItem as ConfigPdf;
         // The record is deleted from the repository first, then the printer device for the same
         // instance, and Init rebinds the list so the deleted row disappears.
         if(tConfig != null && YesNoMessage.ShowDialog(global::SyneRia.Resource.Resource.confirm_delete_instance) == System.Windows.Forms.DialogResult.Yes) {
            this.repository.Delete(tConfig);
            PrinterService.Instance.DeletePrinterDevice(tConfig.Instance);
            this.Init();
         }
      }

      protected override void Dispose(bool disposing) {
         if(disposing && this.components != null) {
            this.components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// The selected-row template binds its Text to each item's Instance property, so the
      /// highlighted row shows the instance name.
      /// </summary>
      private void InitializeComponent() {
         this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
         this.uiTextBoxButton2 = new Resco.UIElements.UITextBoxButton();
         this.uiTextBoxButton3 = new Resco.UIElements.UITextBoxButton();
         this.uiTextBoxButton4 = new Resco.UIElements.UITextBoxButton();
         this.uiTextBoxButton5 = new Resco.UIElements.UITextBoxButton();
         this.pLblTitle = new AdvUIControls.AdvUICaption();
         this.pLstComponent = new AdvUIControls.AdvUIListView();
         this.pDataTemplate = new ManagedFramework.Configuration.InstanceDataTemplate();
         this.pSelectedTemplate = new ManagedFramework.Configuration.InstanceSelectedTemplate();
         this.pDataTemplate.SuspendLayout();
         this.pSelectedTemplate.SuspendLayout();
         this.SuspendLayout();
         // 
         // uiTextBoxButton1
         // 
         this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.Clear;
         this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
         this.uiTextBoxButton1.BorderThickness = 0;
         this.uiTextBoxButton1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 18, 18);
         this.uiTextBoxButton1.Name = "uiTextBoxButton1";
         this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
         this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.Clear;
         this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenFocused;
         // 
         // uiTextBoxButton2
         // 
         this.uiTextBoxButton2.Action = Resco.UIElements.TextBoxAction.Clear;
         this.uiTextBoxButton2.BackColor = System.Drawing.Color.Transparent;
         this.uiTextBoxButton2.BorderThickness = 0;
         this.uiTextBoxButton2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 18, 18);
         this.uiTextBoxButton2.Name = "uiTextBoxButton2";
         this.uiTextBoxButton2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
         this.uiTextBoxButton2.StateIcon = Resco.UIElements.StateIcon.Clear;
         this.uiTextBoxButton2.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenFocused;
         // 
         // uiTextBoxButton3
         // 
         this.uiTextBoxButton3.Action = Resco.UIElements.TextBoxAction.Clear;
         this.uiTextBoxButton3.BackColor = System.Drawing.Color.Transparent;
         this.uiTextBoxButton3.BorderThickness = 0;
         this.uiTextBoxButton3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 18, 18);
         this.uiTextBoxButton3.Name = "uiTextBoxButton3";
         this.uiTextBoxButton3.PressedBackground.BackColor = System.Drawing.Color.Transparent;
         this.uiTextBoxButton3.StateIcon = Resco.UIElements.StateIcon.Clear;
         this.uiTextBoxButton3.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenFocused;
         // 
         // uiTextBoxButton4
         // 
         this.uiTextBoxButton4.Action = Resco.UIElements.TextBoxAction.Clear;
         this.uiTextBoxButton4.BackColor = System.Drawing.Color.Transparent;
         this.uiTextBoxButton4.BorderThickness = 0;
         this.uiTextBoxButton4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 18, 18);
         this.uiTextBoxButton4.Name = "uiTextBoxButton4";
         this.uiTextBoxButton4.PressedBackground.BackColor = System.Drawing.Color.Transparent;
         this.uiTextBoxButton4.StateIcon = Resco.UIElements.StateIcon.Clear;
         this.uiTextBoxButton4.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenFocused;
         // 
         // uiTextBoxButton5
         // 
         this.uiTextBoxButton5.Action = Resco.UIElements.TextBoxAction.Clear;
         this.uiTextBoxButton5.BackColor = System.Drawing.Color.Transparent;
         this.uiTextBoxButton5.BorderThickness = 0;
         this.uiTextBoxButton5.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 18, 18);
         this.uiTextBoxButton5.Name = "uiTextBoxButton5";
         this.uiTextBoxButton5.PressedBackground.BackColor = System.Drawing.Color.Transparent;
         this.uiTextBoxButton5.StateIcon = Resco.UIElements.StateIcon.Clear;
         this.uiTextBoxButton5.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenFocused;
         // 
         // pLblTitle
         // 
         this.pLblTitle.AutoColors = true;
         this.pLblTitle.AutoSize = false;
         this.pLblTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
         this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 30);
         this.pLblTitle.Name = "pLblTitle";
         this.pLblTitle.RoundedCornerRadius = 10;
         this.pLblTitle.TabIndex = 3;
         this.pLblTitle.Text = "Net and PDF Printers > PDF  Printers ";
         this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.TopLeft;
         // 
         // pLstComponent
         // 
         this.pLstComponent.AlternateDataTemplate = this.pDataTemplate;
         this.pLstComponent.AutoColors = true;
         this.pLstComponent.BackColor = System.Drawing.Color.Transparent;
         this.pLstComponent.BorderThickness = 0;
         this.pLstComponent.DataTemplate = this.pDataTemplate;
         this.pLstComponent.EnableScroll = false;
         this.pLstComponent.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 40, 5, 5, 630, 435);
         this.pLstComponent.Name = "pLstComponent";
         this.pLstComponent.Padding = new Resco.UIElements.Thickness(3);
         this.pLstComponent.RoundedCornerRadius = 10;
         this.pLstComponent.SelectedDataTemplate = this.pSelectedTemplate;
         this.pLstComponent.TabIndex = 5;
         // 
         // pDataTemplate
         // 
         this.pDataTemplate.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 624, 60);
         this.pDataTemplate.Name = "pDataTemplate";
         this.pDataTemplate.TabIndex = 7;
         // 
         // pSelectedTemplate
         // 
         this.pSelectedTemplate.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Instance", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
         this.pSelectedTemplate.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 624, 60);
         this.pSelectedTemplate.Name = "pSelectedTemplate";
         this.pSelectedTemplate.TabIndex = 6;
         // 
         // ConfigPdfListPanel
         // 
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
         this.Children.Add(this.pLblTitle);
         this.Children.Add(this.pLstComponent);
         this.Size = new System.Drawing.Size(640, 480);
         this.pDataTemplate.ResumeLayout();
         this.pSelectedTemplate.ResumeLayout();
         this.ResumeLayout();
      }
   }
}
