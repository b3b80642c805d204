using System;
using System.Data;
using System.Data.Common;
using MySql.Data.MySqlClient;
using Utils.Logs;

namespace Utils.DataBase
{
	/// <summary>
	/// Réalise des requête sur une base de donnée MySql
	/// </summary>
	public class DbMySql : DbSql 
	{
		#region Attributs
		/// <summary>
		/// Nom de l'utilisateur
		/// </summary>
		private string vUserID;

		/// <summary>
		/// Mot de passe de l'utilisateur
		/// </summary>
		private string vPassWord;

		/// <summary>
		/// host de la base de donnée
		/// </summary>
		private string vDataBaseHost;

		/// <summary>
		/// IP de la base de donnée (host | IP | InstanceName\...)
		/// </summary>
		private string vDataBaseIP;

		/// <summary>
		/// Nom de la base de donnée
		/// </summary>
		private string vDataBaseName;

		/// <summary>
		/// Port de la base de donnée
		/// </summary>
		private ushort vDataBasePort;

		/// <summary>
		/// Connection permettant d'accéder à la Base de Donnée
		/// </summary>
		private MySqlConnection vConnection = null;
		
		/// <summary>
		/// Commande d'acces à la base de donnée
		/// </summary>
		private MySqlCommand vCommand = null;

		/// <summary>
		/// Adaptateur permettant la manipulation des informations de cmd 
		/// </summary>
		private MySqlDataAdapter vAdpt = null;

		private bool vStoreProcedureReady = false ;

		private MySqlParameterCollection vParameters = null ;
		#endregion

		#region Constructeur

		/// <summary>
		/// Simple constructeur
		/// </summary>
		/// <param name="Host">Host de la DB</param>
		/// <param name="Port">Port de la DB</param>
		/// <param name="DBName">Nom de la DB</param>
		/// <param name="Id">Nom d'utilisateur pour la connection à la DB</param>
		/// <param name="Password">Mot de passe pour la connection à la DB</param>
		public DbMySql(string Host , ushort Port,string DBName , string Id , string Password)
		{
			vDataBaseHost = Host ;
			vDataBasePort = Port;
			vDataBaseName=DBName;
			vUserID=Id;
			vPassWord=Password;

			vConnectionString = "Data Source=" + vDataBaseHost +
			";Port=" + vDataBasePort +
			";DataBase=" + vDataBaseName +
			";User ID=" + vUserID +
			";Password=" + vPassWord +
			";";
		}

		/// <summary>
		/// Constructeur "débile"
		/// <br></br>host ( userID / MDP ) SQL Server / DataBase / port 3306
		/// </summary>
		/// <param name="Host">host de la DB</param>
		/// <param name="Id">Nom d'utilisateur pour la connection à la DB</param>
		/// <param name="Password">Mot de passe pour la connection à la DB</param>
		/// <param name="DBName">Nom de la DB</param>
		public DbMySql(string Host       , 
					   string Id         , 
					   string Password   , 
					   string DBName)
		{
			this.vDataBaseHost = Host;
			this.vUserID = Id ;
			this.vPassWord = Password;
			this.vDataBaseName = DBName;

			vDataBasePort = 3306;

			vConnectionString = "Data Source=" + vDataBaseHost +
			";Port=" + vDataBasePort +
			";DataBase=" + vDataBaseName +
			";User ID=" + vUserID +
			";Password=" + vPassWord +
			";";
		}
		#endregion

		#region Méthodes

		#region LastID

		protected override object LastID ()
		{
			return ExecuteScalar("SELECT LAST_INSERT_ID()");
		}

		#endregion

		#region ExecuteSelect

		public override int ExecuteSql ( string _SqlQuery , ref DataSet _ds , bool _IsManagedConnection )
		{
			SqlQuery = _SqlQuery;
			return ExecuteSql( ref _ds , _IsManagedConnection );
		}

		public override int ExecuteSql ( string _SqlQuery , ref DataSet _ds )
		{
			SqlQuery = _SqlQuery;
			return ExecuteSql( ref _ds );
		}

		public override int ExecuteSql ( ref DataSet _ds )
		{
			return ExecuteSql( ref _ds , false );
		}

		private int ExecuteSql( ref DataSet _ds , bool _IsManagedConnection )
		{
			if(SqlQuery == "")
				throw new SqlDataException ();
			CreateConnection();

			try
			{
				if(this.ConnectionState != ConnectionState.Open )
					Open();
				
				vCommand = new MySqlCommand(SqlQuery,vConnection);
				vAdpt = new MySqlDataAdapter(vCommand);
				int i = vAdpt.Fill(_ds);

				/// Si on ne considère pas les connections comme gérées par d'autres applications
				if(_IsManagedConnection == false )
				{
					/// Si l'on a ouvert la connection valide
					if(this.ConnectionState == ConnectionState.Open )
						this.Close();
				}

				return i ;
			}
			catch (Exception ex)
			{
				Log.Instance.Write( ex.Message , this, LogType.Error);
				if(_IsManagedConnection == false && this.ConnectionState == ConnectionState.Open )
					this.Close();
				throw ;
			}
		}
		#endregion

		#region ExecuteScalar

		public override object ExecuteScalar ( string _SqlQuery , bool _IsManagedConnection )
		{
			SqlQuery = _SqlQuery;
			return ExecuteScalar( _IsManagedConnection );
		}

		public override object ExecuteScalar ( string _SqlQuery )
		{
			SqlQuery = _SqlQuery;
			return ExecuteScalar();
		}

		public override object ExecuteScalar ()
		{
			return ExecuteScalar(false);
		}

