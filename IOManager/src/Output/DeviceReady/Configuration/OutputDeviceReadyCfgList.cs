/*
 * Shows a paged list dialog of device-ready output settings, each edited by name and by an output
 * chosen from the device's output list. OutputDeviceReadyManager.Reset runs before the dialog, and
 * Signal runs after ShowListDialog returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AdvUIDataManager;
using AdvUIDataManager.List;
using DBLib.DataManager;

namespace IO_Manager.Output.DeviceReady.Configuration
{
    public class OutputDeviceReadyCfgList
    {
        public static void Show()
        {
            OutputDeviceReadyManager.Reset();
            var g = new EditableObjectListManager<OutputDeviceReadyCfg>();
            g.Caption = OutputDeviceReadyCfgDbManager.OutputDeviceReadyCfgDbMgr.TextHeader;
            g.PageItemsNumber = 6;
            g.DataManager = OutputDeviceReadyCfgDbManager.OutputDeviceReadyCfgDbMgr;
            g.DataTemplate = new DeviceReadyTemplate();
            g.DetailsDataTemplate = new DeviceReadyDetailsTemplate();

            // Instance is marked as the key field of the list items.
            var itemName = new TextBoxItem
            {
                HeaderText = OutputDeviceReadyCfgDbManager.OutputDeviceReadyCfgDbMgr.GetCaption(
                OutputDeviceReadyCfgPropertyNames.Instance),
                BindingDataMember = OutputDeviceReadyCfgPropertyNames.Instance,
                Key = true
            };
            g.AddItem(itemName);

            // A null output list is passed on as null StringData rather than an empty array.
            List<String> list = ManagedFramework.Device.IO.IOManager.OutputList();
            string[] slist = null;
            if (list != null)
            {
                slist = list.ToArray();
            }
            var itemOutputNumber = new ListItem()
            {
                HeaderText = OutputDeviceReadyCfgDbManager.OutputDeviceReadyCfgDbMgr.GetCaption(OutputDeviceReadyCfgPropertyNames.OutputNumber),
                BindingDataMember = OutputDeviceReadyCfgPropertyNames.OutputNumber,
                PageItemsNumber = 6,
                UIItemSize = new System.Drawing.Size(500, 50),
                StringData = slist
            };
            g.AddItem(itemOutputNumber);

            g.ShowListDialog();
            // Called only once ShowListDialog has returned, so it comes after all editing in the
            // dialog.
            OutputDeviceReadyManager.Signal();

        }
    }
}
