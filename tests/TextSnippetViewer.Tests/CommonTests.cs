/*
 * xUnit tests for Common, run against the temporary snippet tree from Harness.MakeFolder. That
 * tree has four .txt files, with Deep nested inside Mail. The tests check node keys, text, tags
 * and images, regex filtering and recursive counting. They also check the editor fallback and the
 * order of log entries.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static TextSnippetViewer.Tests.Harness;

namespace TextSnippetViewer.Tests
{
    public class CommonTests
    {
        [Fact]
        public void AddNode_AddsNestedFoldersAndFilesMatchingPattern()
        {
            string root = MakeFolder();
            TreeView tree = new TreeView();
            Common.AddNode(tree.Nodes, Path.Combine(root, "Mail"), "txt", "");
            TreeNode mail = tree.Nodes[0];
            // A folder node is keyed by its full path, shows its name as both text and tag, and
            // uses image 0.
            Assert.Equal(new object[] { Path.Combine(root, "Mail"), "Mail", "Mail", 0 }, new object[] { mail.Name, mail.Text, mail.Tag, mail.ImageIndex });
            TreeNode deep = mail.Nodes[Path.Combine(root, "Mail", "Deep")];
            Assert.Equal(0, deep.ImageIndex);
            TreeNode file = deep.Nodes[Path.Combine(root, "Mail", "Deep", "定型.txt")];
            Assert.Equal(new object[] { "定型", 1 }, new object[] { file.Text, file.ImageIndex });

            tree.Nodes.Clear();
            // The pattern is lowercased to "deep/.+", which matches only files below Deep. 署名.txt
            // directly in Mail is dropped, while the folder nodes stay.
            Common.AddNode(tree.Nodes, Path.Combine(root, "Mail"), "txt", "DEEP/.+");
            Assert.Null(tree.Nodes[0].Nodes[Path.Combine(root, "Mail", "署名.txt")]);
            Assert.NotNull(tree.Nodes.Find(Path.Combine(root, "Mail", "Deep", "定型.txt"), true).FirstOrDefault());

            // "(" is not a valid regex, and AddNode lets the exception escape instead of catching
            // it.
            Assert.Throws<ArgumentException>(() => Common.AddNode(tree.Nodes, root, "txt", "("));
        }

        [Fact]
        public void GetFilesMostDeep_CountsFilesAtAnyDepth()
        {
            string root = MakeFolder();
            Write(root, "Mail/Deep/memo.log", "x");
            // memo.log does not match "*.txt", so only the four files from MakeFolder count, at
            // depths 0 to 2.
            Assert.Equal(4, Common.GetFilesMostDeep(root, "*.txt").Length);
        }

        [Fact]
        public void GetDefaultTextEditorExePath_FallsBackToNotepadWithoutRegistryEntry()
        {
            // Expects the test machine to have no usable .txt association, so the fallback name
            // comes back.
            Assert.Equal("notepad.exe", Common.GetDefaultTextEditorExePath());
        }

        [Fact]
        public void WriteTraceLog_AppendsMessageAndException()
        {
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TraceLog.txt");
            string first = Guid.NewGuid().ToString(), second = Guid.NewGuid().ToString();
            Common.WriteTraceLog(first, new InvalidOperationException("一つ目"));
            Common.WriteTraceLog(second, new InvalidOperationException("二つ目"));
            string text = File.ReadAllText(log);
            // Unique GUID messages keep this check valid in a log shared by every run, and their
            // order shows the second call appended after the first.
            Assert.True(text.IndexOf(first) < text.IndexOf(second));
            Assert.Contains("System.InvalidOperationException: 一つ目", text);
        }
    }
}
