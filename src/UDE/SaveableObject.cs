using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace UDE
{
	[Serializable(), System.ComponentModel.Browsable(false),
	System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	
	public class SaveableObject<T>
	{
		public void Save(Stream stream)
		{
			SaveToStream(this, stream);
		}

		public void Save(string file)
		{
			SaveToFile(this, file);
		}

		public T Load(Stream stream)
		{
			return LoadFromStream(stream);
		}

		public T Load(string file)
		{
			return LoadFromFile(file);
		}

		#region Static members

		public static void SaveToStream(object obj, Stream stream)
		{
			// serialize data object
			IFormatter formatter = new BinaryFormatter();
			formatter.Serialize(stream, obj);
		}

		public static T LoadFromStream(Stream stream)
		{
			// deserialize data object
			IFormatter formatter = new BinaryFormatter();
			object obj = formatter.Deserialize(stream);
			return (T)obj;
		}

		public static void SaveToFile(object obj, string file)
		{
			Stream stream = new FileStream(file, FileMode.Create);

			// serialize data object
			IFormatter formatter = new BinaryFormatter();
			formatter.Serialize(stream, obj);

			stream.Close();
		}

		public static T LoadFromFile(string file)
		{
			Stream stream = new FileStream(file, FileMode.Open);

			// deserialize data object
			IFormatter formatter = new BinaryFormatter();
			object obj = formatter.Deserialize(stream);
			stream.Close();

			return (T)obj;
		}
		#endregion
	}
}
