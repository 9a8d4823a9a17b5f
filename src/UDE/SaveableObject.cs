/*
 * Saves objects to a stream or file in binary form and reads them back as T. The instance methods
 * only forward to the static ones. The file versions open, use and close their own FileStream,
 * while the stream versions leave the stream open for the caller. Loading installs a binder that
 * accepts only T and the types of T's fields.
 */
using System;
using System.IO;
using System.Reflection;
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
			// The binder is set before Deserialize, so every type name in the data passes through
			// it before an object is made.
			formatter.Binder = new FieldTypesBinder();
			object obj = formatter.Deserialize(stream);
			return (T)obj;
		}

		public static void SaveToFile(object obj, string file)
		{
			// FileMode.Create replaces the contents of any existing file at this path.
			Stream stream = new FileStream(file, FileMode.Create);
			try
			{
				// serialize data object
				IFormatter formatter = new BinaryFormatter();
				formatter.Serialize(stream, obj);
			}
			finally
			{
				stream.Close();
			}
		}

		public static T LoadFromFile(string file)
		{
			// FileMode.Open throws if the file does not exist.
			Stream stream = new FileStream(file, FileMode.Open);
			object obj;
			try
			{
				// deserialize data object
				IFormatter formatter = new BinaryFormatter();
				formatter.Binder = new FieldTypesBinder();
				obj = formatter.Deserialize(stream);
			}
			finally
			{
				stream.Close();
			}

			// The binder also admits T's field types, so a root object of one of those types
			// passes the load but fails this cast.
			return (T)obj;
		}
		#endregion

		/// <summary>
		/// Lets a file name only T and the types of T's fields; any other type stops the load
		/// before an object of it is made.
		/// </summary>
		private sealed class FieldTypesBinder : SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				// Types are matched by full name alone, and assemblyName is never consulted.
				if (typeName == typeof(T).FullName) return typeof(T);
				foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
					if (typeName == field.FieldType.FullName) return field.FieldType;
				throw new SerializationException("The file holds a type that is not part of " + typeof(T).Name + ": " + typeName);
			}
		}
	}
}
