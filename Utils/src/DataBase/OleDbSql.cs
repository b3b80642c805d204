using System;

using System.Data;
using System.Data.OleDb;

namespace Utils.DataBase
{
    /// <summary>
    /// Manage the OleDb data sources
    /// </summary>
    public sealed class OleDbSql : DbSql
    {
        #region Fields
        private OleDbConnection oConn = new OleDbConnection();
        private OleDbCommand oCom;
        private OleDbDataAdapter oDa;

        private string vDBPath = "";

        private bool vIsPreparedProcedure;
        private bool vIsManagedPrepared = true;

        private Exception vOpenError = null;
        #endregion
        #region Constructors
        /// <summary>
        /// You must assign the database before using the SQL class
        /// </summary>
        public OleDbSql(string _Path)
        {
            vConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"";
            DbPath = _Path;
        }
        #endregion
        #region Private Functions
        /// <summary>
        /// This function gets the last ID inserted by an statement
        /// </summary>
        /// <returns>The last ID</returns>
        protected override object LastID()
        {
            try
            {
                vSqlQuery = "SELECT @@IDENTITY";
                OleDbCommand oIdCom = new OleDbCommand(vSqlQuery, oConn);    // oCom keeps a prepared procedure
                oIdCom.CommandType = CommandType.Text;
                object id = oIdCom.ExecuteScalar();
                return id;
            }
            catch (OleDbException) { throw; }
            catch (InvalidOperationException) { throw; }
        }
        #endregion
        #region Public Functions
        #region Database ADO.Net Query operations

        /// <summary>
        /// This function executes an SqlQuery and fills a DataSet
        /// </summary>
        /// <param name="_SqlQuery">The SqlQuery to run</param>
        /// <param name="_ds">The Dataset to fill</param>
        /// <param name="_IsManagedConnection">If True automated connection will be use, else you shall manage the connection</param>
        /// <returns>Number of rows returned by the query</returns>
        public override int ExecuteSql(string _SqlQuery, ref DataSet _ds, bool _IsManagedConnection)
        {
            try
            {
                vSqlQuery = _SqlQuery;
                if (_IsManagedConnection)
                    oConn = new OleDbConnection(vFullString);
                oCom = new OleDbCommand(vSqlQuery, oConn);
                oCom.CommandType = CommandType.Text;
                oDa = new OleDbDataAdapter(oCom);
                int rows = oDa.Fill(_ds);
                return rows;
            }
            catch (OleDbException) { throw; }
            catch (InvalidOperationException) { throw; }

        }
        /// <summary>
        /// This function executes an SqlQuery and fill the DataSet
        /// with Automated Connection
        /// </summary>
        /// <param name="_SqlQuery">The SqlQuery to run</param>
        /// <param name="_ds">The Dataset to fill</param>
        /// <returns>Number of rows of the query</returns>
        public override int ExecuteSql(string _SqlQuery, ref DataSet _ds)
        {
            return this.ExecuteSql(_SqlQuery, ref _ds, true);
        }
        /// <summary>
        /// This function executes the current SqlQuery and fill the DataSet
        /// with Automated Connection (Change it manually with SqlQuery fn)
        /// </summary>
        /// <param name="_ds">The Dataset to fill</param>
        /// <returns>Number of rows of the query</returns>
        public override int ExecuteSql(ref DataSet _ds)
        {
            if (vSqlQuery == "")
                throw new System.ArgumentException("The SQL query is empty!", "vSqlQuery");
            return ExecuteSql(this.vSqlQuery, ref _ds, true);
        }

        #endregion
        #region ExecuteScalar Query

