/*
 * Opens the edit dialog for scale-selected output settings. Show configures an
 * EditableObjectListManager using the shared OutputScaleSelectedCfgDbManager as its data source,
 * caption provider and column-header provider, plus the list and details templates. It then adds
 * three fields before ShowListDialog displays them: the Instance key as free text, the output
 * number chosen from the device's digital outputs, and the scale alias chosen from the available
 * scales.
 */
using System.Collections.Generic;
using System.Linq;

using System.Drawing;

using AdvUIDataManager;
using AdvUIDataManager.List;

using ManagedFramework.Device;
using ScaleDefinition;

using IO_Manager;
using IO_Manager.Localization;
using CbScale;

namespace IO_Manager.Output.ScaleSelected.Configuration
{
    public class OutputScaleSelectedCfgList
    {
        public static void Show() 
        {

            EditableObjectListManager<OutputScaleSelectedCfg> outputScaleSelectedCfgListManager = new EditableObjectListManager<OutputScaleSelectedCfg>();            

            outputScaleSelectedCfgListManager.Caption = OutputScaleSelectedCfgDbManager.OutputScaleSelectedCfgDbMgr.TextHeader;
            outputScaleSelectedCfgListManager.PageItemsNumber = 6;
            outputScaleSelectedCfgListManager.DataManager = OutputScaleSelectedCfgDbManager.OutputScaleSelectedCfgDbMgr;
            outputScaleSelectedCfgListManager.DataTemplate = new ScaleSelectedTemplate();
            outputScaleSelectedCfgListManager.DetailsDataTemplate = new ScaleSelectedDetailsTemplate();

            TextBoxItem txtInstance = new TextBoxItem();
            txtInstance.HeaderText = OutputScaleSelectedCfgDbManager.OutputScaleSelectedCfgDbMgr.GetCaption("Instance");
            txtInstance.BindingDataMember = "Instance";
            txtInstance.Key = true;
            outputScaleSelectedCfgListManager.AddItem(txtInstance);

            //Fill list for digital outputs
            List<string> outputCard = ManagedFramework.Device.IO.IOManager.OutputList();
            string[] outputOptions = null;

            // If the device reports no output list, StringData is set to null and the output field
            // offers no choices.
            if (outputCard != null)
            {                
                outputOptions = outputCard.ToArray();
            }
            
            ListItem listOutput = new ListItem();
            listOutput.HeaderText = OutputScaleSelectedCfgDbManager.OutputScaleSelectedCfgDbMgr.GetCaption("OutputNumber");
            listOutput.BindingDataMember = "OutputNumber";
            // Both choice lists use the same six entries per page as the main list and the same
            // 500 by 50 item size.
            listOutput.PageItemsNumber = 6;
            listOutput.UIItemSize = new System.Drawing.Size(500, 50);
            listOutput.StringData = outputOptions;
            outputScaleSelectedCfgListManager.AddItem(listOutput);

            //Fill list for scales
            ListItem listScale = new ListItem();
            listScale.HeaderText = OutputScaleSelectedCfgDbManager.OutputScaleSelectedCfgDbMgr.GetCaption("ScaleAlias");
            listScale.BindingDataMember = "ScaleAlias";
            listScale.PageItemsNumber = 6;
            listScale.UIItemSize = new System.Drawing.Size(500, 50);
            listScale.StringData = ScaleDevice.ScaleList();
            outputScaleSelectedCfgListManager.AddItem(listScale);

            // Called last, so the dialog opens with all three fields and both templates already
            // set.
            outputScaleSelectedCfgListManager.ShowListDialog();
        }
    }
}
