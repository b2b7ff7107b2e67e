/*
 * Shows the stored network printer configurations as a list and lets the user edit or delete one.
 * Init loads the repository's records into the list view. The selected row's template carries a
 * button whose click opens ConfigNetPrinterForm for that row's Instance. DeleteSelected asks for
 * confirmation, removes the record and the matching printer device, then calls Init to refresh the
 * list. Contains queries the same repository by Instance name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Resco.UIElements;
using AdvUIControls;
using Messagebox = AdvUIControls.Messagebox;
using PluginSyneRia.DBStore.PluginSyneRia;
using ManagedFramework.Device.Printer;

namespace SyneRia.Configuration
{
    public class ConfigNetPrinterListPanel : UIUserPanel
    {
        private IContainer components;
        private AdvUICaption pLblTitle;
        private UITextBoxButton uiTextBoxButton1;
        private UITextBoxButton uiTextBoxButton2;
        private UITextBoxButton uiTextBoxButton3;
        private UITextBoxButton uiTextBoxButton4;
        private UITextBoxButton uiTextBoxButton5;
        private AdvUIListView pLstComponent;

        /// <summary>
        /// Normal and alternate rows both use pDataTemplate, so every unselected row looks the
        /// same. Only the selected row switches to pSelectedTemplate, whose Text is bound to the
        /// item's Instance property.
        /// </summary>
        private ManagedFramework.Configuration.InstanceDataTemplate pDataTemplate;
        private ManagedFramework.Configuration.InstanceSelectedTemplate pSelectedTemplate;
        /// <summary>
        /// Created with the panel and shared by Init, Contains and DeleteSelected, so all three
        /// read and write the same store.
        /// </summary>
        private ConfigNetPrinterRepository repository = new ConfigNetPrinterRepository();

        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null ) components.Dispose();
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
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
            this.uiTextBoxButton1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Bottom, 0, 0, 0, 0, 18, 18);
            this.uiTextBoxButton1.Name = "uiTextBoxButton1";
            this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.Delete;
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenContainsText;
            // 
            // uiTextBoxButton2
            // 
            this.uiTextBoxButton2.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton2.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.BorderThickness = 0;
            this.uiTextBoxButton2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Bottom, 0, 0, 0, 0, 18, 18);
            this.uiTextBoxButton2.Name = "uiTextBoxButton2";
            this.uiTextBoxButton2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.StateIcon = Resco.UIElements.StateIcon.Delete;
            this.uiTextBoxButton2.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenContainsText;
            // 
            // uiTextBoxButton3
            // 
            this.uiTextBoxButton3.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton3.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton3.BorderThickness = 0;
            this.uiTextBoxButton3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Bottom, 0, 0, 0, 0, 18, 18);
            this.uiTextBoxButton3.Name = "uiTextBoxButton3";
            this.uiTextBoxButton3.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton3.StateIcon = Resco.UIElements.StateIcon.Delete;
            this.uiTextBoxButton3.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenContainsText;
            // 
            // uiTextBoxButton4
            // 
            this.uiTextBoxButton4.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton4.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton4.BorderThickness = 0;
            this.uiTextBoxButton4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Bottom, 0, 0, 0, 0, 18, 18);
            this.uiTextBoxButton4.Name = "uiTextBoxButton4";
            this.uiTextBoxButton4.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton4.StateIcon = Resco.UIElements.StateIcon.Delete;
            this.uiTextBoxButton4.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenContainsText;
            // 
            // uiTextBoxButton5
            // 
            this.uiTextBoxButton5.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton5.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton5.BorderThickness = 0;
            this.uiTextBoxButton5.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Bottom, 0, 0, 0, 0, 18, 18);
            this.uiTextBoxButton5.Name = "uiTextBoxButton5";
            this.uiTextBoxButton5.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton5.StateIcon = Resco.UIElements.StateIcon.Delete;
            this.uiTextBoxButton5.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenContainsText;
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
            this.pLblTitle.Text = "Net and PDF Printers > Network Printers";
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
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
            // ConfigNetPrinterListPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.pLblTitle);
            this.Children.Add(this.pLstComponent);
            this.Size = new Size(640, 480);
            this.pDataTemplate.ResumeLayout();
            this.pSelectedTemplate.ResumeLayout();
            this.ResumeLayout();
        }

        public ConfigNetPrinterListPanel()
		{
			InitializeComponent();
            // Runs after InitializeComponent because it writes to pLblTitle, replacing the
            // designer's fixed title with the resource text.
            this.initResources();
            // The template button only exists after InitializeComponent builds pSelectedTemplate,
            // so the handler is attached here; it fires from the selected row.
            this.pSelectedTemplate.pBtn.Click += new UIMouseEventHandler(pBtn_Click);
        }



        private void initResources()
        {
            this.pLblTitle.Text = SyneRia.Resource.Resource.pLblTitleCfgPrinterList;
        }


        void pBtn_Click(object sender, UIMouseEventArgs e)
        {
            // Returns when no row is selected (index -1), before SelectedItem is read.
            if(this.pLstComponent.SelectedIndex < 0)
                return ;

            // The cast yields null for any item that is not a ConfigNetPrinter, and then no form
            // opens.
            ConfigNetPrinter configNetPrinter = this.pLstComponent.SelectedItem as ConfigNetPrinter;
            if (configNetPrinter != null)
            {
                ConfigNetPrinterForm form = new ConfigNetPrinterForm();
                form.Init(configNetPrinter.Instance);
                // ShowDialog blocks until the edit form closes.
                form.ShowDialog();
            }
        }
        /// <summary>
        /// Refills the list from every record the repository returns; DeleteSelected also calls it
        /// after a removal.
        /// </summary>
        internal void Init()
        {
            List<ConfigNetPrinter> configs = this.repository.ToList();
            // A null or empty result sets DataSource to null instead of binding an empty list.
            if (configs != null && configs.Count > 0)
            {
                this.pLstComponent.DataSource = configs;
            }
            else
            {
                this.pLstComponent.DataSource = null;
            }
        }
        internal bool Contains(string name)
        {
            // A null or empty match list counts as not contained; any match returns true.
            List<ConfigNetPrinter> configs = this.repository.SelectByInstance(name);
            if (configs != null && configs.Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Removes the currently selected printer; does nothing when no row is selected.
        /// </summary>
        internal void DeleteSelected()
        {
            if (this.pLstComponent.SelectedIndex < 0)
                return;

            ConfigNetPrinter selected = this.pLstComponent.SelectedItem as ConfigNetPrinter;
            // Nothing is deleted unless the selection is a ConfigNetPrinter and the user answers
            // Yes.
            if (selected != null && Messagebox.YesNoMessage.ShowDialog(SyneRia.Resource.Resource.confirm_delete_instance) == DialogResult.Yes)
            {
                // The record is removed first, then the printer device with the same Instance
                // name, then the list is reloaded so the deleted row disappears.
                this.repository.Delete(selected);
                PrinterService.Instance.DeletePrinterDevice(selected.Instance);
                this.Init();
            }
        }
	}
}