        /// <summary>
        /// This function make an ExecuteScalar query
        /// </summary>
        /// <param name="_SqlQuery">The SqlQuery to run</param>
        /// <param name="_IsManagedConnection">If True automated connection will be use, else you shall manage the connection</param>
        /// <returns>Object containing first Colum and Row</returns>
        public override object ExecuteScalar(string _SqlQuery, bool _IsManagedConnection)
        {
            try
            {
                this.vSqlQuery = _SqlQuery;
                if (_IsManagedConnection)
                    oConn = new OleDbConnection(vFullString);
                oCom = new OleDbCommand(vSqlQuery, oConn);
                oCom.CommandType = CommandType.Text;
                if (_IsManagedConnection)
                    oConn.Open();
                object obj = oCom.ExecuteScalar();
                if (_IsManagedConnection)
                    oConn.Close();
                return obj;
            }
            catch (OleDbException) { throw; }
            catch (InvalidOperationException) { throw; }
            finally { if (_IsManagedConnection) oConn.Close(); }    // a failed query leaves its connection closed
        }
        /// <summary>
        /// This function make an ExecuteScalar query with an Automated Connection
        /// </summary>
        /// <param name="_SqlQuery">The SqlQuery to run</param>
        /// <returns>Object containing first Colum and Row</returns>
        public override object ExecuteScalar(string _SqlQuery)
        {
            return this.ExecuteScalar(_SqlQuery, true);
        }
        /// <summary>
        /// This function make an ExecuteScalar query with an Automated Connection
        /// </summary>
        /// <returns>Object containing first Colum and Row</returns>
        public override object ExecuteScalar()
        {
            if (vSqlQuery == "")
                throw new System.ArgumentException("The SQL query is empty!", "vSqlQuery");
            else
                return ExecuteScalar(this.vSqlQuery, true);
        }

        #endregion
        #region Non Query
        /// <summary>
        /// This function executes an SqlQuery such INSERT,UPDATE & DELETE
        /// </summary>
        /// <param name="_SqlQuery">The query to run</param>
        /// <param name="_IsManagedConnection">If True automated connection will be use, else you shall manage the connection</param>
        /// <returns>Number of rows updated</returns>
        public override int ExecuteNonQuery(string _SqlQuery, bool _IsManagedConnection)
        {
            try
            {
                vSqlQuery = _SqlQuery;
                if (_IsManagedConnection)
                    oConn = new OleDbConnection(vFullString);
                oCom = new OleDbCommand(vSqlQuery, oConn);
                oCom.CommandType = System.Data.CommandType.Text;
                if (_IsManagedConnection)
                    oConn.Open();
                int rows = oCom.ExecuteNonQuery();
                if (_IsManagedConnection)
                    oConn.Close();
                return rows;
            }
            catch (OleDbException) { throw; }
            catch (InvalidOperationException) { throw; }
            finally { if (_IsManagedConnection) oConn.Close(); }    // a failed query leaves its connection closed
        }
        /// <summary>
        /// This function executes an SqlQuery such INSERT,UPDATE & DELETE with Automated Connection
        /// </summary>
        /// <param name="_SqlQuery">The query to run</param>
        /// <returns>Number of rows updated</returns>
        public override int ExecuteNonQuery(string _SqlQuery)
        {
            return this.ExecuteNonQuery(_SqlQuery, true);
        }
        /// <summary>
        /// This function executes the current SqlQuery such INSERT,UPDATE & DELETE with 
        /// Automated Connection (If the Query is not Assigned yet it gives an execption)
        /// </summary>
        /// <returns>Number of rows updated</returns>
        public override int ExecuteNonQuery()
        {
            if (vSqlQuery == "")
                throw new System.ArgumentException("The SQL query is empty!", "vSqlQuery");
            else
                return ExecuteNonQuery(this.vSqlQuery, true);
        }

