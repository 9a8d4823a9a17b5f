using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WADEdit.Tests
{
    public class BrowserTests : FormTest
    {
        [Fact]
        public void DataBrowserListsFoldersAndFilesAndShowsTheSelectedFile()
        {
            AddFile("PACK/CARDS/LLANOWAR_ELVES_1234.XML", "<CARD_V2 />");
            AddFile("PACK/HEADER.XML", "<HEADER>PACK</HEADER>");
            using (Form1 form = new Form1())
            {
                form.Show();
                TreeView tree = Get<TreeView>(form, "tvRessources");
                TextBox text = Get<TextBox>(form, "txbFile");
                Assert.Equal("PACK", ((TreeNode)Assert.Single(tree.Nodes)).Text);
                TreeNode pack = tree.Nodes[0];
                Assert.Equal(new[] { "HEADER.XML", "CARDS" }, new[] { pack.Nodes[0].Text, pack.Nodes[1].Text });
                Assert.Equal("LLANOWAR_ELVES_1234.XML", ((TreeNode)Assert.Single(pack.Nodes[1].Nodes)).Text);
                Assert.Equal("LLANOWAR ELVES", Assert.Single(Get<ListBox>(form, "lbxCards").Items));

                tree.SelectedNode = pack.Nodes[0];
                Assert.Equal("<HEADER>PACK</HEADER>", text.Text);
                tree.SelectedNode = pack.Nodes[1];
                Assert.Equal("<HEADER>PACK</HEADER>", text.Text);
            }
        }
    }
}
