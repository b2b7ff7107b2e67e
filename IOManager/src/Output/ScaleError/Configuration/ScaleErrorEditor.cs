/*
 * Opens a one-record editor for the scale-error output setting. Its record, caption and
 * persistence come from the shared scale-error manager. It adds an output-number pick list and a
 * numeric activation-time field, both bound to the record by property name.
 */
using static AdvUIControls.AdvUITextBox;
using AdvUIDataManager;
using AdvUIDataManager.Editor;
using CbScale;
using IO_Manager.Localization;
using ManagedFramework.Device.IO;
using System.Collections.Generic;
using System.Drawing;
namespace IO_Manager.Output.ScaleError.Configuration
{
    public class ScaleErrorEditor
    {
        public static void Show()
        {
            EditorManager<ScaleErrorCfg> editorManager = new EditorManager<ScaleErrorCfg>();
            editorManager.DataSource = ScaleErrorCfgDbManager.ScaleErrorCfgDbMgr.Configuration;
            editorManager.EditorCaption = ScaleErrorCfgDbManager.ScaleErrorCfgDbMgr.TextHeader;
            editorManager.DataManager = ScaleErrorCfgDbManager.ScaleErrorCfgDbMgr;
            editorManager.RowsNumber = 5;

            // The device's output names feed the pick list; if none come back, its data stays
            // null.
            List<string> outputList = IOManager.OutputList();
            string[] outputData = null;
            if (outputList != null)
            {
                outputData = outputList.ToArray();
            }

            ListItem listItemOutput = new ListItem();
            listItemOutput.HeaderText = ScaleErrorCfgDbManager.ScaleErrorCfgDbMgr.GetCaption("OutputNumber");
            // The binding is made by name to a property of the edited record, so renaming that
            // property means changing this string as well.
            listItemOutput.BindingDataMember = "OutputNumber";
            listItemOutput.PageItemsNumber = 6;
            listItemOutput.UIItemSize = new System.Nullable<Size>(new Size(500, 50));
            listItemOutput.StringData = outputData;
            editorManager.AddItem(listItemOutput);

            TextBoxItem txtBoxActivationTime = new TextBoxItem();
            txtBoxActivationTime.HeaderText = ScaleErrorCfgDbManager.ScaleErrorCfgDbMgr.GetCaption("ActivationTimeSec");
            txtBoxActivationTime.BindingDataMember = "ActivationTimeSec";
            // Values below zero are refused, and entry uses the numeric virtual keyboard.
            txtBoxActivationTime.MinValue = 0;
            txtBoxActivationTime.VirtualKeyboardType = DataTypeEnum.NUMERIC;
            editorManager.AddItem(txtBoxActivationTime);

            editorManager.ShowDialogWindow();
        }
    }
}
