/*
 * Tests drive the AdvUIDataManager list and editor forms against a local Article table that starts
 * with the seven records A1 to A7. Each test queues handlers on a UiDriver for forms named by
 * their type name, plus answers for message boxes, in the order those forms are expected to
 * appear. It then shows the dialog, which runs until closed, and checks the pages, messages and
 * table rows afterwards. A page is read from the list form's wrapDataView data source, and toolbar
 * buttons are pressed by calling the form's private tableCmd_Click.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AccessLvl;
using AdvUIControls;
using AdvUIDataManager;
using AdvUIDataManager.List;
using Form = System.Windows.Forms.Form;
using DBLib;
using DBLib.DataManager;
using Resco.UIElements;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The data manager of the Article table, as the product's plugins write theirs.
    /// </summary>
    public class ArticleDbManager : ADataManager<Article>
    {
        /// <summary>
        /// Created in Init, so IRepository returns null until Init has run.
        /// </summary>
        private ArticleRepository pRepository;

        public ArticleDbManager()
        {
            // Captions are keyed by property name; writeCSVHeader reads them back with GetCaption,
            // giving the header "Code;Description" that the export test expects.
            AddCaption("Code", "Code");
            AddCaption("Description", "Description");
        }

        public override string TableName { get { return "Article"; } }
        /// <summary>
        /// Code is the column this manager names as the table key.
        /// </summary>
        public override string TableKey { get { return "Code"; } }
        public override IRepository<Article> IRepository { get { return pRepository; } }

        public override Article Create()
        {
            return new Article();
        }

        /// <summary>
        /// Keeps the connection in the base class field, then builds the repository on it and lets
        /// it create the table with the given command; the repository must exist before InitTable.
        /// </summary>
        public override void Init(ConnectionManger connectionManager, IDbCommand command)
        {
            pConnectionManager = connectionManager;
            pRepository = new ArticleRepository(connectionManager);
            pRepository.InitTable(command);
        }

        /// <summary>
        /// Printing is not used by these tests, so both overloads print nothing and return 0.
        /// </summary>
        public override int Print(Article item, IDbCommand command) { return 0; }
        public override int Print(string sortBy, bool ascending, string where, IDbCommand command) { return 0; }

        protected override void writeCSVHeader(StreamWriter file)
        {
            file.WriteLine(GetCaption("Code") + ";" + GetCaption("Description"));
        }

        protected override void writeCSVItem(StreamWriter file, Article item)
        {
            // One line per record, with the fields joined by ';' in the same order as the header.
            file.WriteLine(item.Code + ";" + item.Description);
        }
    }

    /// <summary>
    /// Shows an article's code and description.
    /// </summary>
    public class ArticleTemplate : UIPanel
    {
        public ArticleTemplate()
        {
            Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Top, 0, 0, 0, 0, 500, 40);
            var code = new AdvUILabel { Layout = new ElementLayout(HAlignment.Left, VAlignment.Stretch, 0, 0, 0, 0, 120, 40) };
            // Binds the label's Text to the Code property of the item the template shows; the next
            // label does the same for Description.
            code.DataBindings.Add(new ElementBinding("Text", "Code"));
            var description = new AdvUILabel { Layout = new ElementLayout(HAlignment.Left, VAlignment.Stretch, 130, 0, 0, 0, 360, 40) };
            description.DataBindings.Add(new ElementBinding("Text", "Description"));
            Children.Add(code);
            Children.Add(description);
        }
    }

    public class AdvUIDataManagerTests
    {
        /// <summary>
        /// Type.Name of the generic list form, with the backtick and type argument count, used to
        /// match the driver's handlers.
        /// </summary>
        private const string LIST = "EditableObjectForm`1";

        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own manager and
        /// freshly filled table.
        /// </summary>
        private readonly ArticleDbManager pManager = new ArticleDbManager();
        /// <summary>
        /// The same items serve the list's editor, search form and standalone editors, so tests can
        /// set their UIControl text directly; Code is marked as the key.
        /// </summary>
        private readonly TextBoxItem pCode = new TextBoxItem { HeaderText = "Code", BindingDataMember = "Code", Key = true };
        private readonly TextBoxItem pDescription = new TextBoxItem { HeaderText = "Description", BindingDataMember = "Description" };

        public AdvUIDataManagerTests()
        {
            // Fills the table with A1..A7, described "article 1".."article 7".
            pManager.Init(new ConnectionManger(ConnectionManger.ConnectionTypeEnum.LOCAL, DBLibTests.NewFile("articles"), false));
            for (int i = 1; i <= 7; i++)
                pManager.Insert(new Article { Code = "A" + i, Description = "article " + i });
        }

        private EditableObjectListManager<Article> NewList()
        {
            var list = new EditableObjectListManager<Article>();
            list.Caption = "Articles";
            // Three records per page: the seven records make the pages A1-A3, A4-A6 and A7.
            list.PageItemsNumber = 3;
            list.DataManager = pManager;
            list.DataTemplate = new ArticleTemplate();
            list.DetailsDataTemplate = new ArticleTemplate();
            list.AddItem(pCode);
            list.AddItem(pDescription);
            return list;
        }

        /// <summary>
        /// Returns the codes the view currently holds, or an empty array when it has no data
        /// source.
        /// </summary>
        private static string[] Shown(Form list)
        {
            var view = UiDriver.Field<WrapDataView>(list, "wrapDataView");
            return view.DataSource == null ? new string[0] : ((IEnumerable)view.DataSource).Cast<Article>().Select(a => a.Code).ToArray();
        }

        /// <summary>
        /// Invokes the private click handler with the button, as a tap on the list's toolbar would.
        /// </summary>
        private static void Press(Form list, TableCmd.Button button)
        {
            UiDriver.Call(list, "tableCmd_Click", button);
        }

        /// <summary>
        /// Types the code A8 and the description "article 8" on the editor's keyboard and taps
        /// Save and close.
        /// </summary>
        private void TypeA8AndSave(Form editor)
        {
            // Each field is focused by a tap before typing; Shift then "a" then "8" types the code
            // A8 that later asserts look for.
            Touch.Tap(pCode.UIControl);
            foreach (string key in new[] { "Shift", "a", "8" })
                Touch.Key(editor, key);
            Touch.Tap(pDescription.UIControl);
            foreach (char key in "article 8")
                Touch.Key(editor, key.ToString());
            Touch.Tap(UiDriver.Field<UIElement>(editor, "uiButtonSaveClose"));
        }

        private List<string> Codes()
        {
            // Reads every row sorted by Code ascending; a null result counts as an empty table.
            return (pManager.IRepository.ToList(0, 0, "Code", true, string.Empty) ?? new List<Article>()).Select(a => a.Code).ToList();
        }

        [Fact]
        public void ListPagesSortsSearchesAndExports()
        {
            // Deleted first so the read at the end sees only this test's export.
            string csv = "/NAND_Flash/Extern/Articles.csv";
            File.Delete(csv);
            pManager.TextHeader = "Articles";
            var pages = new List<string[]>();
            using (var driver = new UiDriver())
            {
                // Walks the pages: first page A1-A3, NEXT A4-A6, LAST A7, PREV A4-A6, FIRST A1-A3,
                // then SORT opens the sort form.
                driver.On(LIST, f =>
                {
                    pages.Add(Shown(f));
                    Press(f, TableCmd.Button.NEXT);
                    pages.Add(Shown(f));
                    Press(f, TableCmd.Button.LAST);
                    pages.Add(Shown(f));
                    Press(f, TableCmd.Button.PREV);
                    pages.Add(Shown(f));
                    Press(f, TableCmd.Button.FIRST);
                    pages.Add(Shown(f));
                    Press(f, TableCmd.Button.SORT);
                }).On("SortForm`1", f =>
                {
                    // The operator picks the descending order.
                    var sortManager = UiDriver.Field<object>(Application.OpenForms.Cast<Form>().First(x => x.GetType().Name == LIST), "pSortManager");
                    ((RadioButtonBoxItem)sortManager.GetType().GetProperty("pSortTypeItem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(sortManager)).SelectedText = "Descending";
                    // Saving the descending order returns to the list, whose first page becomes
                    // A7,A6,A5.
                    UiDriver.Call(f, "uiButtonSaveClose_Click", null, null);
                }).On(LIST, f =>
                {
                    pages.Add(Shown(f));
                    Press(f, TableCmd.Button.SEARCH);
                }).On("SearchForm`1", f =>
                {
                    // The search form uses the same items; only A2 has the text "article 2".
                    pDescription.UIControl.Text = "article 2";
                    UiDriver.Call(f, "uiButtonSaveClose_Click", null, null);
                }).On(LIST, f =>
                {
                    // The view now holds only A2, and EXPORT writes just that record.
                    pages.Add(Shown(f));
                    Press(f, TableCmd.Button.EXPORT);
                })
                .Answer(Path.EnvironmentInfo.Instance.ExternFolder)
                .Answer("OK")
                .On(LIST, f => Press(f, TableCmd.Button.CLOSE));
                // Blocks until the list is closed; the queued handlers run while it is open.
                NewList().ShowListDialog();
                driver.Finish();
                Assert.Equal("Export complete.", driver.Messages.Last());
            }
            // Seven pages in order: the five page moves, the descending first page, and the search
            // result.
            Assert.Equal(new[] { "A1,A2,A3", "A4,A5,A6", "A7", "A4,A5,A6", "A1,A2,A3", "A7,A6,A5", "A2" },
                pages.Select(p => string.Join(",", p)).ToArray());
            // Header from the captions, then the one filtered record.
            Assert.Equal(new[] { "Code;Description", "A2;article 2" }, File.ReadAllLines(csv));
        }

        [Fact]
        public void ListAddsModifiesAndDeletesThroughTheEditor()
        {
            var pages = new List<string[]>();
            using (var driver = new UiDriver())
            {
                driver.On(LIST, f => Press(f, TableCmd.Button.INSERT))
                .On("EditorForm`1", f =>
                {
                    // A0 sorts before A1, so the list comes back with A0,A1,A2 on its first page.
                    pCode.UIControl.Text = "A0";
                    pDescription.UIControl.Text = "new one";
                    UiDriver.Call(f, "uiButtonSaveClose_Click", null, null);
                }).On(LIST, f =>
                {
                    pages.Add(Shown(f));
                    // The operator picks A2 and edits it.
                    var view = UiDriver.Field<WrapDataView>(f, "wrapDataView");
                    // Index 2 on the page A0,A1,A2 is A2; the item click leaves only A2 in the
                    // view.
                    view.SelectedIndex = 2;
                    UiDriver.Call(f, "wrapDataView_ItemClicked", view, EventArgs.Empty);
                    pages.Add(Shown(f));
                    // UPDATE edits the selected A2; after saving, DELETE removes it once the
                    // prompt is answered Yes, leaving the page A0,A1,A3.
                    Press(f, TableCmd.Button.UPDATE);
                }).On("EditorForm`1", f =>
                {
                    pDescription.UIControl.Text = "changed";
                    UiDriver.Call(f, "uiButtonSaveClose_Click", null, null);
                }).On(LIST, f => Press(f, TableCmd.Button.DELETE))
                .Answer("Yes")
                .On(LIST, f =>
                {
                    pages.Add(Shown(f));
                    Press(f, TableCmd.Button.SEARCH);
                }).On("SearchForm`1", f =>
                {
                    // Matches the six records still described "article": A1 and A3 to A7. A0 reads
                    // "new one" and A2 is gone, so the next DELETE reports 6 records.
                    pDescription.UIControl.Text = "article";
                    UiDriver.Call(f, "uiButtonSaveClose_Click", null, null);
                }).On(LIST, f => Press(f, TableCmd.Button.DELETE))
                .Answer("Yes")
                .Answer("OK")
                .On(LIST, f => Press(f, TableCmd.Button.CLOSE));
                NewList().ShowListDialog();
                driver.Finish();
                Assert.Equal("Deleted records: 6", driver.Messages.Last());
            }
            // Only A0 survives, because its description never contained "article".
            Assert.Equal(new[] { "A0,A1,A2", "A2", "A0,A1,A3" }, pages.Select(p => string.Join(",", p)).ToArray());
            // A2, changed and then deleted, is gone; so is every other "article".
            Assert.Equal(new[] { "A0" }, Codes());
        }

        [Fact]
        public void ListShowsThePageOfTheAddedRecordAndReturnsToItFromDetails()
        {
            var pages = new List<string[]>();
            using (var driver = new UiDriver())
            {
                // Eight records after the insert, so A8 falls on the third page with A7, and the
                // list shows that page.
                driver.On(LIST, f => Press(f, TableCmd.Button.INSERT))
                .On("EditorForm`1", TypeA8AndSave)
                .On(LIST, f =>
                {
                    pages.Add(Shown(f));
                    // The operator opens A8, the second record shown, in details and goes back to the list.
                    Touch.Tap(UiDriver.Field<WrapDataView>(f, "wrapDataView").Children[1]);
                    pages.Add(Shown(f));
                    Press(f, TableCmd.Button.CLOSE);
                    pages.Add(Shown(f));
                    Press(f, TableCmd.Button.CLOSE);
                });
                NewList().ShowListDialog();
                driver.Finish();
            }
            Assert.Equal(new[] { "A7,A8", "A8", "A7,A8" }, pages.Select(p => string.Join(",", p)).ToArray());
        }

        [Fact]
        public void EditorShownAgainAfterACancelInsertsTheNewRecord()
        {
            // No DataSource is set, so the editor starts on a new record.
            var editor = new AdvUIDataManager.Editor.EditorManager<Article> { DataManager = pManager };
            editor.AddItem(pCode);
            editor.AddItem(pDescription);
            using (var driver = new UiDriver())
            {
                // The first showing is closed without saving; the second must still insert A8 and
                // return OK.
                driver.On("EditorForm`1", f => Touch.Tap(UiDriver.Field<UIElement>(f, "uiButtonClose")));
                editor.ShowDialogWindow();
                driver.On("EditorForm`1", TypeA8AndSave);
                Assert.Equal(DialogResult.OK, editor.ShowDialogWindow());
                driver.Finish();
            }
            Assert.Contains("A8", Codes());
        }

        [Fact]
        public void EditorSaveAndNewOnARecordUpdatesIt()
        {
            // SaveNewItemVisible makes the uiButtonSaveNewItem button available on the form.
            var editor = new AdvUIDataManager.Editor.EditorManager<Article> { DataManager = pManager, SaveNewItemVisible = true };
            editor.AddItem(pCode);
            editor.AddItem(pDescription);
            // The editor starts on A5, so typing " new" after "article 5" gives "article 5 new".
            editor.DataSource = pManager.IRepository.Select("WHERE Code = 'A5'");
            using (var driver = new UiDriver())
            {
                driver.On("EditorForm`1", f =>
                {
                    Touch.Tap(pDescription.UIControl);
                    foreach (char key in " new")
                        Touch.Key(f, key.ToString());
                    // Save and new on an existing record updates it, and the form opens again
                    // empty; the next handler just closes it.
                    Touch.Tap(UiDriver.Field<UIElement>(f, "uiButtonSaveNewItem"));
                }).On("EditorForm`1", f => Touch.Tap(UiDriver.Field<UIElement>(f, "uiButtonClose")));
                Assert.Equal(DialogResult.OK, editor.ShowDialogWindow());
                driver.Finish();
                Assert.Empty(driver.Messages);
            }
            Assert.Equal("article 5 new", pManager.IRepository.Select("WHERE Code = 'A5'").Description);
            // Still seven rows, so nothing was inserted by Save and new.
            Assert.Equal(7, Codes().Count);
        }

        [Fact]
        public void ImageFieldReleasesTheImageItShowedBefore()
        {
            // Two 8x8 PNG files give the image list something to pick from.
            string folder = Path.EnvironmentInfo.Instance.CustomImageFolder;
            Directory.CreateDirectory(folder);
            foreach (string name in new[] { "one.png", "two.png" })
                using (var bitmap = new System.Drawing.Bitmap(8, 8))
                using (var file = File.Create(folder + "\\" + name))
                    bitmap.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            // Bound to Description, so a picked image's file name ends up in the article's
            // Description.
            var picture = new ImageItem { HeaderText = "Picture", BindingDataMember = "Description" };
            var editor = new AdvUIDataManager.Editor.EditorManager<Article> { DataSource = new Article() };
            editor.AddItem(picture);
            System.Drawing.Image first = null;
            // Tapping the image field opens the image list, handled as LIST; tapImage(i) taps the
            // i-th image shown there.
            Action<Form> pick = f => Touch.Tap(picture.UIControl);
            Func<int, Action<Form>> tapImage = i => f => Touch.Tap(UiDriver.Field<WrapDataView>(f, "wrapDataView").Children[i]);
            string shown = null;
            using (var driver = new UiDriver())
            {
                driver.On("EditorForm`1", pick).On(LIST, tapImage(0))
                .On("EditorForm`1", f =>
                {
                    // Keeps the image shown after the first pick, and the name it stored, before a
                    // second image is picked.
                    first = UiDriver.Field<UIImage>(picture.UIControl, "uiImage").Image;
                    shown = editor.DataSource.Description;
                    pick(f);
                }).On(LIST, tapImage(1))
                .On("EditorForm`1", f => Touch.Tap(UiDriver.Field<UIElement>(f, "uiButtonSaveClose")));
                editor.ShowDialogWindow();
                driver.Finish();
            }
            // Both images were shown in turn.
            Assert.Equal(new[] { "one.png", "two.png" }, new[] { shown, editor.DataSource.Description }.OrderBy(n => n));
            Assert.NotNull(first);
            // A System.Drawing Image throws ArgumentException on Width once disposed, which shows
            // the first image was released after the second was chosen.
            Assert.Throws<ArgumentException>(() => first.Width);
        }

        [Fact]
        public void EditorReportsADuplicateKeyAndKeepsTheForm()
        {
            // Errors are shown to the operator.
            LogSettings.Write("ERROR", "ERROR", "ERROR", false, Path.EnvironmentInfo.Instance.ExternFolder);
            // Loads the configuration just written into the log manager's private CurrentCfg, so
            // error messages are shown to the operator in this run.
            typeof(Log.LogCfgManager).GetProperty("CurrentCfg", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(Log.LogCfgManager.Instance, UiDriver.Call(Log.LogCfgManager.Instance, "Load"));
            var editor = new AdvUIDataManager.Editor.EditorManager<Article> { DataManager = pManager };
            editor.AddItem(pCode);
            editor.AddItem(pDescription);
            using (var driver = new UiDriver())
            {
                driver.On("EditorForm`1", f =>
                {
                    // A5 already exists, so saving shows the duplicate key message, answered OK,
                    // and the form stays open with its values.
                    pCode.UIControl.Text = "A5";
                    pDescription.UIControl.Text = "again";
                    UiDriver.Call(f, "uiButtonSaveClose_Click", null, null);
                })
                .Answer("OK")
                .On("EditorForm`1", f =>
                {
                    // Only the code changes; the description "again" kept from the failed save is
                    // stored under A8.
                    pCode.UIControl.Text = "A8";
                    UiDriver.Call(f, "uiButtonSaveClose_Click", null, null);
                });
                Assert.Equal(DialogResult.OK, editor.ShowDialogWindow());
                driver.Finish();
                Assert.Equal(new[] { "A record with this key already exists." }, driver.Messages);
            }
            // The failed save left the existing A5 untouched.
            Assert.Equal("article 5", pManager.IRepository.Select("WHERE Code = 'A5'").Description);
            Assert.Equal("again", pManager.IRepository.Select("WHERE Code = 'A8'").Description);
        }
    }
}
