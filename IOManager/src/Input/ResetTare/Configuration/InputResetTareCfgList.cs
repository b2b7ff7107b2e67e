/*
 * Builds and opens an editable list dialog for reset-tare input configuration by wiring a generic
 * list manager to the shared reset-tare data manager. It adds three columns bound to Instance,
 * InputNumber and ScaleAlias and takes their headers from that data manager's captions. The input
 * and scale columns offer choices read from the device input list and the scale list at the moment
 * the dialog is built.
 */
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Resco.UIElements;

using DBLib;
using AdvUIDataManager;
using AdvUIDataManager.List;

namespace IO_Manager.Input.ResetTare.Configuration
{
    public class InputResetTareCfgList
    {
        public static void Show()
        {
            // Separate templates draw the list rows and the detail view, and six rows are shown
            // per page.
            EditableObjectListManager<InputResetTareCfg> manager = new EditableObjectListManager<InputResetTareCfg>();
            manager.Caption = InputResetTareCfgDbManager.InputResetTareCfgDbMgr.TextHeader;
            manager.PageItemsNumber = 6;

            manager.DataManager = InputResetTareCfgDbManager.InputResetTareCfgDbMgr;
            manager.DataTemplate = new ResetTareTemplate();
            manager.DetailsDataTemplate = new ResetTareDetailsTemplate();

            // identity column
            TextBoxItem itemKey = new TextBoxItem();
            itemKey.HeaderText = InputResetTareCfgDbManager.InputResetTareCfgDbMgr.GetCaption("Instance");
            itemKey.BindingDataMember = "Instance";
            // Marks Instance as the record key column of the list.
            itemKey.Key = true;
            manager.AddItem(itemKey);

            List<string> inputs = ManagedFramework.Device.IO.IOManager.InputList();
            // Stays null when InputList returns null, which leaves the input column with no string
            // choices.
            string[] inputsArray = null;
            if (inputs != null)
            {
                inputsArray = inputs.ToArray();
            }

            ListItem itemInput = new ListItem();
            itemInput.HeaderText = InputResetTareCfgDbManager.InputResetTareCfgDbMgr.GetCaption("InputNumber");
            itemInput.BindingDataMember = "InputNumber";
            itemInput.PageItemsNumber = 6;
            itemInput.UIItemSize = new Size(500, 50);
            itemInput.StringData = inputsArray;
            manager.AddItem(itemInput);

            ListItem itemScale = new ListItem();
            itemScale.HeaderText = InputResetTareCfgDbManager.InputResetTareCfgDbMgr.GetCaption("ScaleAlias");
            itemScale.BindingDataMember = "ScaleAlias";
            itemScale.PageItemsNumber = 6;
            itemScale.UIItemSize = new Size(500, 50);
            // The scale choices are read once here, so scales added after the dialog opens do not
            // appear in it.
            itemScale.StringData = CbScale.ScaleDevice.ScaleList();
            manager.AddItem(itemScale);

            // All three columns are added before this call, so the dialog opens with every column
            // in place.
            manager.ShowListDialog();
        }
    }
}
