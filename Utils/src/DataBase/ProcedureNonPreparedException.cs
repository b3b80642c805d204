/*
 * Raised by a back end when a stored procedure is executed before PrepareProcedure has set it up.
 */
using System;

namespace Utils.DataBase
{
	/// <summary>
	/// Description résumée de ProcedureNonPreparedException.
	/// </summary>
	public class ProcedureNonPreparedException : Exception
	{
		public ProcedureNonPreparedException() : base( "The stored procedure cannot be processed!" )
		{
		}

		public ProcedureNonPreparedException(string Message) : base(Message)
		{}
	}
}
