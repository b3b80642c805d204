/*
 * Runs text queries and stored procedures against MySQL through Connector/NET as the MySQL form of
 * DbSql. Each query method works in one of two modes. In managed mode it builds a new connection
 * from vFullString and opens and closes it around the call. In unmanaged mode it reuses the
 * current oConn, which the caller opened with Open and later ends with Close. The fields oConn,
 * oCom and oDa and the inherited vSqlQuery are shared by every call, so each call replaces the
 * command left by the previous one. A stored procedure needs this order: PrepareProcedure, then
 * adding values through Parameters, then one of the Execute...Procedure methods, which clear the
 * parameters afterwards.
 */
using System;
using System.Data;

using MySql.Data.MySqlClient;

namespace Utils.DataBase
{
	/// <summary>
	/// Specialized object communiting with the database via MySql
	/// </summary>
	public sealed class MySQLDbSql : DbSql
	{
		#region Variables
		/// <summary>
		/// The communication connector
		/// </summary>
		MySqlConnection oConn = new MySqlConnection();

		/// <summary>
		/// The communication command channel
		/// </summary>
		MySqlCommand oCom;

		/// <summary>
		/// The table adaptor interface (used to execute query)
		/// </summary>
		MySqlDataAdapter oDa;

		/// <summary>
		/// Defines if a procedure has been prepared
		/// </summary>
		bool vIsPreparedProcedure;

		/// <summary>
		/// Defines if the connection of the prepared procedure is managed
		/// </summary>
		bool vIsManagedPrepared = true;

		/// <summary>
		/// If an error occured during the opening the last time
		/// </summary>
		Exception vOpenError;
		#endregion Variables
		/* ----------------------- Constructors & Destructors ------------------------ */
		#region Constructors & Destructors

		/// <summary>
		/// Default constructor
		/// </summary>
		/// <param name="_Id">Database username</param>
		/// <param name="_Password">Database password</param>
		/// <param name="_Server">Database Server</param>
		/// <param name="_Database">Database name</param>
		public MySQLDbSql(string _Id, string _Password, string _Server, string _Database)
		{
			// Builds a key=value connection string from the given values. A value must not contain
			// a semicolon, because the semicolon separates the keys.
			vConnectionString = "Server = " + _Server + "; Database = " + _Database + "; Uid = " + _Id + "; Pwd = " + _Password;
			// Appended to whatever the base class put in vFullString. Every managed call and Open
			// build their connections from vFullString.
			vFullString += vConnectionString;
		}

		/// <summary>
		/// Default constructor
		/// </summary>
		/// <param name="_ConnectionString">Connection string</param>
		public MySQLDbSql(string _ConnectionString)
		{
			// Taken unchanged, and the connector parses it only when a connection is built.
			vConnectionString = _ConnectionString;
			vFullString += vConnectionString;
		}
		#endregion Constructors & Destructors
		/* ------------------------------- Methods --------------------------------- */
		#region Methods

		/// <summary>
		/// Gets back the latest (probably created) primary key from a newly created reccord
		/// </summary>
		/// <returns>The latest created ID in the database</returns>
		protected override object LastID()
		{
			try
			{
				// In MySQL, @@IDENTITY gives the last auto-increment value generated in the same
				// session, so the result is meaningful only while oConn is still the connection
				// that ran the insert.
				vSqlQuery = "SELECT @@IDENTITY";
				// A command of its own, so a prepared procedure in oCom stays prepared.
				MySqlCommand oIdCom = new MySqlCommand(vSqlQuery, oConn);
				oIdCom.CommandType = CommandType.Text;

				// Opens the connection only when it is closed and closes it again afterwards, so a
				// connection the caller opened stays open.
				bool wasClosed = oConn.State == ConnectionState.Closed;
				if (wasClosed)
					oConn.Open();
				object oLastId = oIdCom.ExecuteScalar();
				if (wasClosed)
					oConn.Close();

				return oLastId;
			}
			catch (MySqlException)
			{
				throw;
			}
			catch (InvalidOperationException)
			{
				throw;
			}
		}

		/// <summary>
		/// Execute a Sql query and returns a dataset of the query and the connection stays managed
		/// </summary>
		/// <param name="_SqlQuery">The sql instruction to execute</param>
		/// <param name="_IsManagedConnection">Defines a default connection operation when true or does the opening and closing manually</param>
		/// <param name="_ds">The dataset ot fill with the query results</param>
		/// <returns>The number of records retrieved, else 0 if no records fetched</returns>
		public override int ExecuteSql(string _SqlQuery, ref DataSet _ds, bool _IsManagedConnection)
		{
			try
			{
				vSqlQuery = _SqlQuery;
				// Managed mode builds a fresh connection and leaves it closed, because the data
				// adapter opens a closed connection for the fill and closes it afterwards.
				// Unmanaged mode uses oConn as it is, and an open connection stays open.
				if (_IsManagedConnection)
					oConn = new MySqlConnection(vFullString);

				oCom = new MySqlCommand(vSqlQuery, oConn);
				oCom.CommandType = CommandType.Text;

				oDa = new MySqlDataAdapter(oCom);
				// Fill adds the result rows to _ds and returns how many rows were added, which is
				// 0 for an empty result.
				int iNumberRecord = oDa.Fill(_ds);

				return iNumberRecord;
			}
			catch (MySqlException)
			{
				throw;
			}
			catch (InvalidOperationException)
			{
				throw;
			}
		}

