/*
 * Opens a modal editor for the transmission-OK output configuration. Show wires an EditorManager
 * to TransmissionOkCfgDbMgr as both its data source and its data manager. It then adds two bound
 * fields before showing the dialog: a list of the output numbers that IOManager reports, bound to
 * OutputNumber, and a numeric text box bound to ActivationTimeSec.
 */
using ManagedFramework;
using AdvUIDataManager.Editor;
using AdvUIDataManager;
using IO_Manager;
using ManagedFramework.Device.IO;
using System.Collections.Generic;
using Resco.UIElements;
using System.Drawing;
using DBLib.DataManager;
using AdvUIControls;
using AdvUIControls.Media;
namespace IO_Manager.Output.TransmissionOk.Configuration
{
    public class TransmissionOkEditor
    {
        public static void Show()
        {
            EditorManager<TransmissionOkCfg> editorMgr = new EditorManager<TransmissionOkCfg>();
            editorMgr.DataSource = TransmissionOkCfgDbManager.TransmissionOkCfgDbMgr.Configuration;
            editorMgr.EditorCaption = TransmissionOkCfgDbManager.TransmissionOkCfgDbMgr.TextHeader;
            editorMgr.DataManager = TransmissionOkCfgDbManager.TransmissionOkCfgDbMgr;
            editorMgr.RowsNumber = 5;
            #region OUTPUT
            List<string> outputNrList = IOManager.OutputList();
            // This stays null when IOManager returns no list, so the list item then receives null
            // instead of an empty array.
            string[] outputNrs = null;
            if (outputNrList != null)
            {
                outputNrs = outputNrList.ToArray();
            }
            AdvUIDataManager.ListItem itemOutputNr = new AdvUIDataManager.ListItem();
            itemOutputNr.HeaderText = TransmissionOkCfgDbManager.TransmissionOkCfgDbMgr.GetCaption("OutputNumber");
            // Binding member strings must match the TransmissionOkCfg property names exactly.
            itemOutputNr.BindingDataMember = "OutputNumber";
            itemOutputNr.PageItemsNumber = 6;
            itemOutputNr.UIItemSize = new System.Drawing.Size(500, 50);
            itemOutputNr.StringData = outputNrs;
            editorMgr.AddItem(itemOutputNr);
            #endregion
            #region Time
            TextBoxItem itemIntervalSec = new TextBoxItem();
            itemIntervalSec.HeaderText = TransmissionOkCfgDbManager.TransmissionOkCfgDbMgr.GetCaption("ActivationTimeSec");
            itemIntervalSec.BindingDataMember = "ActivationTimeSec";
            // MinValue 0 sets the editor's lower bound for the seconds, because the property
            // setter itself checks no range.
            itemIntervalSec.MinValue = 0;
            itemIntervalSec.VirtualKeyboardType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            editorMgr.AddItem(itemIntervalSec);
            #endregion
            // This is called last, so both items are added before the window appears.
            editorMgr.ShowDialogWindow();
        }
    }
}
