using System;

namespace Utils.Misc
{
	/// <summary>
	/// Summary description for ApplicationPath.
	/// </summary>
	public abstract class ApplicationPath
	{
		public static string CommandLine
		{
			get
			{
				return Environment.CommandLine ;
			}
		}
		public static string CommandPath
		{
			get
			{
				string s = ApplicationPath.CommandLine ;
				s = s.Remove( s.LastIndexOf("\\") );
				char[] tab = {'"'} ;
				s = s.Trim(tab);
				return s;
			}
		}
	}
}
