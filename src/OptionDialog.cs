/*
 * A settings dialog whose properties read and write its controls directly. The caller sets them
 * before ShowDialog and reads them back after OK, and the dialog keeps no copy of its own.
 */
using System;
using System.Windows.Forms;

namespace TextSnippetViewer
{
    public partial class OptionDialog : Form
    {
        #region "プロパティ"

        //--- スニペットのフォルダー
        public string FolderPath
        {
            // Returned exactly as typed; the dialog does not check that the folder exists.
            get { return tbxFolderPath.Text; }
            set { tbxFolderPath.Text = value; }
        }
        //--- 常駐するか
        public bool IsStationed
        {
            get { return chkIsStationed.Checked; }
            set { chkIsStationed.Checked = value; }
        }
        //--- 起動時に最小化するか
        public bool IsMinimize
        {
            get { return chkIsMinimize.Checked; }
            set { chkIsMinimize.Checked = value; }
        }

        #endregion

        #region 「コンストラクタ」

        public OptionDialog()
        {
            InitializeComponent();
        }
        #endregion
    }
}
