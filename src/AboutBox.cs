using System;
using System.Reflection;
using System.Windows.Forms;

namespace TextSnippetViewer
{
    public partial class AboutBox : Form
    {
        #region 「コンストラクタ」

        public AboutBox()
        {
            // Must run first, because the labels written below are only created inside
            // InitializeComponent.
            InitializeComponent();

            //--- アセンブリ属性から製品名、バージョン、著作権を表示
            Assembly asm = Assembly.GetExecutingAssembly();
            string product = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(
                                asm, typeof(AssemblyProductAttribute))).Product;
            string copyright = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(
                                asm, typeof(AssemblyCopyrightAttribute))).Copyright;

            // The window title is the product name followed by a fixed Japanese suffix.
            this.Text = product + " のバージョン情報";
            lblProductName.Text = product;
            lblVersion.Text = "バージョン " + asm.GetName().Version.ToString();
            lblCopyright.Text = copyright;
        }
        #endregion
    }
}
