/*
 * Opens the editing dialog for reset-weight input settings, backed by the InputResetWeightCfgDbMgr
 * singleton for records and column captions. The list has a key Instance text column and two pick
 * lists. One is filled with the input names the IO device reports, the other with the scale names
 * from CbScale, and each shows six entries per page.
 */
using AdvUIDataManager;
using AdvUIDataManager.List;
using IO_Manager.Input.WeighingOp.Configuration;
using ManagedFramework.Device.IO;
using System.Drawing;

namespace IO_Manager.Input.ResetWeight.Configuration
{
    public class InputResetWeightCfgList
    {
        public static void Show()
        {
            var list = new EditableObjectListManager<InputResetWeightCfg>();
            list.Caption = InputResetWeightCfgDbManager.InputResetWeightCfgDbMgr.TextHeader;
            list.PageItemsNumber = 6;

            list.DataManager =  InputResetWeightCfgDbManager.InputResetWeightCfgDbMgr;
            list.DataTemplate = new ResetWeightTemplate();
            list.DetailsDataTemplate = new ResetWeightDetailsTemplate();

            TextBoxItem item = new TextBoxItem();
            item.HeaderText = InputResetWeightCfgDbManager.InputResetWeightCfgDbMgr.GetCaption("Instance");
            item.BindingDataMember = "Instance";
            // Instance is the key column that identifies each record.
            item.Key = true;
            list.AddItem(item);

            var l = IOManager.InputList();
            // Left null if the device gives no input list, and the pick list then receives null as
            // its data.
            string[] sList = null;
            if (l != null)
            {
                sList = l.ToArray();
            }
            ListItem lItem = new ListItem();
            lItem.HeaderText = InputResetWeightCfgDbManager.InputResetWeightCfgDbMgr.GetCaption("InputNumber");
            lItem.BindingDataMember = "InputNumber";
            lItem.PageItemsNumber = 6;
            lItem.UIItemSize = new Size(500, 50);
            lItem.StringData = sList;
            list.AddItem(lItem);

            ListItem scaleItem = new ListItem();
            scaleItem.HeaderText = InputResetWeightCfgDbManager.InputResetWeightCfgDbMgr.GetCaption("ScaleAlias");
            scaleItem.BindingDataMember = "ScaleAlias";
            scaleItem.PageItemsNumber = 6;
            scaleItem.UIItemSize = new Size(500, 50);
            // The scale names are read once, when the dialog is built.
            scaleItem.StringData = CbScale.ScaleDevice.ScaleList();
            list.AddItem(scaleItem);

            list.ShowListDialog();
        }
    }
}
