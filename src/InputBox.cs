/*
 * A modal text prompt. The constructor fills in the title, prompt and starting text, and the Shown
 * handler focuses the box and places the selection. The caller reads Value after ShowDialog
 * returns.
 */
using System;
using System.Windows.Forms;

namespace TextSnippetViewer
{
    public partial class InputBox : Form
    {
        #region "フィールド"

        /// <summary>
        /// Set in the constructor and read only when Shown fires.
        /// </summary>
        private bool m_IsSelectAll;     // 表示時に全選択するか（偽ならキャレットを末尾に）

        #endregion

        #region "プロパティ"

        //--- 入力された文字列
        public string Value
        {
            // Reads the box directly, so it holds whatever was typed even after Cancel; the
            // DialogResult decides whether it counts.
            get { return tbxValue.Text; }
        }

        #endregion

        #region 「コンストラクタ」

        public InputBox(string title, string prompt, string defaultValue, bool isSelectAll)
        {
            InitializeComponent();

            this.Text = title;
            lblPrompt.Text = prompt;
            tbxValue.Text = defaultValue;
            m_IsSelectAll = isSelectAll;
        }
        #endregion

        #region "表示時"
        //************************************
        //      表示時に入力欄を選択
        //************************************
        private void InputBox_Shown(object sender, EventArgs e)
        {
            tbxValue.Focus();
            if (m_IsSelectAll)
            { tbxValue.SelectAll(); }
            else
            { tbxValue.Select(tbxValue.Text.Length, 0); }
        }
        #endregion
    }
}
