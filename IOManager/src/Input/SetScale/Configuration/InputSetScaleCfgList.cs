/*
 * Builds and opens a paged list editor for InputSetScaleCfg records. Its caption, column headers
 * and data come from the InputSetScaleCfgDbManager singleton. Three columns are added in order:
 * Instance as a key text box, InputNumber picked from the device input list, and ScaleAlias picked
 * from the scale list. The dialog is shown only after all three are added.
 */
using System;
using System.Collections.Generic;
using DBLib.DataManager;
using AdvUIDataManager.List;
using AdvUIDataManager;
using System.Drawing;
using CbScale;
using ManagedFramework.Device.IO;

namespace IO_Manager.Input.SetScale.Configuration
{
    /// <summary>
    /// Input for SetScale configuration list
    /// </summary>
    public class InputSetScaleCfgList
    {
        /// <summary>
        /// List of SetScale configuration
        /// </summary>
        public static void Show()
        {
            EditableObjectListManager<InputSetScaleCfg> manager = new EditableObjectListManager<InputSetScaleCfg>();
            manager.Caption = InputSetScaleCfgDbManager.InputSetScaleCfgDbMgr.TextHeader;
            manager.PageItemsNumber = 6;
            manager.DataManager = InputSetScaleCfgDbManager.InputSetScaleCfgDbMgr;
            manager.DataTemplate = new SetScaleTemplate();
            manager.DetailsDataTemplate = new SetScaleDetailsTemplate();

            TextBoxItem instance = new TextBoxItem();
            instance.HeaderText = InputSetScaleCfgDbManager.InputSetScaleCfgDbMgr.GetCaption("Instance");
            instance.BindingDataMember = "Instance";
            // Instance is the only column flagged as key; the two list columns are not.
            instance.Key = true;
            manager.AddItem(instance);

            List<String> inputs = IOManager.InputList();
            String[] inputsArray = null;
            // When IOManager.InputList returns null, inputsArray stays null and is handed to the
            // InputNumber column as it is.
            if (inputs != null)
            {
                inputsArray = inputs.ToArray();
            }

            ListItem inputNumber = new ListItem();
            inputNumber.HeaderText = InputSetScaleCfgDbManager.InputSetScaleCfgDbMgr.GetCaption("InputNumber");
            inputNumber.BindingDataMember = "InputNumber";
            inputNumber.PageItemsNumber = 6;
            inputNumber.UIItemSize = new Size(500, 50);
            inputNumber.StringData = inputsArray;
            manager.AddItem(inputNumber);
            ListItem scaleList = new ListItem();
            scaleList.HeaderText = InputSetScaleCfgDbManager.InputSetScaleCfgDbMgr.GetCaption("ScaleAlias");
            scaleList.BindingDataMember = "ScaleAlias";
            scaleList.PageItemsNumber = 6;
            scaleList.UIItemSize = new Size(500, 50);
            // The scale choices are read again from ScaleDevice.ScaleList each time Show runs.
            scaleList.StringData = ScaleDevice.ScaleList();
            manager.AddItem(scaleList);

            manager.ShowListDialog();
        }
    }
}