        #endregion
        #region Procedure Query
        /// <summary>
        /// Prepares a procedure to be executed (You must use.Parameters.Add too)
        /// </summary>
        /// <param name="_ProcedureName">The Name of the Stored Procedure</param>
        /// <param name="_IsManagedConnection">If True automated connection will be use, else you shall manage the connection</param>
        public override void PrepareProcedure(string _ProcedureName, bool _IsManagedConnection)
        {
            vIsManagedPrepared = _IsManagedConnection;
            try
            {
                vSqlQuery = _ProcedureName;
                if (_IsManagedConnection)
                    oConn = new OleDbConnection(vFullString);
                oCom = new OleDbCommand(vSqlQuery, oConn);
                oCom.CommandType = CommandType.StoredProcedure;
                vIsPreparedProcedure = true;
            }
            catch (OleDbException) { throw; }
            catch (ArgumentException) { throw; }
        }
        /// <summary>
        /// Calls PrepareProcedure(_ProcedureName, true)
        /// </summary>
        public override void PrepareProcedure(string _ProcedureName)
        {
            PrepareProcedure(_ProcedureName, true);
        }
        /// <summary>
        /// This function execute a prepared procedure first (Stored Procedure) 
        /// </summary>
        /// <param name="_ds">The DataSet to Fill</param>
        /// <returns>Number of rows updated</returns>
        public override int ExecuteSqlProcedure(ref DataSet _ds)
        {
            if (!vIsPreparedProcedure)
                throw new ProcedureNonPreparedException();
            try
            {
                oDa = new OleDbDataAdapter(oCom);
                int rows = oDa.Fill(_ds);
                oCom.Parameters.Clear();
                return rows;
            }
            catch (OleDbException) { throw; }
            catch (InvalidOperationException) { throw; }
        }
        /// <summary>
        /// This function executes a prepared procedure 
        /// (Stored Procedure) 
        /// </summary>
        /// <returns>The first column of the first row</returns>
        public override object ExecuteScalarProcedure()
        {
            if (!vIsPreparedProcedure)
                throw new ProcedureNonPreparedException();
            try
            {
                if (vIsManagedPrepared)
                    oConn.Open();
                object obj = oCom.ExecuteScalar();
                if (vIsManagedPrepared)
                    oConn.Close();
                oCom.Parameters.Clear();
                return obj;
            }
            catch (OleDbException) { throw; }
            catch (InvalidOperationException) { throw; }
            finally { if (vIsManagedPrepared) oConn.Close(); }    // a failed run leaves the prepared connection closed
        }
        /// <summary>
        /// This function executes the prepared procure query 
        /// (Stored Procedure) such INSERT,UPDATE & DELETE with Automated Connection
        /// </summary>
        /// <returns>Number of rows updated</returns>
        public override int ExecuteNonQueryProcedure()
        {
            if (!vIsPreparedProcedure)
                throw new ProcedureNonPreparedException();
            try
            {
                if (vIsManagedPrepared)
                    oConn.Open();
                int rows = oCom.ExecuteNonQuery();
                if (vIsManagedPrepared)
                    oConn.Close();
                oCom.Parameters.Clear();
                return rows;
            }
            catch (OleDbException) { throw; }
            catch (InvalidOperationException) { throw; }
            finally { if (vIsManagedPrepared) oConn.Close(); }    // a failed run leaves the prepared connection closed
        }
        /// <summary>
        /// This function executes the prepared procure query 
        /// (Stored Procedure) such INSERT,UPDATE & DELETE with Automated Connection
        /// </summary>
        /// <returns>Number of rows updated</returns>
        public override int ExecuteNonQueryProcedure(ref Object _LastID)
        {
            if (!vIsPreparedProcedure)
                throw new ProcedureNonPreparedException();
            try
            {
                if (vIsManagedPrepared)
                    oConn.Open();
                int rows = oCom.ExecuteNonQuery();
                _LastID = LastID();
                if (vIsManagedPrepared)
                    oConn.Close();
                oCom.Parameters.Clear();
                return rows;
            }
            catch (OleDbException) { throw; }
            catch (InvalidOperationException) { throw; }
            finally { if (vIsManagedPrepared) oConn.Close(); }    // a failed run leaves the prepared connection closed
        }
        #endregion
        #region Open-Close
        /// <summary>
        /// This function opens the database
        /// </summary>
        /// <returns>True on success; false on failure, with the exception kept in OpenError</returns>
        public override bool Open()
        {
            if (vFullString != "")
            {
                try
                {
                    oConn = new OleDbConnection(vFullString);
                    oConn.Open();
                    return true;
                }
                catch (Exception e)
                {
                    vOpenError = e;
                    return false;
                }
            }
            return false;
        }
        /// <summary>
        /// This function closes the database 
        /// </summary>
        public override void Close()
        {
            if (oConn.State != ConnectionState.Closed)
                oConn.Close();
        }
        #endregion
        #endregion
        #region Properties
        /// <summary>
        /// Filename of the path of the database
        /// </summary>
        public string DbPath
        {
            get { return this.vDBPath; }
            set
            {
                vDBPath = value;
                vFullString = vConnectionString + vDBPath + "\"";
            }
        }
        /// <summary>
        /// The parameters of the current command
        /// </summary>
        public OleDbParameterCollection Parameters
        {
            get { return oCom.Parameters; }
        }
        /// <summary>
        /// Returns the connection state
        /// </summary>
        public override ConnectionState ConnectionState
        {
            get { return this.oConn.State; }
        }
        /// <summary>
        /// The exception if something goes wrong while Opening the DataBase
        /// </summary>
        public override Exception OpenError
        {
            get
            {
                Exception temp = vOpenError;
                vOpenError = null;
                return temp;
            }
        }
        /// <summary>
        /// The SQL query to execute in the DataBase
        /// </summary>
        public override string SqlQuery
        {
            get { return vSqlQuery; }
            set { this.vSqlQuery = value; }
        }
        #endregion
    }
}
