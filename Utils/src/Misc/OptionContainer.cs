/*
 * Keeps one process-wide options object, loaded from Options.srz in the program's folder on first
 * access and written back there by the finalizer. A missing file yields a new, empty container.
 * Affected becomes true once Options is assigned.
 */
using System;
using System.IO;

namespace Utils.Misc
{
	[Serializable]
	public class OptionContainer : Serializer
	{
		private static OptionContainer refOptions;
		private object vOptions;
		private bool vAffected = false;

		protected OptionContainer() : base( ApplicationPath.CommandPath + "/" + "Options.srz" )
		{

		}

		public static OptionContainer Instance
		{
			get
			{
				if(refOptions == null)
				{
					try
					{ refOptions = (OptionContainer)Deserialize( ApplicationPath.CommandPath + "/" + "Options.srz" ); }
					catch( FileNotFoundException )
					{ refOptions = new OptionContainer(); }
				}
				return refOptions;
			}
			
		}	

		~OptionContainer()
		{
			Serialize(this);
		}

		#region Accesseurs
		public object Options
		{
			get
			{ return vOptions; }
			set
			{
				vAffected = true;
				vOptions = value;
			}
		}

		public bool Affected
		{
			get
			{ return vAffected; }
		}
		#endregion
	}
}
