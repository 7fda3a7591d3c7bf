/*
 * Turns on visual styles and runs MainForm's message loop on an STA thread until that form closes.
 */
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
            Application.Run(new MainForm());
        }
    }
}
