/*
 * Opens an editor over the single input request configuration record held by InputTxCfgDbManager.
 * The input number is offered as a choice from the device's input list.
 */
using System;
using System.Collections.Generic;
using AdvUIDataManager;
using AdvUIDataManager.Editor;

namespace IO_Manager.Input.RequestTx.Configuration
{
    public class InputTxCfgEdit
    {
        public static void Show()
        {
            var editor = new EditorManager<InputTxCfg>();
            editor.DataSource = InputTxCfgDbManager.InputTxCfgDbMgr.Configuration;
            editor.EditorCaption = InputTxCfgDbManager.InputTxCfgDbMgr.TextHeader;
            editor.DataManager = InputTxCfgDbManager.InputTxCfgDbMgr;
            editor.RowsNumber = 5;

            // IOManager.InputList can return null. In that case the choice list gets null
            // StringData rather than an empty array.
            List<String> list = ManagedFramework.Device.IO.IOManager.InputList();
            string[] slist = null;
            if (list != null)
            {
                slist = list.ToArray();
            }
            var itemInputNumber = new ListItem()
            {
                HeaderText = InputTxCfgDbManager.InputTxCfgDbMgr.GetCaption(InputTxCfgPropertyNames.InputNumber),
                BindingDataMember = InputTxCfgPropertyNames.InputNumber,
                PageItemsNumber = 6,
                UIItemSize = new System.Drawing.Size(500, 50),
                StringData = slist
            };
            editor.AddItem(itemInputNumber);

            editor.ShowDialogWindow();
        }
    }
}
