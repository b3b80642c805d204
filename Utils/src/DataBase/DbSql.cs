/*
 * Defines what a database back end must provide: running a query into a DataSet, as a scalar or as
 * a non-query, a two-step stored-procedure sequence (prepare, then execute), and opening and
 * closing the connection. SqlQuery holds the current query, so the overloads without a query text
 * run whatever was set last. Only the ExecuteNonQuery overloads that also report the last inserted
 * id have a body here, and they are built on the subclass's members.
 */
using System;
using System.Data;
using System.Data.Common;

namespace Utils.DataBase
{
	public abstract class DbSql
	{
		/// <summary>
		/// Subclasses fill this in their constructor; DbMySql compares it with vFullString to
		/// decide when to build a new connection.
		/// </summary>
		protected string vConnectionString = "";
		protected string vFullString = "";
		/// <summary>
		/// Left empty, the DbMySql query runners throw SqlDataException before touching the
		/// connection.
		/// </summary>
		protected string vSqlQuery = "";
		protected DbSql()
		{

		}
		public string ConnectionString
		{
			get{return vConnectionString;}
		}
		/// <summary>
		/// Null unless a back end overrides it with its command's parameters.
		/// </summary>
		public virtual DbParameterCollection Parameters
		{
			get{return null;}
		}

		#region LastID

		protected abstract object LastID ();

		#endregion

		#region ExecuteSql

		public abstract int ExecuteSql ( string _SqlQuery , ref DataSet _ds , bool _IsManagedConnection );

		public abstract int ExecuteSql ( string _SqlQuery , ref DataSet _ds );

		public abstract int ExecuteSql ( ref DataSet _ds );

		#endregion

		#region ExecuteScalar

		public abstract object ExecuteScalar( string _SqlQuery  , bool _IsManagedConnection ) ;

		public abstract object ExecuteScalar( string _SqlQuery ) ;

		public abstract object ExecuteScalar() ;

		#endregion

		#region ExecuteNonQuery

		public abstract int ExecuteNonQuery( string _SqlQuery , bool _IsManagedConnection );

		public abstract int ExecuteNonQuery( string _SqlQuery );

		public abstract int ExecuteNonQuery();

		/// <summary>
		/// When _IsManagedConnection is true, this method opens the connection beforehand and
		/// closes it after LastID; when false it opens nothing itself.
		/// </summary>
		public virtual int ExecuteNonQuery( string _SqlQuery , bool _IsManagedConnection  , ref object _LastID )
		{
			if ( _IsManagedConnection && !Open() ) throw OpenError;	// LastID asks the connection that made the insert
			int i = ExecuteNonQuery( _SqlQuery , false);
			_LastID = LastID();
			if ( _IsManagedConnection ) Close();
			return i;
		}
		
		public virtual int ExecuteNonQuery( string _SqlQuery , ref object _LastID )
		{
			// Always uses the managed path, so the connection is opened and closed here.
			return ExecuteNonQuery( _SqlQuery , true , ref _LastID );
		}
		
		public virtual int ExecuteNonQuery( ref object _LastID )
		{
			// Runs the query most recently stored in SqlQuery.
			return ExecuteNonQuery( SqlQuery , true , ref _LastID );
		}

		#endregion

		#region Stored Procedures
		public abstract void PrepareProcedure(string _ProcedureName , bool _IsManagedConnection );

		public abstract void PrepareProcedure(string _ProcedureName );

		public abstract int ExecuteSqlProcedure( ref DataSet _ds );

		public abstract object ExecuteScalarProcedure( );

		public abstract int ExecuteNonQueryProcedure( );

		public abstract int ExecuteNonQueryProcedure(ref object _LastID );

		#endregion

		#region IsOpen

		public abstract bool Open();

		#endregion

		#region Close

		public abstract void Close();

		#endregion

		#region Accessors

		public abstract ConnectionState ConnectionState { get ; }

		public abstract Exception OpenError { get ; }

		public abstract string SqlQuery { get ; set ; }

		#endregion
	}
}
