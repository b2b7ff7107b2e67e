/*
 * Builds and shows a paged list editor for InputSetTareCfg records, taking its caption, column
 * headers and data from the InputSetTareCfgDbManager singleton. Columns are added in order:
 * Instance as the key text box, InputNumber chosen from IOManager.InputList, and ScaleAlias chosen
 * from ScaleDevice.ScaleList. Rows and details use the SetTare templates, and ShowListDialog is
 * called last, after every column is added.
 */
using System;
using System.Collections.Generic;
using DBLib.DataManager;
using AdvUIDataManager.List;
using AdvUIDataManager;
using System.Drawing;
using CbScale;
using ManagedFramework.Device.IO;

namespace IO_Manager.Input.SetTare.Configuration
{
    /// <summary>
    /// Input for SetTare configuration list
    /// </summary>
    public class InputSetTareCfgList
    {
        /// <summary>
        /// List of SetTare configuration
        /// </summary>
        public static void Show()
        {
            EditableObjectListManager<InputSetTareCfg> manager = new EditableObjectListManager<InputSetTareCfg>();
            manager.Caption = InputSetTareCfgDbManager.InputSetTareCfgDbMgr.TextHeader;
            manager.PageItemsNumber = 6;
            manager.DataManager = InputSetTareCfgDbManager.InputSetTareCfgDbMgr;
            manager.DataTemplate = new SetTareTemplate();
            manager.DetailsDataTemplate = new SetTareDetailsTemplate();

            TextBoxItem instance = new TextBoxItem();
            instance.HeaderText = InputSetTareCfgDbManager.InputSetTareCfgDbMgr.GetCaption("Instance");
            instance.BindingDataMember = "Instance";
            // Only the Instance column is marked as key; the two list columns are not.
            instance.Key = true;
            manager.AddItem(instance);

            List<String> inputs = IOManager.InputList();
            String[] inputsArray = null;
            // A null input list leaves inputsArray null, and that null is what the InputNumber
            // column receives as its choices.
            if (inputs != null)
            {
                inputsArray = inputs.ToArray();
            }

            ListItem inputNumber = new ListItem();
            inputNumber.HeaderText = InputSetTareCfgDbManager.InputSetTareCfgDbMgr.GetCaption("InputNumber");
            inputNumber.BindingDataMember = "InputNumber";
            // Both list columns show 6 choices per page at a 500 by 50 item size, the same page
            // count of 6 that the manager itself uses.
            inputNumber.PageItemsNumber = 6;
            inputNumber.UIItemSize = new Size(500, 50);
            inputNumber.StringData = inputsArray;
            manager.AddItem(inputNumber);
            ListItem scaleList = new ListItem();
            scaleList.HeaderText = InputSetTareCfgDbManager.InputSetTareCfgDbMgr.GetCaption("ScaleAlias");
            scaleList.BindingDataMember = "ScaleAlias";
            scaleList.PageItemsNumber = 6;
            scaleList.UIItemSize = new Size(500, 50);
            scaleList.StringData = ScaleDevice.ScaleList();
            manager.AddItem(scaleList);

            manager.ShowListDialog();
        }
    }
}