		/// <summary>
		/// Execute a Sql query and returns a dataset of the query. The connection is managed.
		/// </summary>
		/// <param name="_SqlQuery">The sql instruction to execute</param>
		/// <returns>The number of records retrieved, else 0 if no records fetched</returns>
		/// <param name="_ds">The dataset ot fill with the query results</param>
		public override int ExecuteSql(string _SqlQuery, ref DataSet _ds)
		{
			// Shorthand for managed mode.
			return ExecuteSql(_SqlQuery, ref _ds, true);
		}

		/// <summary>
		/// Executes the SQL command' SqlQuery property and return a dataset. The connection is managed.
		/// </summary>
		/// <param name="_ds">The dataset to return</param>
		/// <returns>Returns the record count of the query</returns>
		public override int ExecuteSql(ref DataSet _ds)
		{
			// Runs whatever vSqlQuery holds, and any other call may have set it, including
			// PrepareProcedure with a procedure name.
			if (vSqlQuery == "")
				throw new ArgumentException("The SQL query is empty!", "vSqlQuery");

			return ExecuteSql(vSqlQuery, ref _ds, true);
		}

		/// <summary>
		/// ExecuteScalar returns the first parameter of the return set in the database (a dataset will only return row 0:col0, use it for select statements)
		/// </summary>
		/// <param name="_SqlQuery">The Sql query to execute</param>
		/// <param name="_IsManagedConnection">Defines a default connection operation when true or does the opening and closing manually</param>
		/// <returns>Will retrieve the only/first value in the dataset (row:column)</returns>
		public override object ExecuteScalar(string _SqlQuery, bool _IsManagedConnection)
		{
			try
			{
				vSqlQuery = _SqlQuery;
				if (_IsManagedConnection)
					oConn = new MySqlConnection(vFullString);

				oCom = new MySqlCommand(vSqlQuery, oConn);
				oCom.CommandType = CommandType.Text;

				// Unmanaged mode opens nothing, so the caller must have opened oConn through Open
				// first.
				if (_IsManagedConnection)
					oConn.Open();
				
				// Returns the first column of the first row, or null when the query returns no
				// rows.
				object iRecord = oCom.ExecuteScalar();
				
				if (_IsManagedConnection)
					oConn.Close();

				return iRecord;
			}
			catch (MySqlException)
			{
				throw;
			}
			catch (InvalidOperationException)
			{
				throw;
			}
		}

		/// <summary>
		/// ExecuteScalar returns the first parameter of the return set in the database (a dataset will only return row 0:col0, use it for select statements). The connection is managed
		/// </summary>
		/// <param name="_SqlQuery">The Sql query to execute</param>
		/// <returns>Will retrieve the only/first value in the dataset (row:column)</returns>
		public override object ExecuteScalar(string _SqlQuery)
		{
			return ExecuteScalar(_SqlQuery, true);
		}

		/// <summary>
		/// ExecuteScalar returns the first parameter of the return set in the database (a dataset will only return row 0:col0, use it for select statements)
		/// </summary>
		/// <returns>Will retrieve the only/first value in the dataset (row:column)</returns>
		public override object ExecuteScalar()
		{
			if (vSqlQuery == "")
				throw new ArgumentException("The SQL query is empty!", "vSqlQuery");

			return ExecuteScalar(vSqlQuery, true);
		}

		/// <summary>
		/// Execute a Sql query and return the number of rows affected by the operation (insert, update, delete, create)
		/// </summary>
		/// <param name="_SqlQuery">The Sql query to execute</param>
		/// <param name="_IsManagedConnection">Defines a default connection operation when true or does the opening and closing manually</param>
		/// <returns>The number of rows affected by the operation</returns>
		public override int ExecuteNonQuery(string _SqlQuery, bool _IsManagedConnection)
		{
			try
			{
				vSqlQuery = _SqlQuery;
				if (_IsManagedConnection)
					oConn = new MySqlConnection(vFullString);

				oCom = new MySqlCommand(vSqlQuery, oConn);
				oCom.CommandType = CommandType.Text;

				if (_IsManagedConnection)
					oConn.Open();

				// For INSERT, UPDATE and DELETE this is the number of rows affected.
				int iNumberRecord = oCom.ExecuteNonQuery();

				if (_IsManagedConnection)
					oConn.Close();

				return iNumberRecord;
			}
			catch (MySqlException) // Failed to connect to server
			{
				throw;
			}
			catch (InvalidOperationException) // The connection is already open
			{
				throw;
			}
		}

