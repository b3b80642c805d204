using System;
using System.Diagnostics;
using System.IO;

namespace Utils.Logs
{
	public class Log
	{
		private FileInfo vFileToLog;
		private static readonly Log refLog = new Log();
		private Stopwatch vStopWatch = new Stopwatch();
		private bool vDebugMode = false;

		/// <summary>
		/// N'empêche pas une instanciation via la Reflection.
		/// </summary>
		protected Log()
		{
		}

		public static Log GetInstance()
		{
			refLog.TestFile();
			return refLog;
		}

		/// <summary>
		/// Writes a simple text
		/// </summary>
		/// <param name="_Msg">The Message to Log</param>
		public void Write(string _Msg)
		{
			try
			{ Write(_Msg , "" , LogType.Miscellaneous);}
			catch (Exception)
			{throw;}
		}

		/// <summary>
		/// Writes a simple text
		/// </summary>
		/// <param name="_Msg">The Message to Log</param>
		/// <param name="_Title">The title of the log</param>
		public void Write(string _Msg , string _Title )
		{
			try
			{ Write(_Msg , _Title , LogType.Miscellaneous);}
			catch (Exception)
			{throw;}
		}

		/// <summary>
		/// Writes a simple text
		/// </summary>
		/// <param name="_Msg"> The Message to Log</param>
		/// <param name="_Sender">The objcet that is logging</param>
		/// <param name="_Type">The Type of the log</param>
		public void Write(string _Msg , object _Sender , LogType _Type )
		{
			/// retourne la dernière méthode appelée
			StackFrame stack = new StackFrame(2 , false);
			string _Title = "[" + _Sender.GetType().ToString() + "] " + stack.GetMethod();

			Write( _Msg , _Title , _Type );
		}

		public void Write(Exception _Ex , object _Sender , LogType _Type)
		{
			Write(_Ex.Message , _Sender , _Type);
		}

		/// <summary>
		/// Writes a simple text
		/// </summary>
		/// <param name="_Msg">The Message to Log</param>
		/// <param name="_ClassType">The type of the object that is logging</param>
		/// <param name="_Type">The Type of the log</param>
		public void Write(string _Msg , System.Type _ClassType , LogType _Type )
		{
			/// retourne la dernière méthode appelée
			StackFrame stack = new StackFrame(2 , false);
			string _Title = "[" + _ClassType.ToString() + "] " + stack.GetMethod();

			Write( _Msg , _Title , _Type );
		}

		public void Write(Exception _Ex , System.Type _ClassType , LogType _Type)
		{
			Write(_Ex.Message , _ClassType , _Type);
		}

		/// <summary>
		/// Writes a simple text
		/// </summary>
		/// <param name="_Msg"> The Message to Log</param>
		/// <param name="_Title">The title of the log</param>
		/// <param name="_Type">The Type of the log</param>
		public void Write(string _Msg , string _Title , LogType _Type )
		{
			if(this.DebugMode)return;
			/// Récupération du type de l'entrée
			string type = _Type.ToString();

			/// remplit le type avec des espaces pour avoir un alignement visuel
			int nbChar = LogType.Miscellaneous.ToString().Length - type.Length ;
			string s = "";
			for(int i = 0 ; i < nbChar ; i ++ )
				s += " " ;
			type += s ;
			s = "";

			///remplit le titre avec des espace avant les | pour avoir un aligement visuel
			nbChar = 50 - _Title.Length;
			for(int i = 0 ; i < nbChar ; i ++ )
				s += " " ;
			_Title += s ;

			/// remplacement des séparateurs interdits (| et CR/LF)
			_Msg = _Msg.Replace(CellSeparator , " ");
			_Msg = _Msg.Replace(LineSeparator , " ");

			string tmpMsg = DateTime.Now.ToString() + CellSeparator +
				type + CellSeparator +
				_Title + CellSeparator +
				_Msg + CellSeparator ;

			try
			{
				lock(this)
				{
					StreamWriter sw = vFileToLog.AppendText();
					sw.WriteLine(tmpMsg);
					sw.Close();
				}
			}
			catch( System.Threading.ThreadStateException exTS )
			{
				Log.Instance.Write(exTS.Message , this , LogType.Error );
			}
			catch( System.Threading.ThreadAbortException )
			{

			}
			catch ( Exception ex )
			{
				throw new System.Exception("Erreur dans l'écriture des logs" + ex.Message );
			}
		}

