/*
 * Drives the deck editor tab with a single card: the preview shown on double-click, and the
 * buttons that move cards between the card list, the deck and the unlock list while their count
 * labels follow.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace WADEdit.Tests
{
    public class DeckEditorTests : FormTest
    {
        /// <summary>
        /// Writes one card, shows the form and switches to the second tab, where the deck editor
        /// lives; the caller disposes the form.
        /// </summary>
        private Form1 ShowDeckEditor()
        {
            AddFile("PACK/CARDS/LLANOWAR_ELVES_1234.XML", "<CARD_V2 />");
            Form1 form = new Form1();
            form.Show();
            Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
            return form;
        }

        [Fact]
        public void DoubleClickShowsThePreviewWithTheCardNameAndAClickHidesIt()
        {
            using (Form1 form = ShowDeckEditor())
            {
                ListBox cards = Get<ListBox>(form, "lbxCards");
                PreviewControl preview = Get<PreviewControl>(form, "pvCardPreview");
                cards.SelectedIndex = 0;
                Call(form, typeof(Form1), "lbxCards_MouseDoubleClick", cards, new MouseEventArgs(MouseButtons.Left, 2, 20, 10, 0));
                Assert.True(preview.Visible);
                // The preview sits 5 pixels up and left of the click, relative to the list: the
                // click at (20, 10) gives the offset (20 − 5, 10 − 5) = (15, 5).
                Assert.Equal(new Point(cards.Left + 15, cards.Top + 5), preview.Location);
                Assert.Equal("LLANOWAR ELVES", preview.Controls[0].Text);
                // OnClick is protected on Control, so it is invoked by reflection to act as a user
                // click.
                Call(preview, typeof(Control), "OnClick", EventArgs.Empty);
                Assert.False(preview.Visible);
            }
        }

        [Fact]
        public void ArrowButtonsMoveTheSelectedCardInAndOutOfDeckAndUnlocksWithTheirCounts()
        {
            using (Form1 form = ShowDeckEditor())
            {
                ListBox cards = Get<ListBox>(form, "lbxCards"), deck = Get<ListBox>(form, "lbxDeck"), unlock = Get<ListBox>(form, "lbxUnlock");
                Label deckCount = Get<Label>(form, "lblCardCount"), unlockCount = Get<Label>(form, "lblUnlockCount");
                Button into = Get<Button>(form, "btnIn"), outOf = Get<Button>(form, "btnOut");
                Button unlockInto = Get<Button>(form, "btnUnlockIn"), unlockOutOf = Get<Button>(form, "btnUnlockOut");

                // With nothing selected, both add buttons change nothing.
                into.PerformClick();
                unlockInto.PerformClick();
                Assert.Empty(deck.Items);
                Assert.Empty(unlock.Items);

                cards.SelectedIndex = 0;
                into.PerformClick();
                // Adding twice puts the card in the deck twice; no duplicate check applies there.
                into.PerformClick();
                unlockInto.PerformClick();
                Assert.Equal(new object[] { "LLANOWAR ELVES", "LLANOWAR ELVES" }, new object[] { deck.Items[0], deck.Items[1] });
                Assert.Equal("LLANOWAR ELVES", Assert.Single(unlock.Items));
                Assert.Equal("2", deckCount.Text);
                Assert.Equal("1", unlockCount.Text);

                // With no item selected in the deck or unlock list, the remove buttons change
                // nothing and the counts stay.
                outOf.PerformClick();
                unlockOutOf.PerformClick();
                Assert.Equal("2", deckCount.Text);
                Assert.Equal("1", unlockCount.Text);

                deck.SelectedIndex = 0;
                outOf.PerformClick();
                unlock.SelectedIndex = 0;
                unlockOutOf.PerformClick();
                Assert.Single(deck.Items);
                Assert.Empty(unlock.Items);
                Assert.Equal("1", deckCount.Text);
                Assert.Equal("0", unlockCount.Text);
            }
        }
    }
}
