/*
 * General error for the logging code, with a default or custom message.
 */
using System;

namespace Utils.Logs.Exceptions
{
	public class LogException : Exception
	{
		public LogException() : base( "An error occured in the logs" )
		{

		}

		public LogException( string _Message ) : base( _Message )
		{

		}
	}
}