		/// <summary>
		/// Execute a Sql query and return the number of rows affected by the operation (insert, update, delete, create). The connection is managed.
		/// </summary>
		/// <param name="_SqlQuery">Sql query to execute</param>
		/// <returns>The number of rows affected by the operation</returns>
		public override int ExecuteNonQuery(string _SqlQuery)
		{
			return ExecuteNonQuery(_SqlQuery, true);
		}

		/// <summary>
		/// Execute a sql query and return the number of rows affectecd by the operation (runs the SqlQuery string)
		/// </summary>
		/// <returns>The number of rows affected by the operation</returns>
		public override int ExecuteNonQuery()
		{
			if (vSqlQuery == "")
				throw new ArgumentException("The SQL query is empty!", "vSqlQuery");


			return ExecuteNonQuery(vSqlQuery, true);
		}

		/// <summary>
		/// Prepares the environnement to prepete a call to a procedure
		/// </summary>
		/// <param name="_ProcedureName">The name of the procedure to call</param>
		/// <param name="_IsManagedConnection">Defines a managed database connection if true, else it must be managed by the user</param>
		public override void PrepareProcedure(string _ProcedureName, bool _IsManagedConnection)
		{
			// Stored before the try so the Execute...Procedure methods know whether to open and
			// close oConn themselves.
			vIsManagedPrepared = _IsManagedConnection;
			try
			{
				// vSqlQuery now holds the procedure name, which SqlQuery and the parameterless
				// query methods will also see.
				vSqlQuery = _ProcedureName;
				if (_IsManagedConnection)
					oConn = new MySqlConnection(vFullString);	//Lorsqu'on prepare une requête il y a creation d'une instance de connexion

				oCom = new MySqlCommand(vSqlQuery, oConn);	// creation d'une command
				// With CommandType.StoredProcedure the command text is the procedure name, and the
				// arguments come only from Parameters.
				oCom.CommandType = CommandType.StoredProcedure;
				// Stays true after execution, so the same prepared command can run again with new
				// parameters.
				vIsPreparedProcedure = true;
			}
			catch (MySqlException)
			{
				throw;
			}
			catch (ArgumentException)
			{
				throw;
			}
		}

		/// <summary>
		/// Prepares the environnement to prepete a call to a procedure
		/// </summary>
		/// <param name="_ProcedureName">The name of the procedure to call</param>
		public override void PrepareProcedure(string _ProcedureName)
		{
			PrepareProcedure(_ProcedureName, true);
		}

		/// <summary>
		/// Executes a procedure based on the given parameters of the PrepareSqlProcedure property and place the result in a table
		/// </summary>
		/// <remarks>
		/// If an exception is thrown, one of the exceptions are : 
		/// The connection is already open, An error occured while executing the query or one of the required parameters is not present
		/// </remarks>
		/// <param name="_ds">The returned table of data</param>
		/// <returns>Returns the number of fetched records</returns>
		public override int ExecuteSqlProcedure(ref DataSet _ds)
		{
			// Applies to every procedure call and throws when no procedure has been prepared on
			// this instance.
			if (!vIsPreparedProcedure)
				throw new ProcedureNonPreparedException();

			try
			{
				oDa = new MySqlDataAdapter(oCom);	// Crée un dataAdapter pour la commande

				// The adapter opens and closes a closed connection itself, so no Open is needed
				// here.
				int iNumberRecord = oDa.Fill(_ds);		// Remplis la table avec les données
				// Parameters are cleared after each run, so the caller adds fresh values before
				// the next execution, while the procedure name and connection stay prepared.
				oCom.Parameters.Clear();				// Efface le contenu de la requête actuelle

				return iNumberRecord;
			}
			catch (MySqlException)
			{
				throw;
			}
			catch (InvalidOperationException)
			{
				throw;
			}
		}

		/// <summary>
		/// Executes a procedure based on the given parameters of the PrepareSqlProcedure property
		/// </summary>
		/// <remarks>
		/// The parameter "procedure" is specify, which means a procedure need to be prepared for this method to execute properly.
		/// </remarks>
		/// <returns>Returns the first value of the result set of the procedure</returns>
		/// <exception cref="ProcedureNonPreparedException">Throw is no procedure has been prepared prior to call this function</exception>
		public override object ExecuteScalarProcedure()
		{
			if (!vIsPreparedProcedure)
				throw new ProcedureNonPreparedException();

			try
			{
				// In unmanaged mode the caller must already have opened oConn.
				if (vIsManagedPrepared)
					oConn.Open();

				object iRecord = oCom.ExecuteScalar();

				if (vIsManagedPrepared)
					oConn.Close();

				// Cleared only on success, so if the call throws, the parameters remain on the
				// command.
				oCom.Parameters.Clear();
				return iRecord;
			}
			catch (MySqlException)
			{
				throw;
			}
			catch (InvalidOperationException)
			{
				throw;
			}
			finally
			{
				// A failed run must not leave the prepared connection open for the next one.
				if (vIsManagedPrepared)
					oConn.Close();
			}
		}

