/*
 * Opens a single-record editor for the card-reject setting. The shared card-reject manager
 * supplies the record, caption and persistence. The editor gets two bound fields: a pick list of
 * the device's outputs for the output number and a numeric text box for the activation time.
 */
using static AdvUIControls.AdvUITextBox;
using AdvUIDataManager;
using AdvUIDataManager.Editor;
using IO_Manager.Localization;
using ManagedFramework.Device.IO;
using System.Collections.Generic;
using System.Drawing;
namespace IO_Manager.Output.CardReject.Configuration
{
    public class CardRejectEditor
    {
        public static void Show()
        {
            EditorManager<CardRejectCfg> editorManager = new EditorManager<CardRejectCfg>();
            editorManager.DataSource = CardRejectCfgDbManager.CardRejectCfgDbMgr.Configuration;
            editorManager.EditorCaption = CardRejectCfgDbManager.CardRejectCfgDbMgr.TextHeader;
            editorManager.DataManager = CardRejectCfgDbManager.CardRejectCfgDbMgr;
            editorManager.RowsNumber = 5;

            // A null output list leaves the pick list with null data instead of an empty array.
            List<string> outputList = IOManager.OutputList();
            string[] outputData = null;
            if (outputList != null)
            {
                outputData = outputList.ToArray();
            }

            ListItem listItemOutput = new ListItem();
            listItemOutput.HeaderText = CardRejectCfgDbManager.CardRejectCfgDbMgr.GetCaption("OutputNumber");
            listItemOutput.BindingDataMember = "OutputNumber";
            listItemOutput.PageItemsNumber = 6;
            listItemOutput.UIItemSize = new System.Nullable<Size>(new Size(500, 50));
            listItemOutput.StringData = outputData;
            editorManager.AddItem(listItemOutput);

            TextBoxItem txtBoxActivationTime = new TextBoxItem();
            txtBoxActivationTime.HeaderText = CardRejectCfgDbManager.CardRejectCfgDbMgr.GetCaption("ActivationTimeSec");
            txtBoxActivationTime.BindingDataMember = "ActivationTimeSec";
            // Zero is the lowest accepted activation time, and entry uses the numeric virtual
            // keyboard.
            txtBoxActivationTime.MinValue = 0;
            txtBoxActivationTime.VirtualKeyboardType = DataTypeEnum.NUMERIC;
            editorManager.AddItem(txtBoxActivationTime);

            // Called last so both fields are in place when the window appears.
            editorManager.ShowDialogWindow();
        }
    }
}
