using System;
using Utils.DataBase;
using Microsoft.Win32;
using System.ComponentModel;
using System.Data;
using MySql.Data.MySqlClient;

namespace PhoenixUserManager.Class
{
    /// <summary>
    /// Provides an interface for adding and getting users.
    /// </summary>
    public class UserManager
    {
        #region Variables
        /// <summary>
        /// Used to access the database.
        /// </summary>
        private MySQLDbSql SqlManager;

        /// <summary>
        /// Holds the UserID of the currently managed user.
        /// </summary>
        private int vUserID = -1;

        /// <summary>
        /// Holds the surname.
        /// </summary>
        private string vSurname = "";
        /// <summary>
        /// Holds the name.
        /// </summary>
        private string vName = "";
        /// <summary>
        /// Holds the mail.
        /// </summary>
        private string vMail = "";
        /// <summary>
        /// Holds a string cotaining the inscription date of the user.
        /// </summary>
        private DateTime vInscriptionDate = DateTime.Today;
        /// <summary>
        /// Holds a string containing the user's answer.
        /// </summary>
        private string vReasons = "";
        /// <summary>
        /// Holds the user's date of birth.
        /// </summary>
        private DateTime vDateOfBirth;
        /// <summary>
        /// Holds the software.
        /// </summary>
        private string vSoftware = "";

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="_Id">Login of the database.</param>
        /// <param name="_Password">Password of the database.</param>
        /// <param name="_Server">Server of the database.</param>
        /// <param name="_Database">Database name.</param>
        /// <param name="_Software">(Optional) The software to ue for access!</param>
        public UserManager(string _Id, string _Password, string _Server, string _Database, string _Software)
        {
            try
            {
                // Créé l'objet d'accès.
                this.SqlManager = new MySQLDbSql(_Id, _Password, _Server, _Database);
                this.vSoftware += _Software;
            }
            catch (MySql.Data.MySqlClient.MySqlException)
            {
                // Attrape les exceptions.
                throw;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="_Id">Login of the database.</param>
        /// <param name="_Password">Password of the database.</param>
        /// <param name="_Server">Server of the database.</param>
        /// <param name="_Database">Database name.</param>
        public UserManager(string _Id, string _Password, string _Server, string _Database)
        {
            // Créé l'objet d'accès.
            this.SqlManager = new MySQLDbSql(_Id, _Password, _Server, _Database);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="_MySQLDbSql">Instance of the SqlAccess.</param>
        /// <param name="_Software">The software to use for access!</param>
        protected UserManager(MySQLDbSql _MySQLDbSql, string _Software)
        {
            this.SqlManager = _MySQLDbSql;
            this.vSoftware = _Software;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the inscription date of the user.
        /// </summary>
        [Browsable(false)]
        public DateTime InscriptionDate
        {
            get
            {
                return this.vInscriptionDate;
            }
            set
            {
                this.vInscriptionDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the Mail of the user.
        /// </summary>
        [Category("Inscription")]
        [DisplayName("4- Mail")]
        [Description("Mail")]
        public string Mail
        {
            get
            {
                return this.vMail;
            }
            set
            {
                this.vMail = value;
            }
        }

        /// <summary>
        /// Gets or sets the Name of the user.
        /// </summary>
        [DisplayName("2- Prénom")]
        [Category("Inscription")]
        [Description("Prénom")]
        public string Name
        {
            get
            {
                return this.vName;
            }
            set
            {
                this.vName = value;
            }
        }

        /// <summary>
        /// Gets or sets the Surname of the user.
        /// </summary>
        [DisplayName("1- Nom")]
        [Description("Nom de famille")]
        [Category("Inscription")]
        public string Surname
        {
            get
            {
                return this.vSurname;
            }
            set
            {
                this.vSurname = value;
            }
        }

        /// <summary>
        /// Gets or sets the date of birth of the user.
        /// </summary>
        [DisplayName("3- Date de naissance")]
        [Description("Date de naissance")]
        [Category("Inscription")]
        public DateTime DateOfBirth
        {
            get
            {
                return this.vDateOfBirth;
            }
            set
            {
                this.vDateOfBirth = value;
            }
        }

        /// <summary>
        /// Gets or sets the question of the user.
        /// </summary>
        [Category("Raisons")]
        [Description("Indiquez ici les raison du choix de ce logiciel.")]
        [DisplayName("1- Raison du choix")]
        [System.ComponentModel.Editor(typeof(Components.TypeEditors.GUI.UILongTextEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Reasons
        {
            get
            {
                return this.vReasons;
            }
            set
            {
                this.vReasons = value;
            }
        }

        /// <summary>
        /// Gets the id of the user.
        /// </summary>
        [Browsable(false)]
        public int UserID
        {
            get
            {
                return this.vUserID;
            }
        }

        /// <summary>
        /// Gets the full name of the user.
        /// </summary>
        [Browsable(false)]
        public string FullName
        {
            get
            {
                return this.ToString();
            }
        }

        /// <summary>
        /// Gets the full name (with the date of birth between brackets) of the user.
        /// </summary>
        [Browsable(false)]
        public string FullNameAndBirth
        {
            get
            {
                return this.ToString() + "(" + DateOfBirth + ")";
            }
        }

        /// <summary>
        /// Gets the software to use for access!
        /// </summary>
        [Browsable(false)]
        public string Software
        {
            get
            {
                return this.vSoftware;
            }
            protected set
            {
                this.vSoftware = value;
            }
        }
        #endregion

        #region Methods

        #region Add Methods
        /// <summary>
        /// Adds a user in the database.
        /// </summary>
        /// <returns>The user's ID.</returns>
        public long Add()
        {
            string AddDate = InscriptionDate.Year + "-" + InscriptionDate.Month + "-" + InscriptionDate.Day;
            string DateOfBirth = this.vDateOfBirth.Year + "-" + this.vDateOfBirth.Month + "-" + this.vDateOfBirth.Day;

            // Assign the mail as "" if he is null.
            if (this.vName == "" || this.vSurname == "")
                throw new SqlDataException("Please select a name and/or a surname for the user!");
            if (this.vMail == null)
                this.vMail = "";

            this.Reasons = this.Reasons.Replace("\"", "");
            this.Reasons = this.Reasons.Replace(@"\", "");

            // Builds the sql query.
            this.SqlManager.SqlQuery = "INSERT INTO User (Name, Surname, Mail, DateInstall, Reasons, DateOfBirth) " +
                "VALUES(\"" + MySqlHelper.EscapeString(this.Name ?? "") + "\",\"" + MySqlHelper.EscapeString(this.Surname ?? "") + "\",\"" + MySqlHelper.EscapeString(this.Mail) + "\", "
                + "DATE('" + AddDate + "'),\"" + this.vReasons + "\", DATE('" + DateOfBirth + "'))";

            // Execute them.
            try
            {
                object LastId = -1;
                this.SqlManager.ExecuteNonQuery(ref LastId);
                return Convert.ToInt64(LastId);
            }//END try
            catch (SqlDataException)
            {
                throw;
            }//END catch SqlDataException
            catch (MySqlException ex)
            {
                Utils.Logs.Log.Instance.Write(ex.Message, this, Utils.Logs.LogType.Error);
                throw;
            }//END catch MySqlException
            catch (Exception ex)
            {
                Utils.Logs.Log.Instance.Write(ex.Message, this, Utils.Logs.LogType.Error);
                throw;
            }// END catch Exception
        }//END method Add


        /// <summary>
        /// Adds a user in the database.
        /// </summary>
        /// <returns>The user's ID.</returns>
        /// <param name="_SetInRegistry">Sets the UserID in the database?</param>
        public long Add(bool _SetInRegistry)
        {
            try
            {
                // When needing to set the userID in Registry.
                if (_SetInRegistry)
                {
                    long RetVal = Add();

                    // Sets the id in the registry, where GetIDInRegistry reads it.
                    if (vSoftware != null)
                        SetInRegistry((int)RetVal, vSoftware);
                    return RetVal;
                }//END if
                else
                    return Add();// Or doesn't.
            }//End my try
            // My catch.
            catch (MySqlException ex)
            {
                Utils.Logs.Log.Instance.Write(ex, this, Utils.Logs.LogType.Error);
                throw;
            }
            catch (Exception ex)
            {
                Utils.Logs.Log.Instance.Write(ex, this, Utils.Logs.LogType.Error);
                throw;
            }
        }//END method Add

        #endregion

        #region Fill Methods
        /// <summary>
        /// Sets the inscription date, the mail, the name and the surname.
        /// </summary>
        /// <param name="_UserID">The User ID.</param>
        /// <returns>The dataset resulting of the SQL.</returns>
        public DataSet Fill(int _UserID)
        {
            try
            {
                // Build the sql query.
                this.SqlManager.SqlQuery = "SELECT * " +
                    "FROM User " +
                    "WHERE ID = " + _UserID + ";";

                // Execute them.
                DataSet RetVal = new DataSet();
                this.SqlManager.ExecuteSql(ref RetVal);

                // Check if any row are returned.
                if (RetVal.Tables[0].Rows.Count <= 0)
                    throw new ArgumentException("No user exists with this Id!");

                // Set the values.
                this.InscriptionDate = (DateTime)RetVal.Tables[0].Rows[0]["DateInstall"];
                this.Mail = (string)RetVal.Tables[0].Rows[0]["Mail"];
                this.Name = (string)RetVal.Tables[0].Rows[0]["Name"];
                this.Surname = (string)RetVal.Tables[0].Rows[0]["Surname"];
                this.Reasons = (string)RetVal.Tables[0].Rows[0]["Reasons"];
                this.vUserID = _UserID;

                return RetVal;
            }
            // Catches em'all.
            catch (ArgumentException ex)
            {
                Utils.Logs.Log.Instance.Write(ex, this, Utils.Logs.LogType.Error);
                throw;
            }
            catch (Exception ex)
            {
                Utils.Logs.Log.Instance.Write(ex, this, Utils.Logs.LogType.Error);
                throw;
            }
        }//END method Fill

        /// <summary>
        /// Gets the logs of a user.
        /// </summary>
        /// <param name="_UserID">User id</param>
        /// <returns>Returns a dataset containing all logs of a user.</returns>
        public DataSet GetLogs(int _UserID)
        {
            try
            {
                // Build the sql query.
                this.SqlManager.SqlQuery = "SELECT * " +
                    "FROM Log WHERE IDUser = " + _UserID + ";";

                // Execute them.
                DataSet RetVal = new DataSet();
                this.SqlManager.ExecuteSql(ref RetVal);
                return RetVal;
            }
            catch (ArgumentException ex)
            {
                Utils.Logs.Log.Instance.Write(ex, this, Utils.Logs.LogType.Error);
                throw;
            }
            catch (Exception ex)
            {
                Utils.Logs.Log.Instance.Write(ex, this, Utils.Logs.LogType.Error);
                throw;
            }
        }//END method GetLogs
        #endregion

        #region Others Methods
        /// <summary>
        /// Adds a report to the database.
        /// </summary>
        /// <param name="_ID">User ID</param>
        /// <param name="_Title">Title of the report.</param>
        /// <param name="_Message">Message of the report.</param>
        public void AddReport(int _ID, string _Title, string _Message)
        {
            // Based on : http://dev.mysql.com/doc/refman/5.5/en/time-zone-support.html

            try
            {
                if (Fill(_ID).Tables[0].Rows.Count <= 0)
                    throw new ArgumentException("L'identifiant de l'utilisateur n'existe pas dans la base de données!");

                // Sets the date.
                string Date = DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day + " " +
                    DateTime.Now.Hour + ":" + DateTime.Now.Minute + ":" + DateTime.Now.Second;

                // Trims and replace the message.
                _Message = _Message.Replace("\"", "");
                _Message = _Message.Replace("'", "");
                _Message = _Message.Replace(@"\", "");
                _Title = _Title.Replace("'", "");
                _Title = _Title.Replace("\"", "");
                _Title = _Title.Replace(@"\", "");

                // Builds the sql query.
                this.SqlManager.SqlQuery = "INSERT INTO Log (Date, Type, Title, Message, IsRead, IDUser) VALUES (" +
                    "DATE('" + Date + "'), " +
                    "\"" + Utils.Logs.LogType.Debug + "\", " +
                    "\"" + _Title + "\"," +
                    "\"" + _Message + "\", 0, " + _ID + ");";
                // Executes them.
                this.SqlManager.ExecuteNonQuery();

                // Writes them in the log.
                Utils.Logs.Log.Instance.Write(_Message, _Title, Utils.Logs.LogType.Debug);
            }//END my try
            // My catch.
            catch (InvalidOperationException ex)
            {
                Utils.Logs.Log.Instance.Write(ex, this, Utils.Logs.LogType.Error);
                throw;
            }
            catch (MySqlException ex)
            {
                Utils.Logs.Log.Instance.Write(ex, this, Utils.Logs.LogType.Error);
                throw;
            }
            catch (ArgumentException ex)
            {
                Utils.Logs.Log.Instance.Write(ex, this, Utils.Logs.LogType.Error);
                throw;
            }
        }//END method AddReport

        /// <summary>
        /// Determine if the user exists.
        /// </summary>
        /// <param name="_Name">Name of the user.</param>
        /// <param name="_Surname">Surname of the user.</param>
        /// <param name="_DateOfBirth">Date of Birth of the user.</param>
        /// <returns>True if the user exists.</returns>
        public bool Exists(string _Name, string _Surname, DateTime _DateOfBirth)
        {
            DataSet ds = new DataSet();
            return Exists(_Name, _Surname, _DateOfBirth, ref ds);
        }//END method Exists

        /// <summary>
        /// Determine if the user exists.
        /// </summary>
        /// <param name="_Name">Name of the user.</param>
        /// <param name="_Surname">Surname of the user.</param>
        /// <param name="_DateOfBirth">Date of Birth of the user.</param>
        /// <param name="_ds">Returns a DataSet containings the asked user.</param>
        /// <returns>True if the user exists.</returns>
        public bool Exists(string _Name, string _Surname, DateTime _DateOfBirth, ref DataSet _ds)
        {
            string DateOfBirth = _DateOfBirth.Year + "-" + _DateOfBirth.Month + "-" + _DateOfBirth.Day;
            int RowLen;

            // Builds the sql query.
            this.SqlManager.SqlQuery = "SELECT * FROM User WHERE Name LIKE \"" + MySqlHelper.EscapeString(_Name ?? "") + "\" AND Surname LIKE \"" + MySqlHelper.EscapeString(_Surname ?? "") + "\"" +
                "AND DateOfBirth = DATE('" + DateOfBirth + "');";

            // Gets the table
            _ds = new DataSet();
            RowLen = this.SqlManager.ExecuteSql(ref _ds);

            // No row was returned.
            return RowLen != 0;
        }//END method Exists

        /// <summary>
        /// This methods determine if the registry contains an User.
        /// </summary>
        /// <returns>True if the registry contains an User.</returns>
        public bool RegistryContainsUser()
        {
            // Opens the key if exists.
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software");
            
            // If the key doesn't exist, create it.
            if (rk == null)
                rk = rk.CreateSubKey("Software");

            // Opens the key.
            rk = rk.OpenSubKey("Inscription");
            
            // If the key doesn't exists, create it.
            if (rk == null)
            {
                rk = Registry.CurrentUser.OpenSubKey("Software", true);
                rk = rk.CreateSubKey("Inscription");
            }

            // Gets the software path.
            rk = rk.OpenSubKey(vSoftware);

            // If the path can't be found, return false.
            if (rk == null)
            {
                rk = Registry.CurrentUser.OpenSubKey("Software", true).OpenSubKey("Inscription", true);
                rk = rk.CreateSubKey(vSoftware);
                return false;
            }

            int result;
            return int.TryParse(Convert.ToString(rk.GetValue("User")), out result);    // the key and value SetInRegistry writes
        }//END method RegistryContainsUser

        /// <summary>
        /// Gets the ID in the registry for the current software.
        /// </summary>
        /// <returns>Returns ID in the registry if he can be found.</returns>
        public int GetIDInRegistry()
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software").OpenSubKey("Inscription").OpenSubKey(this.vSoftware);

                if (rk == null)
                    throw new NullReferenceException("No user are written in the regisrty!");

                return (int)rk.GetValue("User");
            }
            catch (NullReferenceException)
            {
                throw;
            }
        }

        /// <summary>
        /// Gets the ID in the registry for a software.
        /// </summary>
        /// <returns>Returns ID in the registry if he can be found.</returns>
        /// <param name="_Software">Software path.</param>
        public static int GetIDInRegistry(string _Software)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software").OpenSubKey("Inscription").OpenSubKey(_Software);

                if (rk == null)
                    throw new NullReferenceException("No user are written in the regisrty!");

                return (int)rk.GetValue("User");
            }
            catch (NullReferenceException)
            {
                throw;
            }
        }//END method GetIDInRegistry

        /// <summary>
        /// Gets the user contained in the registry.
        /// </summary>
        /// <returns>Returns the UserManager object of the user contained in the registry.</returns>
        public UserManager GetRegistryUser()
        {
            if (!RegistryContainsUser())
                throw new Exception("The registry does not contains User information!");

            // Creates an instance of the UserManager to be returned.
            UserManager RetVal = new UserManager(this.SqlManager, vSoftware);
            
            // Fill the "RetVal" variable with user information.
            RetVal.Fill(RetVal.GetIDInRegistry());

            return RetVal;
        }//END method GetRegistryUser

        /// <summary>
        /// Sets the UserID in the registry.
        /// </summary>
        public void SetInRegistry()
        {
            try
            {
                if (this.vSoftware != null)
                {
                    // Opens the inscription key.
                    RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"Software\", true);
                    rk = rk.OpenSubKey("Inscription", true);

                    // Opens the software key.
                    if (rk != null)
                        rk = rk.OpenSubKey(this.vSoftware, true);
                    // When the inscription key does not exists.
                    else
                    {
                        // Open the software folder and create the inscription key.
                        rk = Registry.CurrentUser.OpenSubKey(@"Software\", true);
                        rk = rk.CreateSubKey("Inscription");
                        rk = rk.CreateSubKey(this.vSoftware);
                    }

                    // When the software key does not exists.
                    if (rk == null)
                    {
                        rk = Registry.CurrentUser.OpenSubKey(@"Software\", true).OpenSubKey("Inscription", true);
                        rk = rk.CreateSubKey(vSoftware);
                    }

                    rk.SetValue("User", this.UserID);
                }//END if
            }
            catch (NullReferenceException ex)
            {
                Utils.Logs.Log.Instance.Write(ex, typeof(UserManager), Utils.Logs.LogType.Error);
                throw;
            }
        }//END method SetInRegistry

        /// <summary>
        /// Sets the UserID in the registry.
        /// </summary>
        /// <param name="_ID">The user's ID.</param>
        /// <param name="_Software">The path of the software.</param>
        public static void SetInRegistry(int _ID, string _Software)
        {
            try
            {
                if (_Software != null)
                {
                    // Opens the inscription key.
                    RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"Software\", true);
                    rk = rk.OpenSubKey("Inscription", true);

                    // Opens the software key.
                    if (rk != null)
                    {// If the key exists.
                        rk = rk.OpenSubKey(_Software, true);
                        if (rk == null)
                        {// If the software key does not exists create it.
                            rk = Registry.CurrentUser.OpenSubKey(@"Software\", true).OpenSubKey("Inscription", true);
                            rk = rk.CreateSubKey(_Software);
                        }//END if
                    }//END if
                    else
                    {// If the inscription key does not exists, create them.
                        rk = Registry.CurrentUser.OpenSubKey(@"Software\", true);
                        rk = rk.CreateSubKey("Inscription");
                        rk = rk.CreateSubKey(_Software);
                    }//END else

                    rk.SetValue("User", _ID);
                }//END if
            }
            catch (NullReferenceException ex)
            {
                Utils.Logs.Log.Instance.Write(ex, typeof(UserManager), Utils.Logs.LogType.Error);
                throw;
            }
        }//END method SetInRegistry
        #endregion

        #region Override
        /// <returns>Returns the User's full name.</returns>
        public override string ToString()
        {
            return this.Name + (" " + this.Surname);
        }//END method ToString
        #endregion
        
        #region Log Methods

        /// <summary>
        /// Gets the logs of the user.
        /// </summary>
        /// <returns>Returns a dataset containing all logs of the user.</returns>
        public DataSet GetLogs()
        {
            DataSet RetVal = new DataSet();

            try
            {
                // Check if any user are asked.
                if (this.vUserID == -1)
                    throw new ArgumentException("No user are set in the UserManager!");

                // Sets the query.
                this.SqlManager.SqlQuery = "SELECT * FROM Log WHERE IDUser = " + this.vUserID + ";";

                // Executes them.
                this.SqlManager.ExecuteSql(ref RetVal);
                return RetVal;
            }
            // Catches any error and logs them.
            catch (MySqlException ex)
            {
                Utils.Logs.Log.Instance.Write(ex, this, Utils.Logs.LogType.Error);
                throw;
            }
            catch (InvalidOperationException ex)
            {
                Utils.Logs.Log.Instance.Write(ex, this, Utils.Logs.LogType.Error);
                throw;
            }
            catch (ArgumentException ex)
            {
                Utils.Logs.Log.Instance.Write(ex, this, Utils.Logs.LogType.Error);
                throw;
            }
        }// END method GetLogs
        #endregion

        #endregion
    }//END class UserManager
}//END namespace PhoenixUserManager.Class
