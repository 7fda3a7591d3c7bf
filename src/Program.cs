using System;
using System.Windows.Forms;

namespace TextSnippetViewer
{
    static class Program
    {
        //************************************
        //      アプリケーションのエントリ ポイント
        //************************************
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
