/*
 * Opens an editor dialog for weighing-input configuration. The editor manager is bound to the
 * configuration collection and the data manager, and it has one list field for InputNumber. The
 * choices in that list come from IOManager.InputList.
 */
using Resco.UIElements;

using System.Drawing;
using System.Xml.Serialization;


using AdvUIDataManager;
using AdvUIDataManager.Editor;

using System.Collections.Generic;
using ManagedFramework.Device.IO;

namespace IO_Manager.Input.WeighingOp.Configuration
{
    public class InputWeighingEditor
    {
        public static void Show()
        {
            EditorManager<InputWeighingCfg> EditorMgr = new EditorManager<InputWeighingCfg>();
            // The editor works directly on the data manager's Configuration collection.
            EditorMgr.DataSource = InputWeighingCfgDbManager.InputWeighingCfgDbMgr.Configuration;

            EditorMgr.EditorCaption = InputWeighingCfgDbManager.InputWeighingCfgDbMgr.TextHeader;
            EditorMgr.DataManager = InputWeighingCfgDbManager.InputWeighingCfgDbMgr;
            EditorMgr.RowsNumber = 4;

            #region Lista ulaza
            List<string> listForInput = IOManager.InputList();

            // If InputList returns null, this stays null and the list is given no strings.
            string[] strDataInput = null;

            if (listForInput != null)
            {
                strDataInput = listForInput.ToArray();
            }
            #endregion

            AdvUIDataManager.ListItem viewListInput = new AdvUIDataManager.ListItem();
            viewListInput.HeaderText = InputWeighingCfgDbManager.InputWeighingCfgDbMgr.GetCaption("InputNumber");
            // The string chosen in this list is written to the edited item's InputNumber member.
            viewListInput.BindingDataMember = "InputNumber";
            viewListInput.PageItemsNumber = 6;
            viewListInput.UIItemSize = new Size(500, 50);
            viewListInput.StringData = strDataInput;
            EditorMgr.AddItem(viewListInput);

            EditorMgr.ShowDialogWindow();
        }
    }
}
