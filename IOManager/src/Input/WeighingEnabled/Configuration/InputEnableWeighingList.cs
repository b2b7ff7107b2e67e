/*
 * Builds and opens a paged list dialog for the enable-weighing configuration rows. The shared
 * configuration manager serves as both data source and caption provider. Three bound fields are
 * added: a key text box for the instance, a pick list of the device's inputs and a pick list of
 * the known scales. The dialog is shown only after every field has been added.
 */
using AdvUIDataManager;
using AdvUIDataManager.List;
using CbScale;
using IO_Manager.Localization;
using Log;
using ManagedFramework.Device.IO;
using Resco.UIElements;
using System;
using System.Collections.Generic;
using System.Drawing;
namespace IO_Manager.Input.WeighingEnabled.Configuration
{
    public class InputEnableWeighingList
    {
        public static void Show()
        {
            // Each call builds a fresh manager and fresh templates, so nothing is kept between
            // dialogs.
            EditableObjectListManager<InputEnableWeighingCfg> listManager = new EditableObjectListManager<InputEnableWeighingCfg>();
            listManager.Caption = InputEnableWeighingCfgDbManager.InputEnableWeighingCfgDbMgr.TextHeader;
            listManager.PageItemsNumber = 6;
            listManager.DataManager = InputEnableWeighingCfgDbManager.InputEnableWeighingCfgDbMgr;
            listManager.DataTemplate = new WeighingEnabledTemplate();
            listManager.DetailsDataTemplate = new WeighingEnabledDetailsTemplate();

            TextBoxItem txtItemInstance = new TextBoxItem();
            txtItemInstance.HeaderText = InputEnableWeighingCfgDbManager.InputEnableWeighingCfgDbMgr.GetCaption("Instance");
            txtItemInstance.BindingDataMember = "Instance";
            txtItemInstance.Key = true;
            listManager.AddItem(txtItemInstance);

            // When no input list comes back, the pick list gets null data rather than an empty
            // array.
            List<string> inputList = IOManager.InputList();
            string[] inputData = null;
            if (inputList != null)
            {
                inputData = inputList.ToArray();
            }

            ListItem listItemInput = new ListItem();
            listItemInput.HeaderText = InputEnableWeighingCfgDbManager.InputEnableWeighingCfgDbMgr.GetCaption("InputNumber");
            listItemInput.BindingDataMember = "InputNumber";
            listItemInput.PageItemsNumber = 6;
            // Each option row is 500 by 50 and six are shown per page.
            listItemInput.UIItemSize = new System.Nullable<Size>(new Size(500, 50));
            listItemInput.StringData = inputData;
            listManager.AddItem(listItemInput);

            ListItem listItemScale = new ListItem();
            listItemScale.HeaderText = InputEnableWeighingCfgDbManager.InputEnableWeighingCfgDbMgr.GetCaption("ScaleAlias");
            listItemScale.BindingDataMember = "ScaleAlias";
            listItemScale.PageItemsNumber = 6;
            listItemScale.UIItemSize = new System.Nullable<Size>(new Size(500, 50));
            // Scale choices come straight from the scale device's list, and unlike the input list
            // they are not converted or null-checked here.
            listItemScale.StringData = ScaleDevice.ScaleList();
            listManager.AddItem(listItemScale);

            listManager.ShowListDialog();
        }
    }
}
