/*
 * Holds one deck project's data as public fields (lists, names, color flags, an ID and
 * statistics), with no logic of its own.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace WADEdit {
	/// <summary>
	/// Being a struct, assigning it copies the fields, yet both copies still share the same lists
	/// and arrays.
	/// </summary>
	[Serializable]
	public struct DeckProject {
		public List<object> Deck;
		public List<object> Unlock;
		public string DeckName;
		public string PackName;
		public List<object> Ressources;
		public List<object> Textures;
		public bool[] Colors;
		public int UID;
		public string DeckImage;
		public string Preview;
		public int[] Statistics;
	}

}
