namespace TextSnippetViewer
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.stpStatusBar = new System.Windows.Forms.StatusStrip();
            this.tsslMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.ToolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemView = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemTopMost = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemOrientation = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemWordWrap = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemHelpHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.SnippetContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmsiCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNew = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModify = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRename = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.TaskIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.TaskIconMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmsiOpenClose = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.lblSnippet = new System.Windows.Forms.Label();
            this.folderTree = new System.Windows.Forms.TreeView();
            this.lblPreView = new System.Windows.Forms.Label();
            this.tbxCode = new System.Windows.Forms.TextBox();
            this.cbxCategory = new System.Windows.Forms.ComboBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tbxSearch = new System.Windows.Forms.TextBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.watcher = new System.IO.FileSystemWatcher();
            this.tmsiResetWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.stpStatusBar.SuspendLayout();
            this.MainMenu.SuspendLayout();
            this.SnippetContextMenu.SuspendLayout();
            this.TaskIconMenu.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.watcher)).BeginInit();
            this.SuspendLayout();
            // 
            // stpStatusBar
            // 
            this.stpStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslMessage,
            this.toolStripStatusLabel1});
            this.stpStatusBar.Location = new System.Drawing.Point(0, 419);
            this.stpStatusBar.Name = "stpStatusBar";
            this.stpStatusBar.Size = new System.Drawing.Size(624, 23);
            this.stpStatusBar.TabIndex = 0;
            // 
            // tsslMessage
            // 
            this.tsslMessage.AutoToolTip = true;
            this.tsslMessage.Name = "tsslMessage";
            this.tsslMessage.Size = new System.Drawing.Size(68, 18);
            this.tsslMessage.Text = "メッセージ";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 18);
            // 
            // MainMenu
            // 
            this.MainMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemFile,
            this.ToolStripMenuItemView,
            this.ToolStripMenuItemSettings,
            this.ToolStripMenuItemHelp});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Size = new System.Drawing.Size(624, 26);
            this.MainMenu.TabIndex = 1;
            this.MainMenu.Text = "menuStrip1";
            // 
            // ToolStripMenuItemFile
            // 
            this.ToolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemExit});
            this.ToolStripMenuItemFile.Name = "ToolStripMenuItemFile";
            this.ToolStripMenuItemFile.ShortcutKeyDisplayString = "";
            this.ToolStripMenuItemFile.Size = new System.Drawing.Size(85, 22);
            this.ToolStripMenuItemFile.Text = "ファイル(&F)";
            this.ToolStripMenuItemFile.MouseLeave += new System.EventHandler(this.MouseLeaveEvent);
            // 
            // ToolStripMenuItemExit
            // 
            this.ToolStripMenuItemExit.Name = "ToolStripMenuItemExit";
            this.ToolStripMenuItemExit.Size = new System.Drawing.Size(118, 22);
            this.ToolStripMenuItemExit.Text = "終了(&X)";
            this.ToolStripMenuItemExit.Click += new System.EventHandler(this.ToolStripMenuItemExit_Click);
            this.ToolStripMenuItemExit.MouseEnter += new System.EventHandler(this.ToolStripMenuItemExit_MouseEnter);
            this.ToolStripMenuItemExit.MouseLeave += new System.EventHandler(this.MouseLeaveEvent);
            // 
            // ToolStripMenuItemView
            // 
            this.ToolStripMenuItemView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemTopMost,
            this.ToolStripMenuItemOrientation,
            this.ToolStripMenuItemRefresh});
            this.ToolStripMenuItemView.Name = "ToolStripMenuItemView";
            this.ToolStripMenuItemView.Size = new System.Drawing.Size(62, 22);
            this.ToolStripMenuItemView.Text = "表示(&V)";
            // 
            // ToolStripMenuItemTopMost
            // 
            this.ToolStripMenuItemTopMost.Name = "ToolStripMenuItemTopMost";
            this.ToolStripMenuItemTopMost.Size = new System.Drawing.Size(212, 22);
            this.ToolStripMenuItemTopMost.Text = "常に手前に表示(&T)";
            this.ToolStripMenuItemTopMost.Click += new System.EventHandler(this.ToolStripMenuItemTopMost_Click);
            this.ToolStripMenuItemTopMost.MouseEnter += new System.EventHandler(this.ToolStripMenuItemTopMost_MouseEnter);
            this.ToolStripMenuItemTopMost.MouseLeave += new System.EventHandler(this.MouseLeaveEvent);
            // 
            // ToolStripMenuItemOrientation
            // 
            this.ToolStripMenuItemOrientation.Name = "ToolStripMenuItemOrientation";
            this.ToolStripMenuItemOrientation.Size = new System.Drawing.Size(212, 22);
            this.ToolStripMenuItemOrientation.Text = "表示方向の切り替え(&L)";
            this.ToolStripMenuItemOrientation.Click += new System.EventHandler(this.ToolStripMenuItemChange_Click);
            this.ToolStripMenuItemOrientation.MouseEnter += new System.EventHandler(this.ToolStripMenuItemOrientation_MouseEnter);
            this.ToolStripMenuItemOrientation.MouseLeave += new System.EventHandler(this.MouseLeaveEvent);
            // 
            // ToolStripMenuItemRefresh
            // 
            this.ToolStripMenuItemRefresh.Name = "ToolStripMenuItemRefresh";
            this.ToolStripMenuItemRefresh.ShortcutKeyDisplayString = "F5";
            this.ToolStripMenuItemRefresh.Size = new System.Drawing.Size(212, 22);
            this.ToolStripMenuItemRefresh.Text = "最新の情報に更新(&R)";
            this.ToolStripMenuItemRefresh.Click += new System.EventHandler(this.ToolStripMenuItemRefresh_Click);
            this.ToolStripMenuItemRefresh.MouseEnter += new System.EventHandler(this.ToolStripMenuItemRefresh_MouseEnter);
            this.ToolStripMenuItemRefresh.MouseLeave += new System.EventHandler(this.MouseLeaveEvent);
            // 
            // ToolStripMenuItemSettings
            // 
            this.ToolStripMenuItemSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemWordWrap,
            this.ToolStripMenuItemConfig});
            this.ToolStripMenuItemSettings.Name = "ToolStripMenuItemSettings";
            this.ToolStripMenuItemSettings.Size = new System.Drawing.Size(62, 22);
            this.ToolStripMenuItemSettings.Text = "設定(&S)";
            // 
            // ToolStripMenuItemWordWrap
            // 
            this.ToolStripMenuItemWordWrap.Checked = global::TextSnippetViewer.Properties.Settings.Default.MyWordWrap;
            this.ToolStripMenuItemWordWrap.Name = "ToolStripMenuItemWordWrap";
            this.ToolStripMenuItemWordWrap.Size = new System.Drawing.Size(218, 22);
            this.ToolStripMenuItemWordWrap.Text = "プレビューの折り返し(&W)";
            this.ToolStripMenuItemWordWrap.Click += new System.EventHandler(this.ToolStripMenuItemWordWrap_Click);
            this.ToolStripMenuItemWordWrap.MouseEnter += new System.EventHandler(this.ToolStripMenuItemWordWrap_MouseEnter);
            this.ToolStripMenuItemWordWrap.MouseLeave += new System.EventHandler(this.MouseLeaveEvent);
            // 
            // ToolStripMenuItemConfig
            // 
            this.ToolStripMenuItemConfig.Name = "ToolStripMenuItemConfig";
            this.ToolStripMenuItemConfig.Size = new System.Drawing.Size(218, 22);
            this.ToolStripMenuItemConfig.Text = "設定(&S)";
            this.ToolStripMenuItemConfig.Click += new System.EventHandler(this.ToolStripMenuItemConfig_Click);
            this.ToolStripMenuItemConfig.MouseEnter += new System.EventHandler(this.ToolStripMenuItemConfig_MouseEnter);
            this.ToolStripMenuItemConfig.MouseLeave += new System.EventHandler(this.MouseLeaveEvent);
            // 
            // ToolStripMenuItemHelp
            // 
            this.ToolStripMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemHelpHelp,
            this.ToolStripMenuItemVersion});
            this.ToolStripMenuItemHelp.Name = "ToolStripMenuItemHelp";
            this.ToolStripMenuItemHelp.Size = new System.Drawing.Size(75, 22);
            this.ToolStripMenuItemHelp.Text = "ヘルプ(&H)";
            // 
            // ToolStripMenuItemHelpHelp
            // 
            this.ToolStripMenuItemHelpHelp.Name = "ToolStripMenuItemHelpHelp";
            this.ToolStripMenuItemHelpHelp.Size = new System.Drawing.Size(178, 22);
            this.ToolStripMenuItemHelpHelp.Text = "ヘルプ(&H)";
            this.ToolStripMenuItemHelpHelp.Click += new System.EventHandler(this.ToolStripMenuItemHelpHelp_Click);
            this.ToolStripMenuItemHelpHelp.MouseEnter += new System.EventHandler(this.ToolStripMenuItemHelpHelp_MouseEnter);
            this.ToolStripMenuItemHelpHelp.MouseLeave += new System.EventHandler(this.MouseLeaveEvent);
            // 
            // ToolStripMenuItemVersion
            // 
            this.ToolStripMenuItemVersion.Name = "ToolStripMenuItemVersion";
            this.ToolStripMenuItemVersion.Size = new System.Drawing.Size(178, 22);
            this.ToolStripMenuItemVersion.Text = "バージョン情報(&A)";
            this.ToolStripMenuItemVersion.Click += new System.EventHandler(this.ToolStripMenuItemVersion_Click);
            this.ToolStripMenuItemVersion.MouseEnter += new System.EventHandler(this.ToolStripMenuItemVersion_MouseEnter);
            this.ToolStripMenuItemVersion.MouseLeave += new System.EventHandler(this.MouseLeaveEvent);
            // 
            // SnippetContextMenu
            // 
            this.SnippetContextMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.SnippetContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmsiCopy,
            this.tsmiNew,
            this.tsmiModify,
            this.tsmiSeparator,
            this.tsmiDelete,
            this.tsmiRename});
            this.SnippetContextMenu.Name = "StripMenu";
            this.SnippetContextMenu.Size = new System.Drawing.Size(216, 120);
            this.SnippetContextMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.SnippetContextMenu_ItemClicked);
            // 
            // tmsiCopy
            // 
            this.tmsiCopy.Name = "tmsiCopy";
            this.tmsiCopy.Size = new System.Drawing.Size(215, 22);
            this.tmsiCopy.Text = "スニペットのコピー";
            this.tmsiCopy.MouseEnter += new System.EventHandler(this.tmsiCopy_MouseEnter);
            this.tmsiCopy.MouseLeave += new System.EventHandler(this.MouseLeaveEvent);
            // 
            // tsmiNew
            // 
            this.tsmiNew.Name = "tsmiNew";
            this.tsmiNew.Size = new System.Drawing.Size(215, 22);
            this.tsmiNew.Text = "スニペットの新規作成(&N)";
            this.tsmiNew.MouseEnter += new System.EventHandler(this.tsmiNew_MouseEnter);
            this.tsmiNew.MouseLeave += new System.EventHandler(this.MouseLeaveEvent);
            // 
            // tsmiModify
            // 
            this.tsmiModify.Name = "tsmiModify";
            this.tsmiModify.Size = new System.Drawing.Size(215, 22);
            this.tsmiModify.Text = "スニペットの編集(&E)";
            this.tsmiModify.MouseEnter += new System.EventHandler(this.tsmiModify_MouseEnter);
            this.tsmiModify.MouseLeave += new System.EventHandler(this.MouseLeaveEvent);
            // 
            // tsmiSeparator
            // 
            this.tsmiSeparator.Name = "tsmiSeparator";
            this.tsmiSeparator.Size = new System.Drawing.Size(212, 6);
            // 
            // tsmiDelete
            // 
            this.tsmiDelete.Name = "tsmiDelete";
            this.tsmiDelete.Size = new System.Drawing.Size(215, 22);
            this.tsmiDelete.Text = "削除(&D)";
            this.tsmiDelete.MouseEnter += new System.EventHandler(this.tsmiDelete_MouseEnter);
            this.tsmiDelete.MouseLeave += new System.EventHandler(this.MouseLeaveEvent);
            // 
            // tsmiRename
            // 
            this.tsmiRename.Name = "tsmiRename";
            this.tsmiRename.ShortcutKeyDisplayString = "";
            this.tsmiRename.Size = new System.Drawing.Size(215, 22);
            this.tsmiRename.Text = "名前の変更(&M)";
            this.tsmiRename.MouseEnter += new System.EventHandler(this.tsmiRename_MouseEnter);
            this.tsmiRename.MouseLeave += new System.EventHandler(this.MouseLeaveEvent);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Folder.png");
            this.imageList1.Images.SetKeyName(1, "Text.png");
            // 
            // TaskIcon
            // 
            this.TaskIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.TaskIcon.ContextMenuStrip = this.TaskIconMenu;
            this.TaskIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("TaskIcon.Icon")));
            this.TaskIcon.Text = "Text Snippet Viewer";
            this.TaskIcon.Visible = true;
            this.TaskIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // TaskIconMenu
            // 
            this.TaskIconMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TaskIconMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmsiOpenClose,
            this.tmsiResetWindow,
            this.tmsiExit});
            this.TaskIconMenu.Name = "TaskIconMenu";
            this.TaskIconMenu.Size = new System.Drawing.Size(239, 70);
            this.TaskIconMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.TaskIconMenu_ItemClicked);
            // 
            // tmsiOpenClose
            // 
            this.tmsiOpenClose.Name = "tmsiOpenClose";
            this.tmsiOpenClose.Size = new System.Drawing.Size(238, 22);
            this.tmsiOpenClose.Text = "表示/非表示(&V)";
            this.tmsiOpenClose.MouseEnter += new System.EventHandler(this.tmsiOpenClose_MouseEnter);
            this.tmsiOpenClose.MouseLeave += new System.EventHandler(this.MouseLeaveEvent);
            // 
            // tmsiExit
            // 
            this.tmsiExit.Name = "tmsiExit";
            this.tmsiExit.Size = new System.Drawing.Size(238, 22);
            this.tmsiExit.Text = "終了(&X)";
            this.tmsiExit.MouseEnter += new System.EventHandler(this.tmsiExit_MouseEnter);
            this.tmsiExit.MouseLeave += new System.EventHandler(this.MouseLeaveEvent);
            // 
            // lblSnippet
            // 
            this.lblSnippet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSnippet.Location = new System.Drawing.Point(7, 7);
            this.lblSnippet.Margin = new System.Windows.Forms.Padding(0);
            this.lblSnippet.Name = "lblSnippet";
            this.lblSnippet.Size = new System.Drawing.Size(356, 15);
            this.lblSnippet.TabIndex = 0;
            this.lblSnippet.Text = "スニペット：";
            // 
            // folderTree
            // 
            this.folderTree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.folderTree.ContextMenuStrip = this.SnippetContextMenu;
            this.folderTree.HideSelection = false;
            this.folderTree.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.folderTree.Location = new System.Drawing.Point(5, 22);
            this.folderTree.Margin = new System.Windows.Forms.Padding(0);
            this.folderTree.Name = "folderTree";
            this.folderTree.Size = new System.Drawing.Size(358, 345);
            this.folderTree.TabIndex = 3;
            this.folderTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.folderTree_AfterSelect);
            this.folderTree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.folderTree_NodeMouseClick);
            this.folderTree.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.folderTree_NodeMouseDoubleClick);
            this.folderTree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.folderTree_KeyDown);
            this.folderTree.MouseEnter += new System.EventHandler(this.folderTree_MouseEnter);
            this.folderTree.MouseLeave += new System.EventHandler(this.MouseLeaveEvent);
            // 
            // lblPreView
            // 
            this.lblPreView.AutoSize = true;
            this.lblPreView.Location = new System.Drawing.Point(4, 7);
            this.lblPreView.Margin = new System.Windows.Forms.Padding(0);
            this.lblPreView.Name = "lblPreView";
            this.lblPreView.Size = new System.Drawing.Size(55, 12);
            this.lblPreView.TabIndex = 1;
            this.lblPreView.Text = "プレビュー：";
            // 
            // tbxCode
            // 
            this.tbxCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxCode.BackColor = System.Drawing.Color.White;
            this.tbxCode.DataBindings.Add(new System.Windows.Forms.Binding("WordWrap", global::TextSnippetViewer.Properties.Settings.Default, "MyWordWrap", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbxCode.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbxCode.Location = new System.Drawing.Point(1, 22);
            this.tbxCode.Margin = new System.Windows.Forms.Padding(0);
            this.tbxCode.Multiline = true;
            this.tbxCode.Name = "tbxCode";
            this.tbxCode.ReadOnly = true;
            this.tbxCode.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbxCode.Size = new System.Drawing.Size(252, 345);
            this.tbxCode.TabIndex = 4;
            this.tbxCode.WordWrap = global::TextSnippetViewer.Properties.Settings.Default.MyWordWrap;
            this.tbxCode.MouseEnter += new System.EventHandler(this.tbxCode_MouseEnter);
            this.tbxCode.MouseLeave += new System.EventHandler(this.MouseLeaveEvent);
            // 
            // cbxCategory
            // 
            this.cbxCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCategory.FormattingEnabled = true;
            this.cbxCategory.Location = new System.Drawing.Point(43, 3);
            this.cbxCategory.Margin = new System.Windows.Forms.Padding(0);
            this.cbxCategory.Name = "cbxCategory";
            this.cbxCategory.Size = new System.Drawing.Size(156, 20);
            this.cbxCategory.TabIndex = 1;
            this.cbxCategory.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.cbxCategory.MouseEnter += new System.EventHandler(this.cbxCategory_MouseEnter);
            this.cbxCategory.MouseLeave += new System.EventHandler(this.MouseLeaveEvent);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(8, 8);
            this.lblSearch.Margin = new System.Windows.Forms.Padding(0);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(35, 12);
            this.lblSearch.TabIndex = 7;
            this.lblSearch.Text = "検索：";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainer1.Location = new System.Drawing.Point(0, 26);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lblSearch);
            this.splitContainer1.Panel1.Controls.Add(this.cbxCategory);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 1, 3);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tbxSearch);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.splitContainer1.Size = new System.Drawing.Size(624, 26);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 4;
            this.splitContainer1.TabStop = false;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            this.splitContainer1.MouseEnter += new System.EventHandler(this.splitContainer1_MouseEnter);
            this.splitContainer1.MouseLeave += new System.EventHandler(this.MouseLeaveEvent);
            // 
            // tbxSearch
            // 
            this.tbxSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxSearch.Location = new System.Drawing.Point(1, 3);
            this.tbxSearch.Margin = new System.Windows.Forms.Padding(0);
            this.tbxSearch.Name = "tbxSearch";
            this.tbxSearch.Size = new System.Drawing.Size(416, 19);
            this.tbxSearch.TabIndex = 3;
            this.tbxSearch.TextChanged += new System.EventHandler(this.tbxSearch_TextChanged);
            this.tbxSearch.MouseEnter += new System.EventHandler(this.tbxSearch_MouseEnter);
            this.tbxSearch.MouseLeave += new System.EventHandler(this.MouseLeaveEvent);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 52);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.lblSnippet);
            this.splitContainer2.Panel1.Controls.Add(this.folderTree);
            this.splitContainer2.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 1, 3);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.lblPreView);
            this.splitContainer2.Panel2.Controls.Add(this.tbxCode);
            this.splitContainer2.Panel2.Padding = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.splitContainer2.Size = new System.Drawing.Size(624, 367);
            this.splitContainer2.SplitterDistance = 364;
            this.splitContainer2.TabIndex = 7;
            this.splitContainer2.TabStop = false;
            this.splitContainer2.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer2_SplitterMoved);
            this.splitContainer2.DoubleClick += new System.EventHandler(this.splitContainer2_DoubleClick);
            this.splitContainer2.MouseEnter += new System.EventHandler(this.splitContainer2_MouseEnter);
            this.splitContainer2.MouseLeave += new System.EventHandler(this.MouseLeaveEvent);
            // 
            // watcher
            // 
            this.watcher.EnableRaisingEvents = true;
            this.watcher.Filter = "*.txt";
            this.watcher.SynchronizingObject = this;
            this.watcher.Changed += new System.IO.FileSystemEventHandler(this.watcher_Changed);
            this.watcher.Created += new System.IO.FileSystemEventHandler(this.watcher_Changed);
            this.watcher.Deleted += new System.IO.FileSystemEventHandler(this.watcher_Changed);
            this.watcher.Renamed += new System.IO.RenamedEventHandler(this.watcher_Renamed);
            // 
            // tmsiResetWindow
            // 
            this.tmsiResetWindow.Name = "tmsiResetWindow";
            this.tmsiResetWindow.Size = new System.Drawing.Size(238, 22);
            this.tmsiResetWindow.Text = "ウィンドウ位置のリセット(&R)";
            this.tmsiResetWindow.MouseEnter += new System.EventHandler(this.tmsiResetWindow_MouseEnter);
            this.tmsiResetWindow.MouseLeave += new System.EventHandler(this.MouseLeaveEvent);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = global::TextSnippetViewer.Properties.Settings.Default.MyMainFormClientSize;
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.stpStatusBar);
            this.Controls.Add(this.MainMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.MainMenu;
            this.Name = "MainForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Text Snippet Viewer - NORVOVO since1981";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Main_KeyDown);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.stpStatusBar.ResumeLayout(false);
            this.stpStatusBar.PerformLayout();
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.SnippetContextMenu.ResumeLayout(false);
            this.TaskIconMenu.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.watcher)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip stpStatusBar;
        private System.Windows.Forms.MenuStrip MainMenu;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemFile;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemExit;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemView;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemOrientation;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemRefresh;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSettings;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemHelp;
        private System.Windows.Forms.ComboBox cbxCategory;
        private System.Windows.Forms.TreeView folderTree;
        private System.Windows.Forms.TextBox tbxCode;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.NotifyIcon TaskIcon;
        private System.Windows.Forms.Label lblSnippet;
        private System.Windows.Forms.Label lblPreView;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemWordWrap;
        private System.Windows.Forms.ContextMenuStrip SnippetContextMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiNew;
        private System.Windows.Forms.ToolStripMenuItem tsmiModify;
        private System.Windows.Forms.ToolStripSeparator tsmiSeparator;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelete;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TextBox tbxSearch;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemConfig;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemHelpHelp;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemVersion;
        private System.Windows.Forms.ContextMenuStrip TaskIconMenu;
        private System.Windows.Forms.ToolStripMenuItem tmsiOpenClose;
        private System.Windows.Forms.ToolStripMenuItem tmsiExit;
        private System.Windows.Forms.ToolStripMenuItem tsmiRename;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTopMost;
        private System.Windows.Forms.ToolStripMenuItem tmsiCopy;
        private System.Windows.Forms.ToolStripStatusLabel tsslMessage;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.IO.FileSystemWatcher watcher;
        private System.Windows.Forms.ToolStripMenuItem tmsiResetWindow;
    }
}
