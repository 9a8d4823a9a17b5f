/*
 * Checks that a deck project survives being written to and read back from a file, and that reading
 * refuses a file holding an object of a different type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using Xunit;

namespace WADEdit.Tests
{
    public class ProjectTests : FormTest
    {
        [Fact]
        public void ProjectWithEveryFieldSetComesBackFromItsFile()
        {
            string file = AddFile("deck.wdc", "");
            // Every field is set to a non-default value, so a field lost in the round trip would
            // show.
            DeckProject saved = new DeckProject()
            {
                Colors = new bool[] { true, false, true, false, true },
                Deck = new List<object> { "LLANOWAR ELVES", "SHOCK" },
                DeckImage = "box",
                DeckName = "Elves",
                PackName = "MYPACK",
                Preview = "LLANOWAR_ELVES_1234",
                Ressources = new List<object> { "1234.TDX" },
                Statistics = new int[] { 1, 2, 3, 4 },
                Textures = new List<object> { "box.tdx" },
                UID = 1234,
                Unlock = new List<object> { "FOREST" }
            };
            UDE.SaveableObject<DeckProject>.SaveToFile(saved, file);
            DeckProject loaded = UDE.SaveableObject<DeckProject>.LoadFromFile(file);

            Assert.Equal(saved.Colors, loaded.Colors);
            Assert.Equal(saved.Deck, loaded.Deck);
            Assert.Equal(saved.Unlock, loaded.Unlock);
            Assert.Equal(saved.Ressources, loaded.Ressources);
            Assert.Equal(saved.Textures, loaded.Textures);
            Assert.Equal(saved.Statistics, loaded.Statistics);
            Assert.Equal(new[] { "box", "Elves", "MYPACK", "LLANOWAR_ELVES_1234" }, new[] { loaded.DeckImage, loaded.DeckName, loaded.PackName, loaded.Preview });
            Assert.Equal(1234, loaded.UID);
        }

        /// <summary>
        /// Records, in a static flag, whether the runtime ever finished building one of these while
        /// reading.
        /// </summary>
        [Serializable]
        public class OtherObject
        {
            public static bool Made;

            [OnDeserialized]
            private void Mark(StreamingContext context)
            {
                Made = true;
            }
        }

        [Fact]
        public void FileHoldingAnotherTypeIsRefusedBeforeItsObjectIsMade()
        {
            string file = AddFile("other.wdc", "");
            // The file is written with an OtherObject inside, not a DeckProject.
            UDE.SaveableObject<DeckProject>.SaveToFile(new OtherObject(), file);

            Assert.Throws<SerializationException>(() => UDE.SaveableObject<DeckProject>.LoadFromFile(file));
            // The flag stays false, so the type is refused before the object is built and its
            // OnDeserialized callback runs.
            Assert.False(OtherObject.Made);
        }
    }
}
