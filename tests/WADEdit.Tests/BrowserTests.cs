/*
 * Checks the data browser: the folder tree, the card list built from card file names, and the text
 * boxes filled when a node or card is selected.
 */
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
                // Within a folder, files come before sub-folders: HEADER.XML is listed ahead of
                // CARDS although it was written second.
                Assert.Equal(new[] { "HEADER.XML", "CARDS" }, new[] { pack.Nodes[0].Text, pack.Nodes[1].Text });
                Assert.Equal("LLANOWAR_ELVES_1234.XML", ((TreeNode)Assert.Single(pack.Nodes[1].Nodes)).Text);
                // The card name drops the trailing _number and turns underscores into spaces:
                // LLANOWAR_ELVES_1234.XML becomes LLANOWAR ELVES.
                Assert.Equal("LLANOWAR ELVES", Assert.Single(Get<ListBox>(form, "lbxCards").Items));

                tree.SelectedNode = pack.Nodes[0];
                Assert.Equal("<HEADER>PACK</HEADER>", text.Text);
                // Selecting a folder node leaves the text box as it was, still showing the last
                // file.
                tree.SelectedNode = pack.Nodes[1];
                Assert.Equal("<HEADER>PACK</HEADER>", text.Text);
            }
        }

        [Fact]
        public void CardListHoldsTheCardsOfCardsFoldersAndShowsTheSelectedCardsText()
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            string shock = AddFile("PACK/CARDS/SHOCK_1.XML", "<CARD_V2><TITLE><LOCALISED_TEXT LanguageCode=\"de-DE\">Schock</LOCALISED_TEXT>"
                + "<LOCALISED_TEXT LanguageCode=\"en-US\">Shock</LOCALISED_TEXT></TITLE><CASTING_COST text=\"{R}\" /><TYPE metaname=\"Artifact\" />"
                + "<TYPE metaname=\"Creature\" /><SUB_TYPE metaname=\"Golem\" /><RARITY metaname=\"C\" /><POWER value=\"2\" /><TOUGHNESS value=\"3\" />"
                + "<ABILITY><LOCALISED_TEXT LanguageCode=\"en-US\">Deal 2.</LOCALISED_TEXT></ABILITY></CARD_V2>");
            // Both files under old_Cards reduce to BOLT, yet the list keeps one BOLT.
            string[] bolts = { AddFile("PACK/old_Cards/BOLT_2.XML", "<CARD_V2><POWER value=\"1\" /></CARD_V2>"),
                AddFile("PACK/old_Cards/BOLT_3.XML", "<CARD_V2><POWER value=\"1\" /></CARD_V2>") };
            // Neither a non-XML file in CARDS nor an XML card outside a cards folder may reach the
            // list.
            AddFile("PACK/CARDS/NOTES_4.TXT", "");
            AddFile("PACK/TEXT/GROWTH_5.XML", "<CARD_V2 />");
            using (Form1 form = new Form1())
            {
                form.Show();
                ListBox cards = Get<ListBox>(form, "lbxCards");
                TextBox path = Get<TextBox>(form, "txbPath"), text = Get<TextBox>(form, "txbCardText");
                string nl = Environment.NewLine;
                Assert.Equal(new object[] { "BOLT", "SHOCK" }, new[] { cards.Items[0], cards.Items[cards.Items.Count - 1] });
                Assert.Equal(2, cards.Items.Count);

                cards.SelectedIndex = 1;
                Assert.Equal(shock, path.Text.Replace('\\', Path.DirectorySeparatorChar));
                // Expected layout: title, two tabs, cost; types joined by commas, a space,
                // subtypes, two tabs, rarity; ability text; then power | toughness, each followed
                // by a blank line.
                Assert.Equal("Shock\t\t{R}" + nl + nl + "Artifact, Creature Golem\t\tC" + nl + nl + "Deal 2." + nl + nl + "2 | 3" + nl + nl, text.Text);

                cards.SelectedIndex = 0;
                Assert.Contains(path.Text.Replace('\\', Path.DirectorySeparatorChar), bolts);
                // With no title, types or ability the separators remain; the power line is absent,
                // as there is a power but no toughness.
                Assert.Equal("\t\t" + nl + nl + " \t\t" + nl + nl + nl + nl, text.Text);
            }
        }
    }
}