		/// <summary>
		/// Executes a procedure based on the given parameters of the PrepareSqlProcedure property
		/// </summary>
		/// <returns>Returns the number of affected records</returns>
		public override int ExecuteNonQueryProcedure()
		{
			if (!vIsPreparedProcedure)
				throw new ProcedureNonPreparedException();

			try
			{
				if (vIsManagedPrepared)
					oConn.Open();

				int iNumberRecord = oCom.ExecuteNonQuery();

				if (vIsManagedPrepared)
					oConn.Close();

				oCom.Parameters.Clear();
				return iNumberRecord;
			}
			catch (MySqlException)
			{
				throw;
			}
			catch (InvalidOperationException)
			{
				throw;
			}
			finally
			{
				// A failed run must not leave the prepared connection open for the next one.
				if (vIsManagedPrepared)
					oConn.Close();
			}
		}

		/// <summary>
		/// Executes a procedure based on the given parameters of the PrepareSqlProcedure property
		/// </summary>
		/// <param name="_LastID">Receives the latest created ID</param>
		/// <returns>Returns the number of affected records</returns>
		public override int ExecuteNonQueryProcedure(ref object _LastID)
		{
			if (!vIsPreparedProcedure)
				throw new ProcedureNonPreparedException();

			try
			{
				if (vIsManagedPrepared)
					oConn.Open();

				int iNumberRecord = oCom.ExecuteNonQuery();
				// Read before the connection is closed, because @@IDENTITY belongs to the session
				// that ran the procedure.
				_LastID = LastID();

				if (vIsManagedPrepared)
					oConn.Close();

				oCom.Parameters.Clear();
				return iNumberRecord;
			}
			catch (MySqlException)
			{
				throw;
			}
			catch (InvalidOperationException)
			{
				throw;
			}
			finally
			{
				// A failed run must not leave the prepared connection open for the next one.
				if (vIsManagedPrepared)
					oConn.Close();
			}
		}

		/// <summary>
		/// Open the connection to the database
		/// </summary>
		/// <returns>Returns true is successfull, else false</returns>
		public override bool Open()
		{
			bool iRetVal;
			// Without a connection string nothing is attempted and false is returned, leaving
			// OpenError unchanged.
			if (vFullString != "")
			{
				try
				{
					// A new connection replaces oConn, and unmanaged calls use it until Close is
					// called or the next managed call replaces it.
					oConn = new MySqlConnection(this.vFullString);
					oConn.Open();
					iRetVal = true;
				}
				catch (Exception e)
				{
					// Failures are kept rather than thrown, and OpenError hands each one out once.
					vOpenError = e;
					iRetVal = false;
				}
			}
			else
				return (false);

			return iRetVal;
		}

		/// <summary>
		/// Close the opened connection
		/// </summary>
		public override void Close()
		{
			// An already closed connection is skipped, so Close can be called at any time.
			if (oConn.State != ConnectionState.Closed)
			{
				oConn.Close();
			}
		}
		#endregion Methods
		/* ------------------------------ Properties ------------------------------- */
		#region Properties

		/// <summary>
		/// Gets the connection state
		/// </summary>
		public override System.Data.ConnectionState ConnectionState
		{
			get
			{
				// Reports the current oConn, which after a managed call is the fresh connection
				// that call left closed.
				return oConn.State;
			}
		}

		/// <summary>
		/// Gets the last error that occurend when openning the database
		/// </summary>
		public override System.Exception OpenError
		{
			get
			{
				// Read-once, because the stored error is cleared and a second read returns null
				// until Open fails again.
				Exception tmp = vOpenError;
				vOpenError = null;

				return tmp;
			}
		}

		/// <summary>
		/// Get/Set the Sql Query
		/// </summary>
		public override string SqlQuery
		{
			get
			{
				return vSqlQuery;
			}
			set
			{
				vSqlQuery = value;
			}
		}

		/// <summary>
		/// Create a parameter for the sql query
		/// </summary>
		public MySqlParameterCollection Parameters
		{
			get
			{
				// Parameters of the command built last, which after PrepareProcedure is the
				// prepared procedure. Before any command exists oCom is null, and this getter
				// throws NullReferenceException.
				return oCom.Parameters;
			}
		}
		#endregion Properties
	}
}
