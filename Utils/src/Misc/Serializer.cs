/*
 * Saves and loads objects with BinaryFormatter, either to an explicit path through the static
 * methods or to the instance's own vPath. Deserialize returns object, so callers cast the result
 * to the expected type.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace Utils.Misc
{
	[Serializable]
	public class Serializer
	{
		/// <summary>
		/// Without a path, the file is named after the current tick count in the program's folder.
		/// </summary>
		protected string vPath = ApplicationPath.CommandPath + "/" + DateTime.Now.Ticks + ".srz";
		public Serializer() {}

		public Serializer( string _Path )
		{
			this.vPath = _Path;
		}

		public static void Serialize( object _ToSerialize, string _FilePath )
		{
			try
			{
				BinaryFormatter bf = new BinaryFormatter();
				// FileMode.Create truncates an existing file, so each call replaces what was
				// stored there.
				FileStream fs = new FileStream( _FilePath, FileMode.Create, FileAccess.Write );
				bf.Serialize( fs, _ToSerialize );
				fs.Close();
			}
			catch( SerializationException )
			{ throw; }
			catch( ArgumentNullException )
			{ throw; }
			catch( Exception )
			{ throw; }
		}

		public void Serialize( object _ToSerialize )
		{
			try
			{ Serialize( _ToSerialize, vPath ); }
			catch( SerializationException )
			{ throw; }
			catch( ArgumentNullException )
			{ throw; }
		}

		public static object Deserialize( string _FilePath )
		{
			try
			{
				BinaryFormatter bf = new BinaryFormatter();
				// FileMode.Open throws FileNotFoundException when the file is absent, which
				// OptionContainer.Instance catches to start empty.
				FileStream fs = new FileStream( _FilePath, FileMode.Open, FileAccess.Read );
				object obj = bf.Deserialize( fs );
				fs.Close();
				return obj;
			}
			catch( FileNotFoundException )
			{ throw; }
			catch( SerializationException )
			{ throw; }
			catch( ArgumentNullException )
			{ throw; }
			catch( ArgumentException )
			{ throw; }
		}

		public object Deserialize()
		{
			try
			{ return Deserialize(vPath); }
			catch( SerializationException )
			{ throw; }
			catch( ArgumentNullException )
			{ throw; }
		}
	}
}
