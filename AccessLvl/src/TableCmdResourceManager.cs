/*
 * Supplies the normal image, disabled image and caption for each table command button, building a
 * BtnResources entry the first time a button is asked for and keeping it for later calls. One
 * lazily created instance owns the cache, so every caller shares the same entries. Callers reach
 * it only through Instance, because the constructor is private. GetResource first makes sure the
 * entry for the requested button is in the dictionary, then reads it back by the button's enum
 * name.
 */
namespace AccessLvl {
    using System.Collections.Generic;
    using AccessLvl.Localization;
    /// <summary>
    /// Manager for resources used at tablecommand for identification level changing
    /// </summary>
    internal class TableCmdResourceManager {
        /// <summary>
        /// Backing field for the shared instance; it stays null until Instance is read for the
        /// first time.
        /// </summary>
        private static TableCmdResourceManager pInstance;
        /// <summary>
        /// Gets or sets instance
        /// </summary>
        public static TableCmdResourceManager Instance {
            get {
                // The instance is built on the first read and the same object is returned on every
                // later read.
                if (pInstance == null) {
                    pInstance = new TableCmdResourceManager();
                }
                return TableCmdResourceManager.pInstance;
            }
        }
        /// <summary>
        /// Cache keyed by the ToString name of a TableCmd.Button value, such as "NEXT". It is
        /// created on the first GetResource call rather than in the constructor.
        /// </summary>
        private Dictionary<string, BtnResources> resList;
        private TableCmdResourceManager() {
            
        }
        /// <summary>
        /// Gets resource
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public BtnResources GetResource(TableCmd.Button item) {
            if (resList == null) {
                // The capacity of 20 only presizes the dictionary; it still grows if more keys are
                // added.
                resList = new Dictionary<string, BtnResources>(20);
            }

            // Each case adds its entry only when the key is missing, so repeated calls hand back
            // the same BtnResources object. For example, the first call with NEXT stores Next,
            // NextGray and uiButtonNext under "NEXT"; a second call finds the key, skips the add
            // and goes straight to the lookup below.
            switch (item) {
                case TableCmd.Button.NEXT:
                    if (!resList.ContainsKey(TableCmd.Button.NEXT.ToString())) {
                        BtnResources newItem = new BtnResources(Resource.Next, Resource.NextGray, Resource.uiButtonNext);
                        resList.Add(TableCmd.Button.NEXT.ToString(), newItem);
                    }
                    break;
                case TableCmd.Button.PREV:
                    if (!resList.ContainsKey(TableCmd.Button.PREV.ToString())) {
                        BtnResources newItem = new BtnResources(Resource.Prev, Resource.PrevGray, Resource.uiButtonPrev);
                        resList.Add(TableCmd.Button.PREV.ToString(), newItem);
                    }
                    break;
                case TableCmd.Button.LAST:
                    if (!resList.ContainsKey(TableCmd.Button.LAST.ToString())) {
                        BtnResources newItem = new BtnResources(Resource.Last, Resource.LastGray, Resource.uiButtonLast);
                        resList.Add(TableCmd.Button.LAST.ToString(), newItem);
                    }
                    break;
                case TableCmd.Button.FIRST:
                    if (!resList.ContainsKey(TableCmd.Button.FIRST.ToString())) {
                        BtnResources newItem = new BtnResources(Resource.First, Resource.FirstGray, Resource.uiButtonFirst);
                        resList.Add(TableCmd.Button.FIRST.ToString(), newItem);
                    }
                    break;
                case TableCmd.Button.SEARCH:
                    if (!resList.ContainsKey(TableCmd.Button.SEARCH.ToString())) {
                        BtnResources newItem = new BtnResources(Resource.Search, Resource.SearchGray, Resource.uiButtonSearch);
                        resList.Add(TableCmd.Button.SEARCH.ToString(), newItem);
                    }
                    break;
                case TableCmd.Button.CLOSE:
                    if (!resList.ContainsKey(TableCmd.Button.CLOSE.ToString())) {
                        BtnResources newItem = new BtnResources(Resource.Close, Resource.CloseGray, Resource.uiButtonClose);
                        resList.Add(TableCmd.Button.CLOSE.ToString(), newItem);
                    }
                    break;
                // NEXT_CMD and PREV_CMD show arrow images with an empty caption, and reuse the
                // gray NEXT and PREV images for their disabled state.
                case TableCmd.Button.NEXT_CMD:
                    if (!resList.ContainsKey(TableCmd.Button.NEXT_CMD.ToString())) {
                        BtnResources newItem = new BtnResources(Resource.Arrow_Right, Resource.NextGray, string.Empty);
                        resList.Add(TableCmd.Button.NEXT_CMD.ToString(), newItem);
                    }
                    break;
                case TableCmd.Button.PREV_CMD:
                    if (!resList.ContainsKey(TableCmd.Button.PREV_CMD.ToString())) {
                        BtnResources newItem = new BtnResources(Resource.Arrow_Left, Resource.PrevGray, string.Empty);
                        resList.Add(TableCmd.Button.PREV_CMD.ToString(), newItem);
                    }
                    break;

                case TableCmd.Button.INSERT:
                    if (!resList.ContainsKey(TableCmd.Button.INSERT.ToString())) {
                        BtnResources newItem = new BtnResources(Resource.Add, Resource.AddGray, Resource.uiButtonAdd);
                        resList.Add(TableCmd.Button.INSERT.ToString(), newItem);
                    }
                    break;
                // UPDATE takes its caption from uiButtonModify, so the resource name differs from
                // the enum name.
                case TableCmd.Button.UPDATE:
                    if (!resList.ContainsKey(TableCmd.Button.UPDATE.ToString())) {
                        BtnResources newItem = new BtnResources(Resource.Edit, Resource.Edit_gray, Resource.uiButtonModify);
                        resList.Add(TableCmd.Button.UPDATE.ToString(), newItem);
                    }
                    break;
                case TableCmd.Button.DELETE:
                    if (!resList.ContainsKey(TableCmd.Button.DELETE.ToString())) {
                        BtnResources newItem = new BtnResources(Resource.Trash, Resource.TrashGray, Resource.uiButtonDelete);
                        resList.Add(TableCmd.Button.DELETE.ToString(), newItem);
                    }
                    break;
                case TableCmd.Button.PRINT:
                    if (!resList.ContainsKey(TableCmd.Button.PRINT.ToString())) {
                        BtnResources newItem = new BtnResources(Resource.Printer, Resource.PrinterGray, Resource.uiButtonPrint);
                        resList.Add(TableCmd.Button.PRINT.ToString(), newItem);
                    }
                    break;
                case TableCmd.Button.SORT:
                    if (!resList.ContainsKey(TableCmd.Button.SORT.ToString())) {
                        BtnResources newItem = new BtnResources(Resource.View_sort, Resource.ViewSortGray, Resource.uiButtonSort);
                        resList.Add(TableCmd.Button.SORT.ToString(), newItem);
                    }
                    break;
                // EXPORT is the last button handled here; adding a new button means adding a case
                // that follows the same check-then-add pattern.
                case TableCmd.Button.EXPORT:
                    if (!resList.ContainsKey(TableCmd.Button.EXPORT.ToString())) {
                        BtnResources newItem = new BtnResources(Resource.Export_CSV, Resource.Export_CSVGray, Resource.uiButtonExportCSV);
                        resList.Add(TableCmd.Button.EXPORT.ToString(), newItem);
                    }
                    break;
            }
            // The key is built the same way as in the cases above, so a button that has a case
            // always finds its entry. A button value without a case adds nothing, and the
            // dictionary indexer then throws KeyNotFoundException.
            return resList[item.ToString()];
        }
    }
}