		public void Write(Exception _Ex , string _Title , LogType _Type)
		{
			Write(_Ex.Message , _Title , _Type);
		}

		#region Chronometer
		public void RestartWatch()
		{
			vStopWatch.Reset();
			vStopWatch.Start();
		}

		public bool StartWatch()
		{
			if(vStopWatch.IsRunning)
				return false;

			vStopWatch.Start();
			return true ;
		}

		public bool StopWatch( string _Title )
		{
			if(!vStopWatch.IsRunning)
				return false;

			vStopWatch.Stop();
			this.Write("Elapsed time: " +
					   vStopWatch.Elapsed.Minutes + " min " +
					   vStopWatch.Elapsed.Seconds + " sec " +
					   vStopWatch.Elapsed.Milliseconds + " msec" ,
					   _Title , LogType.Debug );
			return true;
		}

		public void ResetWatch()
		{
			vStopWatch.Reset();
		}
		#endregion

		/// <summary>
		/// Tester l'existance de fichier et les créer si il n'existent pas
		/// </summary>
		private void TestFile()
		{
			try
			{
				if(!Directory.Exists(CommandPath + "/Log"))
				{
					string s = CommandPath + "/Log";
					Console.WriteLine(s);
					Directory.CreateDirectory(s);
				}

				if(Directory.GetFiles(CommandPath + "/Log/").Length != 0)
				{
					// Recherche du dernier fichier
					string[] logFiles = Directory.GetFiles(CommandPath + "/Log/");
					// The listing's order is not the files' age: the last written is the newest
					Array.Sort(logFiles, (a, b) => File.GetLastWriteTimeUtc(a).CompareTo(File.GetLastWriteTimeUtc(b)));
					FileInfo newestFile = new FileInfo(logFiles[logFiles.Length - 1]);
					if(newestFile.Length > 250000)
					{						
						/// Création du nouveau fichier de LogRow
						string path = CommandPath + "/Log/Log_" + logFiles.Length + ".wlg" ;
						FileInfo fInfo = new FileInfo(path);
						fInfo.Create().Close();
						StreamWriter sw = fInfo.AppendText();
						sw.WriteLine(WLogTag);
						sw.Close();
						this.vFileToLog = fInfo ;
					}
					else
						this.vFileToLog = newestFile;
				}
				else
				{
					/// Création du premier fichier
					string path = CommandPath + "/Log/Log.wlg";
					FileInfo fInfo = new FileInfo(path);
					fInfo.Create().Close();
					StreamWriter sw = fInfo.AppendText();
					sw.WriteLine(WLogTag);
					sw.WriteLine(	System.DateTime.Now.ToString() + CellSeparator
								 + LogType.Information + CellSeparator 
								 + "First Log" + CellSeparator 
								 + "First Log" + CellSeparator );
					sw.Close();
					this.vFileToLog = fInfo;
				}
			}
			catch (Exception)
			{throw ;}
		}

		/// <summary>
		/// Cette methode sert à choisir le fichier à modifier
		/// </summary>
		/// <param name="_Path">Le path du fichier à visualiser</param>
		/// <returns>Le Logger correspondant à se path</returns>
		public static Log InstanceOf(string _Path)
		{
			Log tmp = new Log();

			tmp.vFileToLog = new FileInfo(_Path) ;
			if (File.Exists( _Path ))
				return tmp;
			else
				throw new FileNotFoundException();
		}

		#region Accesseurs
		private string CommandLine
		{ get{ return Environment.CommandLine; } }

		private string CommandPath
		{
			get
			{
				// The program's folder, not the last folder named in the arguments
				return Utils.Misc.ApplicationPath.CommandPath;
			}
 }

		public static string CellSeparator
		{ get{ return "|"; } }

		public static string LineSeparator
		{ get{ return "\r\n"; } }

		public static string WLogTag
		{ get{ return "<WLoG File>"; } }

		public string FileToLog
		{ get{ return this.vFileToLog.FullName; }}

		public static Log Instance
		{ get{ return GetInstance() ; } }

		public bool DebugMode
		{
			get{return vDebugMode ; }
			set{vDebugMode = value ; }
		}
		#endregion
	}
}
