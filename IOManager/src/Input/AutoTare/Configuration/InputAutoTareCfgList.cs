/*
 * Builds and opens the editing dialog for automatic-tare input settings, using the shared
 * InputAutoTareCfgDbMgr singleton for records and column captions. Each row has three columns: the
 * key Instance typed as text, the input number picked from the inputs the IO device reports, and
 * the scale alias picked from the scale names CbScale returns.
 */
using AdvUIDataManager;
using AdvUIDataManager.List;
using ManagedFramework.Device.IO;
using System.Drawing;
using System.Linq;

namespace IO_Manager.Input.AutoTare.Configuration
{
    public class InputAutoTareCfgList
    {
        public static void Show()
        {
            var list = new EditableObjectListManager<InputAutoTareCfg>();
            list.Caption = InputAutoTareCfgDbManager.InputAutoTareCfgDbMgr.TextHeader;
            // Six rows per page, the same page size the two pick lists below use.
            list.PageItemsNumber = 6;

            list.DataManager = InputAutoTareCfgDbManager.InputAutoTareCfgDbMgr;
            list.DataTemplate = new AutoTareTemplate();
            list.DetailsDataTemplate = new AutoTareDetailsTemplate();

            TextBoxItem item = new TextBoxItem();
            item.HeaderText = InputAutoTareCfgDbManager.InputAutoTareCfgDbMgr.GetCaption("Instance");
            item.BindingDataMember = "Instance";
            item.Key = true;
            list.AddItem(item);

            var l = IOManager.InputList();
            // Stays null when the device returns no input list, and that null is handed to the
            // pick list as its data.
            string[] sList = null;
            if (l != null)
            {
                sList = l.ToArray();
            }
            ListItem lItem = new ListItem();
            lItem.HeaderText = InputAutoTareCfgDbManager.InputAutoTareCfgDbMgr.GetCaption("InputNumber");
            lItem.BindingDataMember = "InputNumber";
            lItem.PageItemsNumber = 6;
            lItem.UIItemSize = new Size(500, 50);
            lItem.StringData = sList;
            list.AddItem(lItem);

            ListItem scaleItem = new ListItem();
            scaleItem.HeaderText = InputAutoTareCfgDbManager.InputAutoTareCfgDbMgr.GetCaption("ScaleAlias");
            scaleItem.BindingDataMember = "ScaleAlias";
            scaleItem.PageItemsNumber = 6;
            scaleItem.UIItemSize = new Size(500, 50);
            // The scale names are read once, at the moment the dialog is built.
            scaleItem.StringData = CbScale.ScaleDevice.ScaleList();
            list.AddItem(scaleItem);

            list.ShowListDialog();
        }
    }
}
