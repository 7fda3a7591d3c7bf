/*
 * Static helpers shared by the forms. AddNode builds a TreeView branch from a snippet folder by
 * recursion, keeping only files whose full path matches a regular expression. GetFilesMostDeep
 * lists matching files at every depth. GetDefaultTextEditorExePath follows the registry's .txt
 * association to an executable path and falls back to notepad.exe. On an exception it reports the
 * failure through WriteTraceLog, which appends a timestamped entry to a log beside the executable.
 */
using System;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace TextSnippetViewer
{
    public static class Common
    {
        #region "フィールド"

        /// <summary>
        /// Combined with AppDomain.CurrentDomain.BaseDirectory, so the log sits beside the
        /// executable whatever the working directory is.
        /// </summary>
        private const string TRACELOG = "TraceLog.txt";     //トレースログのファイル名
        /// <summary>
        /// Returned by every exit of GetDefaultTextEditorExePath that cannot produce a path from
        /// the registry.
        /// </summary>
        private const string DEFAULTEDITOR = "notepad.exe"; //既定のエディターが取得できない時

        #endregion

        #region "ノードの追加"
        //************************************
        //      フォルダーとファイルをノードに追加（再帰）
        //************************************
        public static void AddNode(TreeNodeCollection nodes, string folderPath, string extension, string searchText)
        {
            //--- フォルダーのノード（キーはフルパス、Tagはフォルダー名）
            string folderName = Path.GetFileName(folderPath);
            // The key is the full path, so callers can find nodes with Find or the string indexer.
            // Image 0 marks folders and image 1 marks files.
            TreeNode folderNode = nodes.Add(folderPath, folderName, 0);
            folderNode.Tag = folderName;

            //--- サブフォルダー
            foreach (string d in Directory.GetDirectories(folderPath))
            {
                // Subfolders are added before files, so folder nodes come first under each parent.
                // A folder with no matching files still gets a node.
                AddNode(folderNode.Nodes, d, extension, searchText);
            }

            //--- ファイル（フルパスを正規表現で絞り込む）
            foreach (string f in Directory.GetFiles(folderPath, "*." + extension))
            {
                // Both the path and the pattern are lowercased, so "MAIL" matches files under a
                // Mail folder. An empty pattern matches every file. An invalid pattern such as "("
                // throws ArgumentException to the caller.
                if (Regex.IsMatch(f.ToLower(), searchText.ToLower(), RegexOptions.Singleline))
                {
                    // The file node shows the name without its extension but is keyed by its full
                    // path.
                    folderNode.Nodes.Add(f, Path.GetFileNameWithoutExtension(f), 1);
                }
            }
        }
        #endregion

        #region "最下層までのファイル取得"
        //************************************
        //      サブフォルダーを含むファイルの取得
        //************************************
        public static string[] GetFilesMostDeep(string folder, string pattern)
        {
            // AllDirectories makes the search recursive, so "*.txt" counts a file three levels
            // down the same as one at the top.
            return Directory.GetFiles(folder, pattern, SearchOption.AllDirectories);
        }
        #endregion

        #region "トレースログ"
        //************************************
        //      トレースログの出力
        //************************************
        public static void WriteTraceLog(string message, Exception e)
        {
            string logFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, TRACELOG);

            // The true argument opens the file for appending, so each call adds to earlier
            // entries.
            using (StreamWriter sw = new StreamWriter(logFile, true, Encoding.UTF8))
            {
                sw.WriteLine(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + message);
                sw.WriteLine(e.ToString());
            }
        }
        #endregion

        #region "既定のテキストエディター"
        //************************************
        //      .txt に関連付けられた実行ファイルのパス
        //************************************
        public static string GetDefaultTextEditorExePath()
        {
            // Frame 0 is this method, and its class and name are captured before the try block so
            // the catch can name them in the log.
            StackTrace st = new StackTrace(false);
            string fullName = st.GetFrame(0).GetMethod().ReflectedType.FullName;
            string methodName = st.GetFrame(0).GetMethod().Name;

            try
            {
                //--- 拡張子からファイルの種類を取得
                string fileType;
                // The default value of HKCR\.txt holds the file type name that the open command is
                // stored under.
                using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(".txt"))
                {
                    if (key == null) { return DEFAULTEDITOR; }
                    fileType = key.GetValue("") as string;
                }
                if (string.IsNullOrEmpty(fileType)) { return DEFAULTEDITOR; }

                //--- ファイルの種類から開くコマンドを取得
                string command;
                // The default value of <type>\shell\open\command is the command line used to open
                // that type.
                using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(fileType + @"\shell\open\command"))
                {
                    if (key == null) { return DEFAULTEDITOR; }
                    command = key.GetValue("") as string;
                }
                if (string.IsNullOrEmpty(command)) { return DEFAULTEDITOR; }

                //--- 環境変数を展開し、引用符と引数（%1）を外す
                command = Environment.ExpandEnvironmentVariables(command).Trim();
                // For a quoted command the text between the first two quotes is returned, so
                // "\"C:\ed.exe\" \"%1\"" gives C:\ed.exe. Without a closing quote, Substring
                // throws and the catch returns notepad.exe.
                if (command.StartsWith("\""))
                { return command.Substring(1, command.IndexOf('"', 1) - 1); }

                // An unquoted command is cut at the first " %", so "C:\Windows\notepad.exe %1"
                // gives C:\Windows\notepad.exe. A command with no " %" is returned whole.
                int index = command.IndexOf(" %");
                return index < 0 ? command : command.Substring(0, index);
            }
            catch (Exception e)
            {
                //--- 例外を記録
                WriteTraceLog(fullName + "." + methodName + "でエラーが発生しました。", e);
                // Any exception on the way ends in the default editor, so callers always get a
                // program name.
                return DEFAULTEDITOR;
            }
        }
        #endregion
    }
}
