/*
 * Checks that copying a card's resources into an output folder brings the shared package folders,
 * the card's existing illustrations and the package's land cards, without overwriting files
 * already there.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace WADEdit.Tests
{
    public class CreateTests : FormTest
    {
        [Fact]
        public void CopyRessourcesCopiesTheCardsPackageFilesIllustrationsAndLandCards()
        {
            // Two ARTIDs, but only 1234 has an illustration file, so exactly one file may land in
            // ILLUSTRATIONS.
            AddFile("PACK/CARDS/LLANOWAR_ELVES_1234.XML", "<CARD_V2><ARTID value=\"1234\" /><ARTID value=\"9999\" /></CARD_V2>");
            AddFile("PACK/CARDS/GIANT_GROWTH_3.XML", "<CARD_V2 />");
            string[] copied = { "FUNCTIONS/F.LOL", "SOUNDS/S.WAV", "SPECIALFX/EMITTERS/E.XML", "SPECIALFX/SPECIALFX/X.XML",
                "ART_ASSETS/ILLUSTRATIONS/1234.TDX", "ART_ASSETS/TEXTURES/DECKS/LOCKED.TDX", "CARDS/FOREST_1.XML", "CARDS/ISLAND_2.XML" };
            foreach (string file in copied) AddFile("PACK/" + file, "<CARD_V2 />");
            string root = Path.Combine(Wads, "OUT");
            // Every target folder exists beforehand, so the test only measures which files get
            // placed.
            foreach (string file in copied) Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(root, file)));
            AddFile("OUT/FUNCTIONS/F.LOL", "already there");
            AddFile("OTHER/CARDS/SHOCK_4.XML", "<CARD_V2 />");
            AddFile("OTHER/CARDS/MOUNTAIN_5.XML", "<CARD_V2 />");

            using (Form1 form = new Form1())
            {
                // The card table is keyed by the listed name and holds the card file's path, which
                // CopyRessources takes.
                Dictionary<string, string> cards = Get<Dictionary<string, string>>(form, "cards");
                Call(form, typeof(Form1), "CopyRessources", root, cards["LLANOWAR ELVES"]);
                // Fewer than 15 land cards were found, so the next card's package adds its own.
                Call(form, typeof(Form1), "CopyRessources", root, cards["SHOCK"]);
            }

            Assert.Equal("already there", File.ReadAllText(Path.Combine(root, copied[0])));
            for (int i = 1; i < copied.Length; i++) Assert.True(File.Exists(Path.Combine(root, copied[i])), copied[i]);
            Assert.Single(Directory.GetFiles(Path.Combine(root, "ART_ASSETS/ILLUSTRATIONS")));
            // Three land cards: FOREST and ISLAND from the first package and MOUNTAIN from the
            // second; the cards named in the calls are not copied here.
            Assert.Equal(3, Directory.GetFiles(Path.Combine(root, "CARDS")).Length);
            Assert.True(File.Exists(Path.Combine(root, "CARDS/MOUNTAIN_5.XML")));
        }
    }
}
