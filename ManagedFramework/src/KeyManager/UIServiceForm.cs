/*
 * Lists the services from KeyManager as switch buttons and lets the user turn one on by entering a
 * key. The constructor builds the designer layout, replaces the caption and button texts with
 * localized resources, takes the service list and fills the section, with each switch checked only
 * if a key is already stored for that service's code. Turning a switch on opens UIKeyForm, and
 * after a dialog that was not cancelled the whole list is rebuilt from the stored keys. Closing
 * the form restarts all plugins.
 */
using System.Windows.Forms;
using ManagedFramework.Localization.Resources;
using Resco.UIElements;
using ManagedFramework.Plugin;
using System.Collections.ObjectModel;
using ManagedFramework.Utility;
using System.Resources;

namespace ManagedFramework.KeyManager
{
    public partial class UIServiceForm : Form
    {
        private ReadOnlyCollection<ServiceInfo> pServiceList;

        public UIServiceForm()
        {
            InitializeComponent();
            initResources();
            pServiceList = KeyManager.Instance.ServiceList;
            initList();
            
        }

        //Init resources to use mutlilanguage
        private void initResources()
        {
            uiButtonBack.Text = Resource.pBtnCancel;
            uiLabelCaption.Text = Resource.uiLabelCaptionServiceForm;

        }

        private void initList()
        {
            optionSection.Items.Clear();
            OptionSwitchButton item;
            foreach (ServiceInfo si in pServiceList)
            {
                item = new OptionSwitchButton();
                item.Text = si.Caption;
                item.Name = si.Name;
                item.Tag = si.Code;
                item.Checked = KeyManager.CheckStoredKey(si.Code);
                optionSection.Items.Add(item); 
            }    
        }

        /// <summary>
        /// Close key form
        /// </summary>
        /// <param name="sender">Button Back form</param>
        /// <param name="e">args</param>
        private void uiButtonBack_Click(object sender, UIMouseEventArgs e)
        {
            PluginManager.Instance.RestartAll();
            this.Close();
        }

        private void uiOptionView_ItemChanging(object sender, UIOptionItemChangingEventArgs e)
        {
            if (!(e.Item is OptionSwitchButton))
                return;
            OptionSwitchButton switchBtnItem = (e.Item as OptionSwitchButton);
            // A switch that is already on cannot be turned off from this form, so the change is
            // cancelled.
            if (switchBtnItem.Checked)
            {
                e.Cancel = true;
                return;
            }
            // Tag holds the service code set in initList; unboxing it with this cast succeeds only
            // when the boxed code is a byte.
            UIKeyForm keyForm = new UIKeyForm(e.Item.Text, (byte)e.Item.Tag);
            if (keyForm.ShowDialog() == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            // Rebuilding replaces every item, so each switch then shows whether a key is stored
            // rather than the change the user just made.
            initList();
        }
        
    }
}
