/*
 * UI tests that drive MainForm through Harness. Each builds a temporary snippet folder and starts
 * the form with fresh settings on its own STA thread. Private controls and handlers are reached by
 * reflection. A dialog is answered by an Answer call registered before the action that opens it,
 * because ShowDialog blocks until the timer-driven answer closes it. Tests that launch the editor
 * set PATH first so the stubs script records what was opened.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TextSnippetViewer.Properties;
using Xunit;
using static TextSnippetViewer.Tests.Harness;

namespace TextSnippetViewer.Tests
{
    public class MainFormTests
    {
        //--- 起動、表示、終了と設定、ステータスバー

        [Fact]
        public void Start_ListsFoldersFilesCountAndCategories()
        {
            string root = MakeFolder();
            Run(root, form =>
            {
                TreeView tree = Field<TreeView>(form, "folderTree");
                // Two folders and トップ sit at the top level. Sorting ordinally keeps the check
                // independent of the tree's own ordering.
                Assert.Equal(new[] { "Code", "Mail", "トップ" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t, StringComparer.Ordinal));
                Assert.Equal("Mail", Node(form, Path.Combine(root, "Mail")).Tag);
                Assert.NotNull(Node(form, Path.Combine(root, "Mail", "Deep", "定型.txt")));
                // All four .txt files are counted, including the one two levels down in Deep.
                Assert.Equal("スニペット： 4 件登録", Field<Label>(form, "lblSnippet").Text);
                // Only top-level folders become categories after "(すべて)"; Deep and トップ.txt do not.
                Assert.Equal(new[] { "(すべて)", "Code", "Mail" }, Field<ComboBox>(form, "cbxCategory").Items.Cast<string>().OrderBy(t => t, StringComparer.Ordinal));
            });
        }

        [Fact]
        public void Start_MissingFolderShowsError()
        {
            string message = null;
            OnUiThread(() =>
            {
                Settings.Default.Reset();
                Settings.Default.MyFolderPath = Path.Combine(Path.GetTempPath(), "tsv-missing-" + Guid.NewGuid().ToString("N"));
                // Armed before the form is built, because the error box is expected to appear
                // during construction, before any Show.
                Answer(box => { message = MessageText(box); box.DialogResult = DialogResult.OK; });
                using (new MainForm()) { }
            });
            // Only the start is compared, leaving room for whatever follows the fixed text.
            Assert.StartsWith("フォルダーが存在しません。", message);
        }

        [Fact]
        public void Exit_SavesSettingsAndNextStartRestoresThem()
        {
            string root = MakeFolder();
            Run(root, form =>
            {
                form.Bounds = new Rectangle(120, 130, 700, 500);
                Field<ToolStripMenuItem>(form, "ToolStripMenuItemWordWrap").PerformClick();
                Field<ToolStripMenuItem>(form, "ToolStripMenuItemOrientation").PerformClick();
                Field<ToolStripMenuItem>(form, "ToolStripMenuItemTopMost").PerformClick();
                // Exit is expected to save the window and view settings for the next start.
                Field<ToolStripMenuItem>(form, "ToolStripMenuItemExit").PerformClick();
            });
            OnUiThread(() =>
            {
                // Reload rather than Reset, so this second form sees what Exit saved.
                Settings.Default.Reload();
                using (MainForm form = new MainForm())
                {
                    Assert.Equal(new Rectangle(120, 130, 700, 500), form.Bounds);
                    Assert.True(Field<TextBox>(form, "tbxCode").WordWrap);
                    Assert.Equal(Orientation.Horizontal, Field<SplitContainer>(form, "splitContainer2").Orientation);
                    Assert.True(form.TopMost);
                    // The snippet folder must also survive the restart.
                    Assert.Equal(root, Field<string>(form, "m_folder"));
                }
            });
        }

        [Fact]
        public void View_TopMostOrientationWordWrapAndSplitterCollapse()
        {
            Run(MakeFolder(), form =>
            {
                ToolStripMenuItem topMost = Field<ToolStripMenuItem>(form, "ToolStripMenuItemTopMost");
                topMost.PerformClick();
                // Each click has to change the menu check and the form's TopMost together.
                Assert.True(topMost.Checked && form.TopMost);
                topMost.PerformClick();
                Assert.False(topMost.Checked || form.TopMost);

                SplitContainer split = Field<SplitContainer>(form, "splitContainer2");
                ToolStripMenuItem orientation = Field<ToolStripMenuItem>(form, "ToolStripMenuItemOrientation");
                orientation.PerformClick();
                Assert.Equal(Orientation.Horizontal, split.Orientation);
                // Switching orientation recentres the splitter: half the height when horizontal,
                // half the width when vertical.
                Assert.Equal(split.Height / 2, split.SplitterDistance);
                orientation.PerformClick();
                Assert.Equal(Orientation.Vertical, split.Orientation);
                Assert.Equal(split.Width / 2, split.SplitterDistance);

                Field<ToolStripMenuItem>(form, "ToolStripMenuItemWordWrap").PerformClick();
                Assert.True(Field<TextBox>(form, "tbxCode").WordWrap);
                // Reloading from storage shows that word wrap is saved at the moment it is
                // toggled, not only on exit.
                Settings.Default.Reload();
                Assert.True(Settings.Default.MyWordWrap);

                int width = split.SplitterDistance;
                Call(form, "splitContainer2_DoubleClick", split, EventArgs.Empty);
                // The first double-click collapses the splitter to 25 pixels. The second restores
                // the width saved before, so the form must remember it.
                Assert.Equal(25, split.SplitterDistance);
                Call(form, "splitContainer2_DoubleClick", split, EventArgs.Empty);
                Assert.Equal(width, split.SplitterDistance);
            });
        }

        [Fact]
        public void StatusBar_ShowsHintOnMouseEnterAndClearsOnLeave()
        {
            Run(MakeFolder(), form =>
            {
                TreeView tree = Field<TreeView>(form, "folderTree");
                ToolStripStatusLabel status = Field<ToolStripStatusLabel>(form, "tsslMessage");
                // OnMouseEnter is protected, so it is invoked through reflection to raise
                // MouseEnter as the mouse would.
                Call(tree, "OnMouseEnter", EventArgs.Empty);
                Assert.StartsWith("スニペットを選んで", status.Text);
                Call(tree, "OnMouseLeave", EventArgs.Empty);
                Assert.Equal("", status.Text);
            });
        }

        //--- プレビュー、コピー、カテゴリー、検索、更新、ショートカットメニュー

        [Fact]
        public void Preview_ShowsShiftJisTextAndClearsOnFolder()
        {
            string root = MakeFolder();
            Run(root, form =>
            {
                TreeView tree = Field<TreeView>(form, "folderTree");
                TextBox preview = Field<TextBox>(form, "tbxCode");
                // Harness writes files as Shift_JIS, so this passes only if the preview decodes
                // that encoding.
                tree.SelectedNode = Node(form, Path.Combine(root, "Mail", "署名.txt"));
                Assert.Equal("山田 太郎", preview.Text);
                tree.SelectedNode = Node(form, Path.Combine(root, "Mail"));
                Assert.Equal("", preview.Text);
            });
        }

        [Fact]
        public void Copy_PutsSnippetOnClipboardButNotFolderOrEmptySnippet()
        {
            string root = MakeFolder();
            // An empty snippet checks that a blank file does not overwrite the clipboard.
            Write(root, "空.txt", "");
            Run(root, form =>
            {
                TreeView tree = Field<TreeView>(form, "folderTree");
                tree.SelectedNode = Node(form, Path.Combine(root, "Mail", "署名.txt"));
                Call(form, "folderTree_KeyDown", tree, new KeyEventArgs(Keys.Enter));
                Assert.Equal("山田 太郎", Clipboard.GetText());

                foreach (string path in new[] { Path.Combine(root, "Code"), Path.Combine(root, "空.txt") })
                {
                    // A known clipboard value: if it survives, the double-click copied nothing.
                    Clipboard.SetText("前の内容");
                    TreeNode node = Node(form, path);
                    tree.SelectedNode = node;
                    Call(form, "folderTree_NodeMouseDoubleClick", tree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0));
                    Assert.Equal("前の内容", Clipboard.GetText());
                }
            });
        }

        [Fact]
        public void Category_ListsOnlyThatFolder()
        {
            string root = MakeFolder();
            Run(root, form =>
            {
                // Choosing a category is expected to rebuild the tree with only that folder at the
                // root, still keyed by its full path and keeping its subfolders.
                Field<ComboBox>(form, "cbxCategory").SelectedItem = "Mail";
                TreeNodeCollection nodes = Field<TreeView>(form, "folderTree").Nodes;
                Assert.Equal("Mail", Assert.Single(nodes.Cast<TreeNode>()).Text);
                Assert.Equal(Path.Combine(root, "Mail"), nodes[0].Name);
                Assert.NotNull(Node(form, Path.Combine(root, "Mail", "Deep", "定型.txt")));
            });
        }

        [Fact]
        public void Search_FiltersByCaseInsensitivePatternAndSurvivesInvalidOne()
        {
            string root = MakeFolder();
            Run(root, form =>
            {
                TextBox search = Field<TextBox>(form, "tbxSearch");
                // Upper-case input must still match, because matching is done on lowercased text.
                search.Text = "MAIL";
                Assert.NotNull(Node(form, Path.Combine(root, "Mail", "署名.txt")));
                Assert.NotNull(Node(form, Path.Combine(root, "Mail", "Deep", "定型.txt")));
                Assert.Null(Node(form, Path.Combine(root, "Code", "try.txt")));
                Assert.Null(Node(form, Path.Combine(root, "トップ.txt")));

                // An invalid pattern must not close the form. It is expected to be logged under
                // InitializeList's name in the same TraceLog.txt that Common writes.
                search.Text = "[";
                Assert.False(form.IsDisposed);
                Assert.Contains("InitializeListでエラーが発生しました。",
                    File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TraceLog.txt")));
                search.Text = "";
                // After clearing the search, every file is back and visible in the rebuilt tree.
                Assert.True(Node(form, Path.Combine(root, "Code", "try.txt")).IsVisible);
            });
        }

        [Fact]
        public void Refresh_WatcherAndF5ReloadTheList()
        {
            string root = MakeFolder();
            Run(root, form =>
            {
                string added = Write(root, "Code/新規.txt", "追加");
                // The file watcher reloads on its own, so Pump keeps pumping messages until the
                // node appears or 5 seconds pass.
                Assert.True(Pump(() => Node(form, added) != null));

                // With the watcher off, only F5 can make F5.txt show up.
                Field<FileSystemWatcher>(form, "watcher").EnableRaisingEvents = false;
                string other = Write(root, "Code/F5.txt", "F5");
                Call(form, "Main_KeyDown", form, new KeyEventArgs(Keys.F5));
                Assert.NotNull(Node(form, other));
                // Six files: the original four plus 新規.txt and F5.txt.
                Assert.Equal("スニペット： 6 件登録", Field<Label>(form, "lblSnippet").Text);
            });
        }

        [Fact]
        public void ContextMenu_OnFolderOnlyNewIsEnabled()
        {
            string root = MakeFolder();
            Run(root, form =>
            {
                ToolStripItemCollection items = Field<ContextMenuStrip>(form, "SnippetContextMenu").Items;
                TreeView tree = Field<TreeView>(form, "folderTree");
                Call(form, "folderTree_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(Node(form, Path.Combine(root, "Mail")), MouseButtons.Right, 1, 0, 0));
                // Index 3 is left out of both checks. On a folder only index 1 is enabled; on a
                // snippet all the checked items are.
                Assert.Equal(new[] { false, true, false, false, false }, new[] { 0, 1, 2, 4, 5 }.Select(i => items[i].Enabled));
                Call(form, "folderTree_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(Node(form, Path.Combine(root, "トップ.txt")), MouseButtons.Right, 1, 0, 0));
                Assert.True(new[] { 0, 1, 2, 4, 5 }.All(i => items[i].Enabled));
            });
        }

        [Fact]
        public void Edit_OpensSnippetInDefaultEditor()
        {
            string root = MakeFolder();
            // Called before the form starts, so any editor launch finds the stubs script on PATH
            // and writes "opened <path>" to this log.
            string log = EditorLog();
            string path = Path.Combine(root, "Code", "try.txt");
            Run(root, form => ContextMenu(form, Node(form, path), "tsmiModify"));
            // The editor is a separate process, so the log is polled instead of read at once.
            Assert.True(Pump(() => File.Exists(log) && File.ReadAllText(log).Contains("opened " + path)));
        }

        [Fact]
        public void Delete_RemovesSnippetAndDottedFolderOnly()
        {
            string root = MakeFolder();
            // A folder whose name contains a dot must still be deleted as a folder, without
            // touching the file beside it.
            string dotted = Path.GetDirectoryName(Write(root, "v1.2/a.txt", "a"));
            Run(root, form =>
            {
                string snippet = Path.Combine(root, "Code", "try.txt");
                // The confirmation box blocks, so its Yes answer must be queued first.
                Answer(box => box.DialogResult = DialogResult.Yes);
                ContextMenu(form, Node(form, snippet), "tsmiDelete");
                Assert.False(File.Exists(snippet));

                Answer(box => box.DialogResult = DialogResult.Yes);
                ContextMenu(form, Node(form, dotted), "tsmiDelete");
                Assert.False(Directory.Exists(dotted));
                Assert.True(File.Exists(Path.Combine(root, "トップ.txt")));
            });
        }

        //--- 新規作成、名前の変更、設定、常駐

        [Fact]
        public void New_CreatesEmptySnippetInFolderAndOpensEditor()
        {
            string root = MakeFolder();
            string log = EditorLog();
            string created = Path.Combine(root, "Mail", "[Mail] 挨拶.txt");
            Run(root, form =>
            {
                Answer(box =>
                {
                    TextBox value = Field<TextBox>(box, "tbxValue");
                    // The prompt starts with the folder name in brackets, and the typed text is
                    // added after it.
                    Assert.Equal("[Mail] ", value.Text);
                    value.Text += "挨拶";
                    Field<Button>(box, "btnOK").PerformClick();
                });
                ContextMenu(form, Node(form, Path.Combine(root, "Mail")), "tsmiNew");
            });
            // Checked after the form closes: the new snippet exists and is empty.
            Assert.Equal(0, new FileInfo(created).Length);
            Assert.True(Pump(() => File.Exists(log) && File.ReadAllText(log).Contains("opened " + created)));
        }

        [Fact]
        public void Rename_RenamesSnippetAndCategoryFolderInPlace()
        {
            string root = MakeFolder();
            Run(root, form =>
            {
                Answer(box => { Field<TextBox>(box, "tbxValue").Text = "改名"; Field<Button>(box, "btnOK").PerformClick(); });
                ContextMenu(form, Node(form, Path.Combine(root, "Code", "try.txt")), "tsmiRename");
                Assert.True(File.Exists(Path.Combine(root, "Code", "改名.txt")));

                // With the Mail category chosen, its folder node is the only root. Renaming it
                // must move the folder's contents along with it.
                Field<ComboBox>(form, "cbxCategory").SelectedItem = "Mail";
                Answer(box => { Field<TextBox>(box, "tbxValue").Text = "Mail2"; Field<Button>(box, "btnOK").PerformClick(); });
                ContextMenu(form, Node(form, Path.Combine(root, "Mail")), "tsmiRename");
                Assert.True(File.Exists(Path.Combine(root, "Mail2", "署名.txt")));
            });
        }

        [Fact]
        public void Options_OkMovesListWatcherAndSettingsCancelKeepsThem()
        {
            string other = MakeFolder();
            string otherSnippet = Write(other, "別.txt", "別");
            Run(MakeFolder(), form =>
            {
                ToolStripMenuItem config = Field<ToolStripMenuItem>(form, "ToolStripMenuItemConfig");
                // OK is expected to switch the tree, the watcher path and the saved setting to the
                // new folder.
                Answer(box => { ((OptionDialog)box).FolderPath = other; Field<Button>(box, "btnOK").PerformClick(); });
                config.PerformClick();
                Assert.NotNull(Node(form, otherSnippet));
                Assert.Equal(other, Field<FileSystemWatcher>(form, "watcher").Path);
                Settings.Default.Reload();
                Assert.Equal(other, Settings.Default.MyFolderPath);

                // Cancel must keep the current folder even though the dialog was given another
                // path.
                Answer(box => { ((OptionDialog)box).FolderPath = "/"; Field<Button>(box, "btnCancel").PerformClick(); });
                config.PerformClick();
                Assert.Equal(other, Field<string>(form, "m_folder"));
            });
        }

        [Fact]
        public void Resident_TrayIconHidesOnCloseAndTrayMenuWorks()
        {
            Run(MakeFolder(), form =>
            {
                // Turning on residency is expected to show the tray icon and hide the taskbar
                // button.
                Answer(box => { ((OptionDialog)box).IsStationed = true; Field<Button>(box, "btnOK").PerformClick(); });
                Field<ToolStripMenuItem>(form, "ToolStripMenuItemConfig").PerformClick();
                Assert.True(Field<NotifyIcon>(form, "TaskIcon").Visible);
                Assert.False(form.ShowInTaskbar);

                form.Close();
                // While resident, closing only hides the form and does not dispose it.
                Assert.False(form.Visible || form.IsDisposed);

                ContextMenuStrip tray = Field<ContextMenuStrip>(form, "TaskIconMenu");
                // The tray menu handler is called directly with the item looked up by name.
                Action<string> pick = item => Call(form, "TaskIconMenu_ItemClicked", tray, new ToolStripItemClickedEventArgs(tray.Items[item]));
                pick("tmsiOpenClose");
                Assert.True(form.Visible);
                form.Bounds = new Rectangle(300, 200, 300, 200);
                pick("tmsiResetWindow");
                // Resetting the window puts it back at 100,100 with a size of 640 by 480.
                Assert.Equal(new Rectangle(100, 100, 640, 480), form.Bounds);
                pick("tmsiOpenClose");
                Assert.False(form.Visible);
            });
        }

        //--- ヘルプ、バージョン情報

        [Fact]
        public void About_ShowsAssemblyVersion()
        {
            string version = null;
            Run(MakeFolder(), form =>
            {
                // The label is read before OK is clicked, because the dialog is gone afterwards.
                Answer(box => { version = Field<Label>(box, "lblVersion").Text; Field<Button>(box, "btnOK").PerformClick(); });
                Field<ToolStripMenuItem>(form, "ToolStripMenuItemVersion").PerformClick();
            });
            // Contains is used because the label puts "バージョン " before the number.
            Assert.Contains(typeof(MainForm).Assembly.GetName().Version.ToString(), version);
        }

        [Fact]
        public void Help_WithoutReadmeShowsError()
        {
            string message = null;
            string current = Directory.GetCurrentDirectory();
            // The working directory is process-wide, so it is switched to a folder with no
            // Readme.txt and restored in finally.
            Directory.SetCurrentDirectory(MakeFolder());
            try
            {
                Run(MakeFolder(), form =>
                {
                    Answer(box => { message = MessageText(box); box.DialogResult = DialogResult.OK; });
                    Field<ToolStripMenuItem>(form, "ToolStripMenuItemHelpHelp").PerformClick();
                });
            }
            finally { Directory.SetCurrentDirectory(current); }
            Assert.Equal("実行ファイルと同一フォルダーに Readme.txt がありません。", message);
        }
    }
}
