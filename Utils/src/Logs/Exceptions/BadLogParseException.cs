/*
 * Raised when a log line fails to parse; any given detail is appended in parentheses.
 */
using System;

namespace Utils.Logs.Exceptions
{
	public class BadLogParseException : Exception
	{
		public BadLogParseException() : base( "Impossible to parse the string" )
		{

		}

		public BadLogParseException( string _Message ) : base( "Impossible to parse the string (" + _Message + ")" )
		{

		}
	}
}