		private object ExecuteScalar( bool _IsManagedConnection )
		{
			if(SqlQuery == "")
				throw new SqlDataException ();

			CreateConnection();

			object objRet;

			try
			{
				if(this.ConnectionState != ConnectionState.Open )
					Open();
				
				vCommand = new MySqlCommand(SqlQuery ,vConnection);
				objRet = vCommand.ExecuteScalar();

				/// Si on ne considère pas les connections comme gérées par d'autres applications
				if(_IsManagedConnection == false )
				{
					/// Si l'on a ouvert la connection valide
					if(this.ConnectionState == ConnectionState.Open )
						this.Close();
				}
			}
			catch (Exception ex)
			{
				Log.Instance.Write( ex.Message , this, LogType.Error);
				if(_IsManagedConnection == false && this.ConnectionState == ConnectionState.Open )
					this.Close();
				throw ;
			}
			return objRet ;
		}
		#endregion

		#region ExecuteNonQuery

		public override int ExecuteNonQuery ( string _SqlQuery , bool _IsManagedConnection )
		{
			SqlQuery = _SqlQuery;
			return ExecuteNonQuery( _IsManagedConnection );
		}

		public override int ExecuteNonQuery ( string _SqlQuery )
		{
			SqlQuery = _SqlQuery;
			return ExecuteNonQuery();
		}

		public override int ExecuteNonQuery ()
		{
			return ExecuteNonQuery(false);
		}

		private int ExecuteNonQuery( bool _IsManagedConnection )
		{
			if(SqlQuery == "")
				throw new SqlDataException ();

			CreateConnection();

			int intRet ;

			try
			{
				if(this.ConnectionState != ConnectionState.Open )
					Open();

				vCommand = new MySqlCommand(SqlQuery ,vConnection);
				intRet = vCommand.ExecuteNonQuery();

				/// Si on ne considère pas les connections comme gérées par d'autres applications
				if(_IsManagedConnection == false )
				{
					/// Si l'on a ouvert la connection valide
					if(this.ConnectionState == ConnectionState.Open )
						this.Close();
				}
			}
			catch (Exception ex)
			{
				Log.Instance.Write( ex.Message , this, LogType.Error);
				if(_IsManagedConnection == false && this.ConnectionState == ConnectionState.Open )
					this.Close();
				throw ex;
			}
			return intRet ;
		}

		#endregion

		#region Stored Procedures

		public override void PrepareProcedure(string _ProcedureName )
		{
			PrepareProcedure(_ProcedureName , false );
		}


		public override void PrepareProcedure(string _ProcedureName  , bool _IsManagedConnection )
		{
			vStoreProcedureReady = true;

			CreateConnection();

			if(this.ConnectionState != ConnectionState.Open )
					Open();

			vCommand = new MySqlCommand( _ProcedureName , vConnection);
			vCommand.CommandType = CommandType.StoredProcedure ;

			vCommand.Parameters.Clear();
		}

		public override int ExecuteSqlProcedure( ref DataSet _ds )
		{
			if( vStoreProcedureReady == false )
				throw new ProcedureNonPreparedException( "Vous devez commencer par préparer votre procedure stockée!" ) ;

			vAdpt = new MySqlDataAdapter(vCommand);
			int i = vAdpt.Fill(_ds);

			vStoreProcedureReady = false;
			return i ;
		}

		public override object ExecuteScalarProcedure( )
		{
			if( vStoreProcedureReady == false )
				throw new ProcedureNonPreparedException( "Vous devez commencer par préparer votre procedure stockée!" ) ;

			Object objRet = vCommand.ExecuteScalar();
			vStoreProcedureReady = false;
			return objRet ;
		}

		public override int ExecuteNonQueryProcedure( )
		{
			if( vStoreProcedureReady == false )
				throw new ProcedureNonPreparedException( "Vous devez commencer par préparer votre procedure stockée!" ) ;

			int intRet = vCommand.ExecuteNonQuery();
			vStoreProcedureReady = false ;
			return intRet ;
		}

		public override int ExecuteNonQueryProcedure(ref object _LastID )
		{
			int i = ExecuteNonQueryProcedure();
			_LastID = LastID();
			return i;
		}

		#endregion

		#region Connection Handling

		public override bool Open ()
		{
			CreateConnection();
			if( vConnection.State == ConnectionState.Closed )
			{
				try
				{
					vConnection.Open();
				}
				catch ( Exception ex )
				{
					this.vCmdOpenError = ex ;
					return false ;
				}
			}
			return true ;
		}

		public override void Close()
		{
			CreateConnection();

			if( vConnection.State != ConnectionState.Closed )
			{
				try
				{
					vConnection.Close();
				}
				catch (Exception ex)
				{
					throw ex ;
				}
			}
		}

		public override System.Data.ConnectionState ConnectionState
		{
			get
			{
				if( vConnection != null )
					return vConnection.State ;
				else
					return ConnectionState.Closed ;
			}
		}

		#region CreateConnection


		private void CreateConnection()
		{
			if(vFullString != vConnectionString || vConnection == null)
			{
				vConnection = new MySqlConnection(vConnectionString);
				vFullString = vConnectionString;
			}
		}

		#endregion
		#endregion

		#endregion

		#region Accesseurs

		public override string SqlQuery
		{
			get{return vSqlQuery ;}
			set{vSqlQuery = value ;}
		}

		private Exception vCmdOpenError = null ;

		public override System.Exception OpenError
		{
			get{return vCmdOpenError ;}
		}

		public override DbParameterCollection Parameters
		{
			get{return vCommand.Parameters;}
		}

		#endregion
	}
}
