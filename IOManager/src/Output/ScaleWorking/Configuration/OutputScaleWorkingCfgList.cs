/*
 * Builds and shows a paged list editor for OutputScaleWorkingCfg records, taking its caption,
 * headers and data from the OutputScaleWorkingCfgDbManager singleton. It adds an Instance key text
 * box and an OutputNumber list filled from IOManager.OutputList, then calls ShowListDialog once
 * both columns are in place.
 */
using System;
using System.Collections.Generic;
using DBLib.DataManager;
using AdvUIDataManager.List;
using AdvUIDataManager;
using System.Drawing;
using ManagedFramework.Device.IO;

namespace IO_Manager.Output.ScaleWorking.Configuration
{
    /// <summary>
    /// Output for ScaleWorking configuration list
    /// </summary>
    public class OutputScaleWorkingCfgList
    {
        /// <summary>
        /// List of ScaleWorking configuration
        /// </summary>
        public static void Show()
        {
            EditableObjectListManager<OutputScaleWorkingCfg> manager = new EditableObjectListManager<OutputScaleWorkingCfg>();
            manager.Caption = OutputScaleWorkingCfgDbManager.OutputScaleWorkingCfgDbMgr.TextHeader;
            manager.PageItemsNumber = 6;
            manager.DataManager = OutputScaleWorkingCfgDbManager.OutputScaleWorkingCfgDbMgr;
            manager.DataTemplate = new ScaleWorkingTemplate();
            manager.DetailsDataTemplate = new ScaleWorkingDetailsTemplate();

            TextBoxItem instance = new TextBoxItem();
            instance.HeaderText = OutputScaleWorkingCfgDbManager.OutputScaleWorkingCfgDbMgr.GetCaption("Instance");
            instance.BindingDataMember = "Instance";
            instance.Key = true;
            manager.AddItem(instance);

            // Although the variables are named inputs and inputNumber, the choices come from
            // IOManager.OutputList and are bound to OutputNumber.
            List<String> inputs = IOManager.OutputList();
            String[] inputsArray = null;
            // When OutputList returns null, the OutputNumber column gets a null array of choices.
            if (inputs != null)
            {
                inputsArray = inputs.ToArray();
            }

            ListItem inputNumber = new ListItem();
            inputNumber.HeaderText = OutputScaleWorkingCfgDbManager.OutputScaleWorkingCfgDbMgr.GetCaption("OutputNumber");
            inputNumber.BindingDataMember = "OutputNumber";
            inputNumber.PageItemsNumber = 6;
            inputNumber.UIItemSize = new Size(500, 50);
            inputNumber.StringData = inputsArray;
            // This editor has no scale column, so only Instance and OutputNumber are shown.
            manager.AddItem(inputNumber);
            manager.ShowListDialog();
        }
    }
}
