/*
 * Shows a tree of Shift_JIS text snippets stored under a root folder, previews the selected
 * snippet, copies it to the clipboard, and creates, edits, deletes and renames snippets and
 * folders from a context menu. At startup InitializeApplication loads the saved settings into the
 * fields and controls. InitializeList then rebuilds the tree from disk, and InitilaizeCategory
 * fills the category combo box. The tree is rebuilt through InitializeList on every category
 * change, search text change, F5 press, options change and FileSystemWatcher event, reading
 * m_folder, cbxCategory and tbxSearch each time. In resident mode, minimizing or closing hides the
 * window behind the tray icon, and SaveConfig writes window, splitter and option state back to the
 * application settings.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Diagnostics;
using System.Reflection;
using System.Text.RegularExpressions;

namespace TextSnippetViewer
{
    public partial class MainForm : Form
    {
        #region "フィールド"

        /// <summary>
        /// Folder name joined to the executable's directory when no folder path is saved; see
        /// InitializeApplication.
        /// </summary>
        private const string FOLDER = "SampleSnippets";
        private const string HELPFILE = "Readme.txt";    //ヘルプファイル名
        /// <summary>
        /// Used both for reading snippets (preview and copy) and for the writer that creates new
        /// files, so every snippet is read and written in this encoding.
        /// </summary>
        private const string CHRCODE = "Shift_JIS";  //文字コード
        /// <summary>
        /// First combo box item; InitializeList compares cbxCategory.Text with it to choose between
        /// listing the whole root and listing one subfolder.
        /// </summary>
        private const string ALLCATEGORY = "(すべて)";  //すべてカテゴリ
        /// <summary>
        /// Passed to Common.AddNode; the top-level file scan and the snippet count use the literal
        /// "*.txt" pattern instead.
        /// </summary>
        private const string EXTENSION = "txt";     //テキストファイルの拡張子

        /// <summary>
        /// Root snippet folder, read by InitializeList, InitilaizeCategory and the watcher setup,
        /// and replaced from the options dialog.
        /// </summary>
        private string m_folder;         // フォルダー
        /// <summary>
        /// When true, minimizing or a user close hides the window instead, and the tray icon is
        /// shown in place of the taskbar button.
        /// </summary>
        private bool m_IsStationed;　// 常駐するか
        /// <summary>
        /// Read from settings at startup to decide whether to start minimized; otherwise only
        /// passed to and from the options dialog and saved.
        /// </summary>
        private bool m_IsMinimize;　　　// 起動時に最小化にするか
        /// <summary>
        /// Last preview splitter distance above 25 pixels, restored when a collapsed splitter is
        /// double-clicked.
        /// </summary>
        private int m_SplitterDistance;  // ツリービューの幅

        #endregion

        #region "プロパティ"

        public string strFullName{ get; set; }
        public string strFolderName{ get; set; }
        public string strFileName{ get; set; }

        #endregion

        #region 「コンストラクタ」

        public MainForm()
        {
            InitializeComponent();
            // InitializeApplication must run first because it sets m_folder, which InitializeList
            // and InitilaizeCategory read.
            InitializeApplication();

            // On this first pass the combo box is still empty, so its Text is not (すべて) and
            // InitializeList takes the category branch with the root path plus a separator.
            // InitilaizeCategory then selects (すべて), which raises SelectedIndexChanged and
            // rebuilds the tree from the whole root. Categories are only filled when the folder
            // exists, because InitilaizeCategory lists its subdirectories without error handling.
            if (InitializeList())
            { InitilaizeCategory(); }

            //プレビューのマウスホイールで文字サイズを変更
            tbxCode.MouseWheel += new MouseEventHandler(tbxCode_MouseWheel);
        }
        #endregion

        #region "終了"
        //************************************
        //      終了
        //************************************
        private void ToolStripMenuItemExit_Click(object sender, EventArgs e)
        {
            // Saved before exiting because in resident mode MainForm_FormClosing does not call
            // SaveConfig.
            SaveConfig();
            Application.Exit();
        }
        #endregion

        #region "ツリービュー"
        //************************************
        //      フォルダツリー
        //************************************
        #region "フォルダーツリー"
        private void folderTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A right click does not change a TreeView's selection by itself, so the clicked node
            // is selected first; the context menu handler and CopySnippet both act on
            // SelectedNode.
            folderTree.SelectedNode = e.Node;

            if (e.Button == MouseButtons.Right)
            {
                // ImageIndex 1 is the Text.png image used for snippet files and 0 the folder
                // image. The item indexes follow SnippetContextMenu's order: 0 copy, 1 new, 2
                // edit, 3 separator, 4 delete, 5 rename.
                if (e.Node.ImageIndex == 1)
                {
                    SnippetContextMenu.Items[0].Enabled = true;
                    SnippetContextMenu.Items[1].Enabled = true;
                    SnippetContextMenu.Items[2].Enabled = true;
                    SnippetContextMenu.Items[4].Enabled = true;
                    SnippetContextMenu.Items[5].Enabled = true;
                }
                else
                {
                    // On a folder node only "new" stays enabled, so a snippet can be created
                    // inside that folder; copy, edit, delete and rename are disabled.
                    SnippetContextMenu.Items[0].Enabled = false;
                    SnippetContextMenu.Items[1].Enabled = true;
                    SnippetContextMenu.Items[2].Enabled = false;
                    SnippetContextMenu.Items[4].Enabled = false;
                    SnippetContextMenu.Items[5].Enabled = false;
                }
            }
            else
            {
                // Ctrl+click copies the clicked node's expanded or collapsed state to every
                // sibling. The first loop walks backward with PrevNode and the second walks
                // forward with NextNode, and the clicked node is visited by both. BeginUpdate and
                // EndUpdate stop the tree from redrawing once per node.
                if ((Control.ModifierKeys & Keys.Control) == Keys.Control) //同じ深さのノードを展開する
                {
                    Cursor = Cursors.WaitCursor;
                    folderTree.BeginUpdate();

                    TreeNode sourceNode = e.Node;
                    TreeNode dNode = sourceNode;
                    while (dNode != null)
                    {
                        if (sourceNode.IsExpanded)
                        { dNode.Expand(); }
                        else
                        { dNode.Collapse(); }
                        dNode = dNode.PrevNode;
                    }
                    dNode = e.Node;
                    while (dNode != null)
                    {
                        if (sourceNode.IsExpanded)
                        { dNode.Expand(); }
                        else
                        { dNode.Collapse(); }
                        dNode = dNode.NextNode;
                    }

                    folderTree.EndUpdate();
                    Cursor = Cursors.Arrow;
                }
            }
        }
        //DoubleClickでコピー
        private void folderTree_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // On a folder node, CopySnippet returns without doing anything, so the double-click
            // only toggles the folder's expansion.
            CopySnippet();
        }
        //ツリーのノードが選択されたらプレビュー表示
        private void folderTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Frame 0 is this method, so fullName and methodName form
            // "Namespace.MainForm.folderTree_AfterSelect" for the trace log message; the other
            // error-handled methods open with the same pattern.
            StackTrace st = new StackTrace(false);
            string fullName = st.GetFrame(0).GetMethod().ReflectedType.FullName;
            string methodName = st.GetFrame(0).GetMethod().Name;

            // Reads SelectedNode rather than e.Node; both refer to the newly selected node here.
            TreeNode node = folderTree.SelectedNode;

            if (node == null)
            {
                tbxCode.Text = "";
                return;
            }

            //テキストファイルのみ
            if (node.ImageIndex != 1)
            {
                tbxCode.Text = "";
                return;
            }

            //--- スニペットの表示
            try
            {
                string strSnippet;
                // node.Name holds the full file path because InitializeList uses the path as each
                // file node's key; the whole file is read as Shift_JIS and shown in the read-only
                // preview.
                using (StreamReader sr = new StreamReader(node.Name, Encoding.GetEncoding(CHRCODE)))
                { strSnippet = sr.ReadToEnd(); }

                tbxCode.Text = strSnippet;
            }
            catch (Exception EX)
            {
                //--- 読めないファイル（一覧の作成後に削除・移動された等）はプレビューを空にして記録
                tbxCode.Text = "";
                Common.WriteTraceLog(fullName + "." + methodName + "でエラーが発生しました。", EX);
            }
        }
        #endregion
        #endregion

        //************************************
        //      ショートカットメニュー
        //************************************
        #region "ショートカットメニュー"
        //--- F5が押されたら表示を更新する
        private void ToolStripMenuItemRefresh_Click(object sender, EventArgs e)
        {
            // After the tree and categories are rebuilt, clearing the search box raises
            // TextChanged, which rebuilds the tree once more whenever the box was not already
            // empty.
            if (InitializeList())
            { InitilaizeCategory(); tbxSearch.Text = "";}
        }

        private void Main_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so F5 reaches this handler even when the tree or a
            // text box has focus. KeyData must equal F5 exactly, so Ctrl+F5 or Shift+F5 are
            // ignored. Passing nulls works because the click handler reads neither sender nor e.
            if (e.KeyData == Keys.F5)
            {
                ToolStripMenuItemRefresh_Click(null, null);
            }
        }
        #endregion

        #region "メイン フォーム最小化"
        //************************************
        //      メイン フォーム最小化
        //************************************
        //--- 常駐時に最小化でタスクバーに隠れないように
        private void MainForm_Resize(object sender, EventArgs e)
        {
            // The state is set back to Normal before hiding, so the window reappears at its normal
            // size when it is shown again from the tray.
            if (m_IsStationed && this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
                this.Visible = false;
            }
        }
        #endregion

        #region "メイン フォーム終了"
        //************************************
        //      メイン フォーム終了
        //************************************
        // 常駐時にユーザーが閉じたら非表示にして、終了をキャンセルする
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close, such as the title bar button or Alt+F4, is turned into hiding;
            // closes started by Application.Exit or Windows shutdown carry other reasons and go
            // through. Outside resident mode the settings are saved on every close.
            if (m_IsStationed)
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    this.Visible = false;
                    e.Cancel = true;
                }
            }
            else
            { SaveConfig(); }
        }
        #endregion

        #region "コンボボックスインデックス変更時"
        //************************************
        //      コンボボックスインデックス変更時
        //************************************
        //--- カテゴリーでリスト更新
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the category rebuilds the tree; the SelectedIndex assignment in
            // InitilaizeCategory also lands here.
            InitializeList();
        }
        #endregion

        #region "タスクトレイアイコン"
        //************************************
        //      タスクトレイアイコン
        //************************************
        #region "タスクトレイアイコンダブルクリック"
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ChangeVisible();
        }
        #endregion

        #region "表示／非表示切り替え"
        private void ChangeVisible()
        {
            // A minimized window is returned to the last saved Normal or Maximized state and
            // marked hidden, so the next block shows it instead of hiding it.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = Properties.Settings.Default.MyWindowState;
                this.Visible = false;
            }

            if (!this.Visible)
            {
                // With no arguments ResetWindow only moves the window to (100,100) when it lies
                // wholly outside the primary screen.
                ResetWindow();

                //--- 常に手前ONの場合は再表示時もそのまま
                if (ToolStripMenuItemTopMost.Checked)
                { this.Visible = true; }
                else
                {
                    //--- 手前に表示
                    this.TopMost = true;
                    // Turning TopMost on for the show and off again brings the window to the front
                    // once without leaving it always on top.
                    this.Visible = true;
                    this.TopMost = false;
                }
            }
            else
            { this.Visible = false; }
        }
        #endregion
        #endregion

        #region "タスクトレイアイコン右クリックメニュー"
        //************************************
        //      タスクトレイアイコン右クリックメニュー
        //************************************
        private void TaskIconMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Items are told apart by their Name, so renaming a menu item in the designer also
            // requires changing these case labels.
            ToolStripItem item = e.ClickedItem;
            switch(item.Name)
            {
                case "tmsiOpenClose":
                    ChangeVisible();
                    break;
                case "tmsiResetWindow":
                    // Both flags force the reset: the position goes to (100,100) and the size to
                    // 640×480, whether or not the window is on screen.
                    ResetWindow(true, true);
                    break;
                case "tmsiExit":
                    // Same exit path as the File menu: settings are saved first because
                    // FormClosing skips saving in resident mode.
                    SaveConfig();
                    Application.Exit();
                    break;
            }
        }
        #endregion

        #region "絞り込み"
        //************************************
        //      絞り込み
        //************************************
        //--- テキストボックスが変更された時にリスト更新
        private void tbxSearch_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke rebuilds the whole tree; the text is used as a case-insensitive
            // regular expression, as described in InitializeList.
            InitializeList();
        }
        #endregion

        #region "表示の切替"
        //************************************
        //      表示の切替
        //************************************
        //--- 一覧とプレビューの向きを変える
        private void ToolStripMenuItemChange_Click(object sender, EventArgs e)
        {
            // 横の場合縦に、縦の場合横に
            if (splitContainer2.Orientation == Orientation.Horizontal)
            {
                // Vertical means a vertical splitter with the list on the left and the preview on
                // the right, so the distance is half the width; Horizontal stacks them, so it is
                // half the height. For example, a width of 624 gives 312.
                splitContainer2.Orientation = Orientation.Vertical;
                splitContainer2.SplitterDistance = splitContainer2.Width / 2;
            }
            else
            {
                splitContainer2.Orientation = Orientation.Horizontal;
                splitContainer2.SplitterDistance = (splitContainer2.Height) / 2;
            }
        }
        #endregion

        #region "折り返しの切り替え"
        //************************************
        //      折返しの切替
        //************************************
        private void ToolStripMenuItemWordWrap_Click(object sender, EventArgs e)
        {
            // The menu check drives the preview's WordWrap, and SaveConfig stores it in
            // MyWordWrap, the setting the designer also binds to tbxCode.WordWrap.
            ToolStripMenuItemWordWrap.Checked = !ToolStripMenuItemWordWrap.Checked;
            this.tbxCode.WordWrap = ToolStripMenuItemWordWrap.Checked;
            SaveConfig();
        }
        #endregion

        #region "ショートカットメニュー"
        //************************************
        //      ツリーショートカットメニュー
        //************************************
        #region "TreeVirew"
        private void folderTree_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter copies the selected snippet, matching the double-click action.
            if (e.KeyCode == Keys.Enter)
            {
                CopySnippet();
            }
        }	
        #endregion

        #region "ショートカットメニューが押された時の動作"
        private void SnippetContextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            StackTrace st = new StackTrace(false);
            string fullName = st.GetFrame(0).GetMethod().ReflectedType.FullName;
            string methodName = st.GetFrame(0).GetMethod().Name;

            try
            {
                // The editor path is looked up before the switch; if the lookup throws, the catch
                // logs it and no action runs.
                string editor = Common.GetDefaultTextEditorExePath();

                //取得したパスからフォルダ、ファイルを抜き出す
                TreeNode node = folderTree.SelectedNode;

                string filePath = "";
                string folderPath = "";
                string folderName = "";

                // ImageIndex 1 marks a file node and 0 a folder node, so a folder whose name
                // contains a dot still takes the folder branch.
                if (node.ImageIndex == 1)
                {
                    // For a file node, folderPath is the file's directory and folderName is the
                    // file name with its extension; for example, "C:\Snip\CSharp\loop.txt" gives
                    // "C:\Snip\CSharp" and "loop.txt".
                    filePath = node.Name;                    
                    folderPath = Path.GetDirectoryName(filePath);
                    folderName = Path.GetFileName(filePath);
                }
                else
                {   //ルートの時はフォルダパスとフォルダ名が同じなので別取得
                    filePath = node.Name;
                    folderPath = node.Name;
                    // For a folder node, both paths are the folder itself, and the display name
                    // comes from the node's Tag.
                    folderName = node.Tag.ToString();
                }

                ToolStripItem item = e.ClickedItem;
                ToolStrip ts = item.GetCurrentParent();
                // The menu is hidden before any dialog or message box opens, so it does not stay
                // on screen behind them.
                ts.Visible = false;
                string NamePrefix = "";

                switch (item.Name)
                {
                    //-------------------------------------------------------
                    case "tmsiCopy"://スニペットのコピー
                    {
                        CopySnippet();
    	 	            break;
                    }
                    //-------------------------------------------------------
                    case "tsmiNew"://スニペットの新規作成
                    {
                        //名前記入欄のデフォルトを作る
                        if (node.ImageIndex == 0)
                        { NamePrefix = "[" + folderName + "] "; }
                        else
                        { NamePrefix = node.Parent == null ? "" : "[" + node.Parent.Tag + "] "; }

                        using (InputBox inputbox = new InputBox("スニペットの新規作成", "ファイル名を入力してください。",  NamePrefix, false))
                        {
                            inputbox.Owner = this;
                            inputbox.StartPosition = FormStartPosition.CenterParent;
                            inputbox.TopMost = TopMost;

                            if (inputbox.ShowDialog(this) == DialogResult.OK)
                            {
                                // Any extension typed is dropped and .txt appended, so "[CSharp]
                                // loop.cs" becomes "[CSharp] loop.txt". The file is placed in
                                // folderPath, which for a file node is the selected file's own
                                // folder.
                                string NewFile = folderPath + Path.DirectorySeparatorChar
                                                             + Path.GetFileNameWithoutExtension(inputbox.Value)
                                                             + ".txt";
                                //--- ファイルの作成
                                using (StreamWriter sw = new StreamWriter(NewFile, true, Encoding.GetEncoding(CHRCODE)))
                                { }
                                // The writer opens in append mode, so an existing file with the
                                // same name is kept rather than emptied, and a new one is left
                                // empty. The file is then opened in the editor, and the watcher
                                // rebuilds the tree when it appears.
                                Process.Start(editor, NewFile ?? "");
                            }
                        }
                        break;
                    }
                    //-------------------------------------------------------
                    case "tsmiModify"://スニペットの編集
                    {
                        // filePath is the selected snippet; folderTree_NodeMouseClick disables
                        // this item for folder nodes.
                        Process.Start(editor, filePath ?? "");
                        break;
                    }
                    //-------------------------------------------------------
                    case "tsmiDelete"://削除
                    {
                        //-----フォルダーの場合-----
                        if (node.ImageIndex == 0)
                        {   
                            // Deleting a folder is recursive: DirectoryInfo.Delete(true) removes
                            // every file and subfolder under it.
                            if (MessageBox.Show("フォルダーを削除しますか？\n" + folderName,
                                "確認",MessageBoxButtons.YesNo,
                                MessageBoxIcon.Asterisk,
                                MessageBoxDefaultButton.Button1)
                                == DialogResult.Yes)
                            {
                                DirectoryInfo di = new DirectoryInfo(folderPath);
                                di.Delete(true);
                                // The node is removed right away; the watcher's events then
                                // rebuild the whole tree as well.
                                node.Remove();
                            }
                        }
                        //-----ファイルの場合-----
                        else
                        {
                            // The message shows folderName, which for a file node is the file name
                            // with its extension.
                            if (MessageBox.Show("スニペットを削除しますか？\n" + folderName,
                                "確認",MessageBoxButtons.YesNo,
                                MessageBoxIcon.Asterisk,
                                MessageBoxDefaultButton.Button1)
                                == DialogResult.Yes)
                            {
                                File.Delete(filePath);
                                node.Remove();
                            }
                        }
                        break;
                    }
                    //-------------------------------------------------------
                    case "tsmiRename"://スニペットの名前変更
                    {
                        using (InputBox inputBox = new InputBox(
                                "名前の変更",
                                "ファイル名を入力してください。",
                                Path.GetFileNameWithoutExtension(folderName),
                                true))
                        {
                            inputBox.Owner = this;
                            inputBox.StartPosition = FormStartPosition.CenterParent;
                            if (inputBox.ShowDialog(this) == DialogResult.OK)
                            {
                                //グループの名前変更
                                if (node.ImageIndex == 0)
                                {
                                    // The new name is joined to the old folder's parent and the
                                    // directory is moved there. The tree is not changed here; the
                                    // watcher's Renamed event rebuilds it.
                                    string parentPath = Directory.GetParent(folderPath).ToString();
                                    folderPath = parentPath + Path.DirectorySeparatorChar + inputBox.Value;
                                    Directory.Move(filePath, folderPath);
                                }
                                else
                                {
                                    // The file stays in the same folder and always gets .txt, so
                                    // entering "loop2" renames "loop.txt" to "loop2.txt".
                                    // File.Move throws when the target name already exists, and
                                    // the catch below logs that.
                                    string destinationPath = folderPath + Path.DirectorySeparatorChar + inputBox.Value + ".txt";
                                    File.Move(filePath, destinationPath);
                                }
                            }
                        }
                        break;
                    }
                }
    	    }
    	    catch (Exception EX)
    	    {
    	        // Every failure in these actions, such as a locked file or an existing target
    	        // name, is only written to the trace log; no message is shown.
    	        Common.WriteTraceLog(fullName + "." + methodName + "でエラーが発生しました。", EX);
    	    }
        }	
        #endregion

        #endregion

        #region "オプション"
        //************************************
        //      オプションダイアログを開く
        //************************************
        #region "メニューの設定"
        private void ToolStripMenuItemConfig_Click(object sender, EventArgs e)
        {
            StackTrace st = new StackTrace(false);
            string fullName = st.GetFrame(0).GetMethod().ReflectedType.FullName;
            string methodName = st.GetFrame(0).GetMethod().Name;

            try
            {
                using (OptionDialog opt = new OptionDialog())
                {
                    opt.Owner = Owner;
                    opt.StartPosition = FormStartPosition.CenterParent;
                    // The dialog gets copies of the current values, and the fields change only
                    // when OK is pressed.
                    opt.FolderPath = m_folder;
                    opt.IsStationed = m_IsStationed;
                    opt.IsMinimize = m_IsMinimize;
                    opt.TopMost = TopMost;

                    //--- ダイアログ表示
                    if (opt.ShowDialog() == DialogResult.OK)
                    {
                        //--- メインフォームに値を戻す
                        m_folder = opt.FolderPath;
                        m_IsStationed = opt.IsStationed;
                        m_IsMinimize = opt.IsMinimize;

                        // Settings are saved before the new folder is applied, so they hold the
                        // new values even if the watcher or list update below fails.
                        SaveConfig();
                        //常駐フラグ切り替え
                        ChangeStationed(m_IsStationed);

                        // FileSystemWatcher throws when given a path that does not exist; that
                        // ends in the catch before the list is rebuilt.
                        watcher.Path = m_folder;

                        // Rebuilding the categories resets the selection to (すべて) for the new
                        // root.
                        if (InitializeList())
                        { InitilaizeCategory(); }
                    }
                }
    	    }
    	    catch (Exception EX)
    	    {
    	        Common.WriteTraceLog(fullName + "." + methodName + "でエラーが発生しました。", EX);
    	    }
        }
        #endregion

        //************************************
        //      常駐の初期化
        //************************************
        #region "常駐の初期化"
        private void ChangeStationed(bool m_IsStationed)
        {
            // The parameter shadows the field of the same name. The tray icon is shown only in
            // resident mode and the taskbar button only outside it.
            TaskIcon.Visible = m_IsStationed;
            this.ShowInTaskbar = !m_IsStationed;
        }
        #endregion
        #endregion

        #region "ヘルプ"
        //************************************
        //      開く
        //************************************
        #region "バージョン情報"
        private void ToolStripMenuItemVersion_Click(object sender, EventArgs e)
        {
            using (AboutBox ab = new AboutBox())
            {
                ab.Owner = this;
                ab.StartPosition = FormStartPosition.CenterParent;
                ab.TopMost = TopMost;
                ab.ShowDialog();
            }
        }
        #endregion

        #region "ヘルプファイルを開く"
        private void ToolStripMenuItemHelpHelp_Click(object sender, EventArgs e)
        {
            //--- ヘルプの存在チェック
            if (File.Exists(HELPFILE))
            {
                // HELPFILE is a relative path, so both the existence check and the start resolve
                // it against the process's current directory.
                Process.Start(HELPFILE);
            }
            else
            {
                MessageBox.Show("実行ファイルと同一フォルダーに Readme.txt がありません。",
                                "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion
        #endregion

        #region "スニペットビューワー"
        //************************************
        //      ツールストリップ
        //************************************
        #region "フォント拡大縮小"
        private void tbxCode_MouseWheel(object sender, MouseEventArgs e)
        {
            //--- Ctrlキーを押していなければ何もしない
            if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
            { return; }

            //--- ホイールの回転量に応じてフォントを増減させる
            double FontSize = tbxCode.Font.Size;
            // e.Delta, MouseWheelScrollLines and 100 are all integers, so the division truncates
            // before the result becomes a double. For example, one notch up gives a Delta of 120;
            // with 3 scroll lines that is 360 / 100 = 3, so a 9-point font becomes 12, and one
            // notch down gives -3.
            double Temp = e.Delta * SystemInformation.MouseWheelScrollLines / 100;
            double TempSize = Math.Round(FontSize + Temp);

            //--- ポイント数を制限（9～60）
            if (TempSize <= 9) { TempSize = 9; }
            // The result is clamped to 9 to 60 points, so scrolling down at 9 points leaves the
            // font at 9.
            if (TempSize >= 60) { TempSize = 60; }

            //フォントをセット
            tbxCode.Font = new Font("ＭＳ ゴシック", float.Parse(TempSize.ToString()));
        }
        #endregion

        #region "表示方向切り替え"
        //--- セパレーターをダブルクリックで折畳
        private void splitContainer2_DoubleClick(object sender, EventArgs e)
        {
            // At 25 pixels or less the splitter counts as collapsed and is reopened to the last
            // width recorded by splitContainer2_SplitterMoved; otherwise it collapses to 25. For
            // example, at 300 a double-click gives 25, and a second double-click gives 300 again.
            if (splitContainer2.SplitterDistance <= 25)
            {
                splitContainer2.SplitterDistance = m_SplitterDistance;
            }
            else
            {
                splitContainer2.SplitterDistance = 25;
            }
        }
        #endregion

        #region "スプリッターの位置"
        //--- ctrlを押しながら動かした時は2つのスプリッターを動かす
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            tbxSearch.Select();

            if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                // With Ctrl held, the lower splitter follows to the same distance. Setting it
                // raises splitContainer2_SplitterMoved, which, with Ctrl still down, assigns this
                // splitter the value it already has.
                splitContainer2.SplitterDistance = splitContainer1.SplitterDistance;
            }
        }

        private void splitContainer2_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Distances of 25 or less are the collapsed state set by the double-click, so they are
            // not remembered.
            if (splitContainer2.SplitterDistance > 25)
            {
                m_SplitterDistance = splitContainer2.SplitterDistance;
            }

            // Focus returns to the tree after a drag, so arrow keys and Enter act on the snippet
            // list again.
            folderTree.Select();

            if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                splitContainer1.SplitterDistance = splitContainer2.SplitterDistance;
            }
        }
        #endregion

        #region "TopMost"
        //--- 手前にもってくるか
        private void ToolStripMenuItemTopMost_Click(object sender, EventArgs e)
        {
            // The change is not saved here; SaveConfig stores this.TopMost on exit, on a word wrap
            // change or when options are accepted.
            ToolStripMenuItemTopMost.Checked = !ToolStripMenuItemTopMost.Checked;
            this.TopMost = ToolStripMenuItemTopMost.Checked;
        }
        #endregion
        #region FileSystemWatcherイベント
        //ファイル変更を検出
        private void watcher_Changed(object sender, FileSystemEventArgs e)
        {
            // SynchronizingObject is the form, so these events run on the UI thread and can touch
            // the controls directly. A single save in an editor can raise several Changed events,
            // and each causes a full rebuild. A successful rebuild also resets the category to
            // (すべて), while the search text is kept.
            if (InitializeList()) 
            { InitilaizeCategory(); }
        }
        //リネームを検出
        private void watcher_Renamed(object sender, RenamedEventArgs e)
        {
            // Renames of both files and folders arrive here; the event data is not used, and the
            // whole tree is rebuilt.
            if (InitializeList())
            { InitilaizeCategory(); }

        }
        #endregion

        #endregion
        
        #region "共通プロシージャ"

        //************************************
        //      起動時の初期化
        //************************************

        #region "設定の取得"

        private void InitializeApplication()
        {
            StackTrace st = new StackTrace(false);
            string fullName = st.GetFrame(0).GetMethod().ReflectedType.FullName;
            string methodName = st.GetFrame(0).GetMethod().Name;

            try
            {
                //--- フォーム関連の値を設定
                //最小化起動にするか
                m_IsMinimize = Properties.Settings.Default.MyIsMinimize;
                // Starting minimized uses Minimized; otherwise the last saved Normal or Maximized
                // state is used, since SaveConfig never stores Minimized.
                if (m_IsMinimize)
                {
                    WindowState = FormWindowState.Minimized;
                }
                else
                {
                    WindowState = Properties.Settings.Default.MyWindowState;
                }

                //--- Sizeプロパティで設定すると幅を60px確保してしまうので
                this.Bounds = Properties.Settings.Default.MyBounds;

                //--- 最大化時にスプリッターが初期化されないように
                if (Properties.Settings.Default.MyWindowState == FormWindowState.Normal)
                {
                    // The saved splitter distances come from a Normal-size window, so they are
                    // reused only when the saved state is Normal. Otherwise both splitters start
                    // at 30% of their container's width, for example 187 for 624 pixels.
                    splitContainer1.SplitterDistance = Properties.Settings.Default.MySplitterDistance1;
                    splitContainer2.SplitterDistance = Properties.Settings.Default.MySplitterDistance2;
                    // Seeds the width that the splitter double-click restores.
                    m_SplitterDistance = splitContainer2.SplitterDistance;
                }
                else
                {
                    splitContainer1.SplitterDistance = (int)(splitContainer1.Width * 0.3);
                    splitContainer2.SplitterDistance = (int)(splitContainer2.Width  * 0.3);
                }
                ToolStripMenuItemWordWrap.Checked = Properties.Settings.Default.MyWordWrap;
                splitContainer2.Orientation = Properties.Settings.Default.MyOrientation;
                TopMost = Properties.Settings.Default.MyTopMost;
                ToolStripMenuItemTopMost.Checked = Properties.Settings.Default.MyTopMost;

                //--- フォルダーパスの取得
                //--- 値なしの時はアセンブリ直下のフォルダー
                if (Properties.Settings.Default.MyFolderPath == "")
                {
                    Assembly asm = Assembly.GetEntryAssembly();
                    // With an empty setting, the root is the SampleSnippets folder beside the
                    // executable; for example, "C:\App\Viewer.exe" gives "C:\App\SampleSnippets".
                    m_folder = Path.GetDirectoryName(asm.Location) + Path.DirectorySeparatorChar + FOLDER;
                }
                else
                {
                    m_folder = Properties.Settings.Default.MyFolderPath;
                }

                //常駐で使うか
                m_IsStationed = Properties.Settings.Default.MyIsStationed;
                // Applies tray icon and taskbar visibility from the setting, replacing the
                // designer's ShowInTaskbar = false and TaskIcon.Visible = true.
                ChangeStationed(m_IsStationed);

                this.tbxCode.WordWrap = this.ToolStripMenuItemWordWrap.Checked;

                // Setting Path to a folder that does not exist throws, so the catch skips the rest
                // of the watcher setup. The empty filter makes the watcher report every file and
                // folder, not only .txt files.
                watcher.Path = m_folder;
                watcher.Filter = "";//"*.txt"にすると拡張子変更が検出しない
                // Subfolders are watched too, so changes inside category folders also trigger
                // rebuilds.
                watcher.IncludeSubdirectories = true;
                watcher.SynchronizingObject = this;
   	        }
    	    catch (Exception e)
    	    {
    	        //例外を記録
    	        Common.WriteTraceLog(fullName + "." + methodName + "でエラーが発生しました。", e);
    	    }
        }
        #endregion

        #region "リストの取得"
        //************************************
        //      リストの取得
        //************************************
        private bool InitializeList()
        {
            StackTrace st = new StackTrace(false);
            string fullName = st.GetFrame(0).GetMethod().ReflectedType.FullName;
            string methodName = st.GetFrame(0).GetMethod().Name;

            try
            {

                // フォルダー存在チェック
                if (!Directory.Exists(m_folder))
                {
                    // Returns false after the message so callers skip InitilaizeCategory, which
                    // would throw on the missing folder. The watcher, the category box and the
                    // search box all call this method, so the message can appear each time one of
                    // them fires.
                    MessageBox.Show("フォルダーが存在しません。\n" + m_folder,
                                "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                Cursor = Cursors.WaitCursor;

                folderTree.ShowNodeToolTips = true;//ツールチップを表示
                folderTree.BeginUpdate();
                // Clearing and re-adding all nodes loses the selection and the expansion state on
                // each rebuild; ExpandAll below reopens every folder.
                folderTree.Nodes.Clear();         // ノードの削除
                folderTree.ImageList = this.imageList1;

                string[] fileNames;

                // cbxCategory.Text must equal (すべて) exactly; an empty combo box, as on the first
                // pass from the constructor, takes the category branch.
                if (cbxCategory.Text == ALLCATEGORY)
                {   //---A.サブディレクトリがある場合
                    string[] dirNames = Directory.GetDirectories(m_folder);

                    foreach (string d in dirNames)
                    {
                        // Each subdirectory is handed to Common.AddNode with the root node
                        // collection, the extension and the search text.
                        Common.AddNode( folderTree.Nodes, d, EXTENSION, tbxSearch.Text);
                    }

                    //最上層のファイルの処理
                    fileNames = Directory.GetFiles(m_folder, "*.txt");
                    foreach (string f in fileNames)
                    {
                        // The search text is a regular expression matched against the lowercased
                        // full path, not just the file name. An empty box matches every file, and
                        // "loop" matches "C:\Snip\loop.txt", as does any term found in the root
                        // path itself. An invalid pattern such as "(" throws, and the catch
                        // returns false.
                        if (Regex.IsMatch(f.ToLower(),tbxSearch.Text.ToLower(),RegexOptions.Singleline))
                        {
                            // The full path becomes the node key (node.Name), the name without its
                            // extension becomes the text, and image 1 marks the node as a file.
                            folderTree.Nodes.Add(f, Path.GetFileNameWithoutExtension(f), 1);
                        }
                    }
                }
                else
                {   //---Bカテゴリーが選択されている場合
                    // With a single category selected, only that subfolder's path is handed to
                    // Common.AddNode.
                    Common.AddNode( folderTree.Nodes, m_folder + Path.DirectorySeparatorChar + cbxCategory.Text, EXTENSION, tbxSearch.Text);
                }

                folderTree.ExpandAll();
                // Scrolls the tree back to its first node after ExpandAll.
                if (folderTree.Nodes.Count != 0) { folderTree.Nodes[0].EnsureVisible(); }
                folderTree.EndUpdate();

                #region "カウント"
                //--- スニペットの件数を把握
                fileNames = Common.GetFilesMostDeep(m_folder, "*.txt");
                lblSnippet.Text = "スニペット： " + fileNames.Length + " 件登録";
                #endregion

                Cursor = Cursors.Arrow;
                return true;
	        }
    	    catch (Exception e)
    	    {
    	        //--- 例外を記録
    	        Common.WriteTraceLog(fullName + "." + methodName + "でエラーが発生しました。", e);

                // The cursor and the tree's update are reset here because the normal resets in the
                // try block are skipped when an exception is thrown.
                folderTree.EndUpdate();
                Cursor = Cursors.Arrow;
                return false;
    	    }
        }
        #endregion

        #region "カテゴリの初期化"
        //************************************
        //      カテゴリーの初期化
        //************************************
        public void InitilaizeCategory()
        {
            // Items.Clear leaves no selection, so setting SelectedIndex to 0 below always raises
            // SelectedIndexChanged and rebuilds the tree a second time. This method has no
            // try/catch; callers reach it only after InitializeList has found the folder.
            cbxCategory.Items.Clear();
            cbxCategory.Items.Add(ALLCATEGORY);

            string[] dirNames = Directory.GetDirectories(m_folder);
            foreach (string d in dirNames)
            {
                // Only direct subfolders of the root become categories, listed by folder name.
                cbxCategory.Items.Add(Path.GetFileName(d));
            }

            cbxCategory.SelectedIndex = 0;
        }
        #endregion

        //************************************
        //      共通プロシージャ
        //************************************

        #region "保存"
        //************************************
        //      設定の保存
        //************************************
        #region "コンフィグ保存"
        private void SaveConfig()
        {
            //--- フォーム関連の値を保存
            Properties.Settings.Default.MyFolderPath = m_folder;
            // Splitter distances are saved whatever the window state, but InitializeApplication
            // reuses them only when the saved state is Normal.
            Properties.Settings.Default.MySplitterDistance1 = splitContainer1.SplitterDistance;
            Properties.Settings.Default.MySplitterDistance2 = splitContainer2.SplitterDistance;
            Properties.Settings.Default.MyWordWrap = this.ToolStripMenuItemWordWrap.Checked;
            Properties.Settings.Default.MyOrientation = splitContainer2.Orientation;
            // For a maximized or minimized window, RestoreBounds (the normal-state rectangle) is
            // saved instead of Bounds, and Minimized is never stored as the window state, so the
            // next start opens Normal or Maximized.
            Properties.Settings.Default.MyTopMost = this.TopMost;

            //--- フォルダーの保存
            Properties.Settings.Default.MyFolderPath = m_folder;

            //--- 最小化起動の保存
            Properties.Settings.Default.MyIsMinimize = m_IsMinimize;

            //常駐
            Properties.Settings.Default.MyIsStationed = m_IsStationed;

            //--- 最大化最小化ではサイズを保存しない
            if (this.WindowState == FormWindowState.Normal)
            { Properties.Settings.Default.MyBounds = this.Bounds; }
            else
            { Properties.Settings.Default.MyBounds = RestoreBounds; }

            //--- Minimized以外を保存する
            if (this.WindowState != FormWindowState.Minimized)
            { Properties.Settings.Default.MyWindowState = this.WindowState; }
            
            //-------------------------------------------
            //--- コンフィグを保存する
            //-------------------------------------------
            Properties.Settings.Default.Save();
        }
       #endregion
        #endregion

        //************************************
        //      ノードのダブルクリックでコピー
        //************************************
        #region "スニペットのコピー"
        private void CopySnippet()
        {
            StackTrace st = new StackTrace(false);
            string fullName = st.GetFrame(0).GetMethod().ReflectedType.FullName;
            string methodName = st.GetFrame(0).GetMethod().Name;

            try
            {
                //------------------------------
                //  選択中のノードを取得
                //------------------------------
                TreeNode node = this.folderTree.SelectedNode;

                if (node == null)
                { return; }

                //テキストファイルのみ
                if (node.ImageIndex != 1)
                { return; }

                //--- スニペットの読み込み
                string strSnippet;
                // Reads the file the same way as the preview, using the full path stored in
                // node.Name.
                using (StreamReader sr = new StreamReader(node.Name, Encoding.GetEncoding(CHRCODE)))
                { strSnippet = sr.ReadToEnd(); }

                //--- クリップボードにコピー
                if (strSnippet != "")
                {
                    // Empty snippets are skipped because Clipboard.SetText throws on an empty
                    // string; no balloon is shown in that case either.
                    Clipboard.SetText(strSnippet); 
                    // The balloon is raised from the tray icon with a 1000 ms timeout, titled with
                    // the copy message and showing the node's text.
                    this.TaskIcon.ShowBalloonTip(1000, "クリップボードにコピーしました。", node.Text, ToolTipIcon.Info);
                }
    	    }
    	    catch (Exception e)
    	    {
    	        //--- 例外を記録
    	        Common.WriteTraceLog(fullName + "." + methodName + "でエラーが発生しました。", e);
    	    }
        }
        #endregion
        
        #region "ウィンドウ位置のリセット"
        //************************************
        //      ウィンドウ位置のリセット
        //************************************
        private void ResetWindow(bool Position=false, bool Size=false)
        {
            int maxWidth;
            int maxHeight;

            // Only the primary screen's bounds are used for the off-screen test. For example, on a
            // 1920×1080 primary screen a window with Left 2000 is moved to (100,100), while one
            // with Left 1800 stays where it is.
            maxHeight = Screen.PrimaryScreen.Bounds.Height;
            maxWidth = Screen.PrimaryScreen.Bounds.Width;
            
            // The non-short-circuit | evaluates every condition, and a true Position forces the
            // move even for a visible window.
            if ((this.Right < 0 | this.Bottom < 0 | this.Left > maxWidth | this.Top > maxHeight)| Position )
            {
                this.Top = 100;
                this.Left = 100;
            }

            // A true Size, passed from the tray menu, forces 640×480; a negative width or height
            // also triggers the reset.
            if (this.Width < 0 | this.Height < 0  | Size)
            {
                this.Width = 640;
                this.Height = 480;
            }
        }
        #endregion

        #region "ステータスバー表示"
        //--- マウスが外れた時
        private void MouseLeaveEvent(object sender, EventArgs e)
        {
            // Shared MouseLeave handler for every control and menu item that shows a hint, so the
            // status text clears when the pointer leaves.
            tsslMessage.Text = "";
        }
//--- メニュー系
        private void ToolStripMenuItemExit_MouseEnter(object sender, EventArgs e)
        {
            // Each MouseEnter handler below writes a one-line hint for the item under the pointer
            // into tsslMessage, and MouseLeaveEvent clears it again.
            tsslMessage.Text = "アプリケーションを終了します。";
        }
        private void ToolStripMenuItemTopMost_MouseEnter(object sender, EventArgs e)
        {
            tsslMessage.Text = "常に手前に表示するか切り替えます。";
        }
        private void ToolStripMenuItemOrientation_MouseEnter(object sender, EventArgs e)
        {
            tsslMessage.Text = "一覧とプレビューの位置を縦横に切り替えます。";
        }
        private void ToolStripMenuItemRefresh_MouseEnter(object sender, EventArgs e)
        {
            tsslMessage.Text = "スニペット一覧ファイルを再読み込みします。";
        }
        private void ToolStripMenuItemWordWrap_MouseEnter(object sender, EventArgs e)
        {
            tsslMessage.Text = "プレビューで改行位置の折り返しを変更します。";
        }
        private void ToolStripMenuItemConfig_MouseEnter(object sender, EventArgs e)
        {
            tsslMessage.Text = "設定画面を表示します。";
        }
        private void ToolStripMenuItemHelpHelp_MouseEnter(object sender, EventArgs e)
        {
            tsslMessage.Text = "ヘルプ（Readme.txt）を表示します。";
        }
        private void ToolStripMenuItemVersion_MouseEnter(object sender, EventArgs e)
        {
            tsslMessage.Text = "バージョン情報を表示します。";
        }
//--- 各パーツ
        private void cbxCategory_MouseEnter(object sender, EventArgs e)
        {
            tsslMessage.Text = "ルート内のフォルダーで絞り込みます。";
        }
        private void folderTree_MouseEnter(object sender, EventArgs e)
        {
            // Describes both ways to copy: double-click, handled by
            // folderTree_NodeMouseDoubleClick, and the context menu.
            tsslMessage.Text = "スニペットを選んでダブルクリックするかショートカットメニューを選択してください。";
        }
        private void tbxCode_MouseEnter(object sender, EventArgs e)
        {
            // The hint names the Ctrl + wheel zoom handled by tbxCode_MouseWheel.
            tsslMessage.Text = "スニペットをプレビューします。Ctrl キー + マウス ホイールの回転で文字サイズを変更します。";
        }
//--- ショートカットメニュー
        private void tsmiNew_MouseEnter(object sender, EventArgs e)
        {
            tsslMessage.Text = "指定したフォルダー内にスニペットを新規作成します。";
        }
        private void tsmiModify_MouseEnter(object sender, EventArgs e)
        {
            tsslMessage.Text = "指定したスニペットを編集します。";
        }
        private void tsmiDelete_MouseEnter(object sender, EventArgs e)
        {
            tsslMessage.Text = "指定したスニペット／フォルダーを削除します。";
        }
        private void tsmiRename_MouseEnter(object sender, EventArgs e)
        {
            tsslMessage.Text = "指定したスニペット／フォルダーの名前を変更します。";
        }
        //--- タスクメニュー
        private void tmsiExit_MouseEnter(object sender, EventArgs e)
        {
            tsslMessage.Text = "アプリケーションを終了します。";
        }
        private void tbxSearch_MouseEnter(object sender, EventArgs e)
        {
            tsslMessage.Text = "スニペットを絞り込むキーワードを入力してください。";
        }
        private void tmsiOpenClose_MouseEnter(object sender, EventArgs e)
        {
            tsslMessage.Text = "メイン ウィンドウの表示／非表示を切り替えます。";
        }
        private void tmsiResetWindow_MouseEnter(object sender, EventArgs e)
        {
            tsslMessage.Text = "ウィンドウの位置を初期化します。";
        }
        private void tmsiCopy_MouseEnter(object sender, EventArgs e)
        {
            tsslMessage.Text = "スニペットの内容をクリップボードにコピーします。";
        }
        private void splitContainer2_MouseEnter(object sender, EventArgs e)
        {
            // The hint describes the double-click collapse and the Ctrl link between both
            // splitters, both handled in the splitContainer handlers above.
            tsslMessage.Text = "スプリッターをドラッグ／ダブルクリックして幅を変更します。"
                             + "Ctrlキーを押しながらの移動でセパレータを連動します。";
        }
        private void splitContainer1_MouseEnter(object sender, EventArgs e)
        {
            tsslMessage.Text = "スプリッターをドラッグして幅を変更します。Ctrlキーを押しながらの移動でセパレータを連動します。";
        }
        #endregion

        #endregion

    }
}
