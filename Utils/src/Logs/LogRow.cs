using System;
using Utils.Logs.Exceptions;

namespace Utils.Logs
{
	/// <summary>
	/// Represents one LogRow
	/// </summary>
	public class LogRow
	{
		#region Attributs

		private int vID = -1;
		private DateTime vDate;
		private LogType vType;
		private string vTitle;
		private string vMessage;

		#endregion

		#region Constructors

		public LogRow()
		{
		}

		public LogRow( string _LogEntry )
		{
			try
			{ Fill(_LogEntry); }
			catch( BadLogParseException )
			{throw;}
			
		}

		#endregion

		#region Accessors

		public int ID
		{
			get{return vID;}
			set{vID = value;}
		}

		public DateTime Date
		{
			get{return vDate;}
			set{vDate = value;}
		}

		public string ParsedDate
		{
			get{return vDate.ToString("dd/MM/yyyy [HH:mm:ss]");}
		}

		public LogType Type
		{
			get{return vType;}
			set{this.vType = value;}
		}

		public string Title
		{
			get{return vTitle;}
			set{this.vTitle = value;}
		}

		public string Message
		{
			get{return vMessage;}
			set{this.vMessage = value;}
		}

		public string[] Entry
		{
			get
			{
				string date = Date.ToShortDateString() + "[" + Date.ToLongTimeString() + "]";
				string[] tmp ={	date ,
								   Type.ToString() ,
								   Title  ,
								   Message } ;
				return tmp;
			}
		}

		#endregion

		#region Methodes Fill

		public bool TryFill( string _LogEntry )
		{
			LogRow tmp = new LogRow();
			bool b = TryParse( ref tmp , _LogEntry );
			if( b )
			{
				Date = tmp.Date;
				Type = tmp.Type;
				Title = tmp.Title;
				Message = tmp.Message;
			}
			return b;
		}

		public void Fill( string _LogEntry )
		{
			LogRow tmp = Parse( _LogEntry );
			Date = tmp.Date;
			Type = tmp.Type;
			Title = tmp.Title;
			Message = tmp.Message;
		}

		#endregion

		#region Methodes Parsing

		/// <summary>
		/// Try to parse the string _LogEntry
		/// <br></br>If it's succeed _LogRow is filled with the corresponding log
		/// </summary>
		/// <param name="_LogRow">The LogRow to Fill</param>
		/// <param name="_LogEntry">The log</param>
		/// <returns>true if it's succeed</returns>
		public static bool TryParse( ref LogRow _LogRow , string _LogEntry  )
		{
			//remove the line separator
			_LogEntry = _LogEntry.Replace( Log.LineSeparator , "" );
			string[] tabParse = { Log.CellSeparator };

			// Every cell ends with a separator, an empty message too: four cells and the empty end
			string[] splitted = _LogEntry.Split( tabParse , StringSplitOptions.None );
			if( splitted.Length != 5 )
				return false;

			DateTime date;
			if( !DateTime.TryParse( splitted[0] , out date ) )
				return false;
			_LogRow.Date = date;

			bool found = false;
			foreach(LogType lt in LogType.GetValues(typeof(LogType)))
			{
				splitted[1] = splitted[1].Trim();
				if(splitted[1] == lt.ToString())
				{
					_LogRow.Type = lt;
					found = true;
					break;
				}
			}
			if(found == false)
				return false;

			char[] tabChar = { ' '} ;
			_LogRow.Title = splitted[2].TrimEnd(tabChar);
			_LogRow.Message = splitted[3].TrimEnd( tabChar );
			return true;
		}


		public static LogRow Parse( string _LogEntry )
		{
			LogRow lr = new LogRow();
			if(TryParse( ref lr , _LogEntry) == false )
				throw new BadLogParseException("Impossible to parse de LogRow");
			return lr ;
		}

		#endregion

		#region Cast

		/// <summary>
		/// Override the ToString() method
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return this.Date.ToString() + Log.CellSeparator + Type.ToString() + Log.CellSeparator +
				Title + Log.CellSeparator + Message + Log.CellSeparator + Log.LineSeparator;
		}

		// implicit conversion from LogRow to string
		public static implicit operator string( LogRow _LogRow )
		{
			return _LogRow.ToString();
		}

		#endregion
	}

	/// <summary>
	/// Allows to sort LogRow's collection by date
	/// </summary>
	public class LogRowDateComparer : System.Collections.IComparer
	{
		public int Compare(object x , object y)
		{
			DateTime dtX = ((LogRow)x).Date;
			DateTime dtY = ((LogRow)y).Date;

			if(dtX.Ticks > dtY.Ticks)
				return 1;

			else if(dtX.Ticks == dtY.Ticks)
				return 0;

			return -1;
		}
	}

	/// <summary>
	/// Allows to sort LogRow's collection by ID
	/// </summary>
	public class LogRowIDComparer : System.Collections.IComparer
	{
		public int Compare(object x , object y)
		{
			int itX = ((LogRow)x).ID;
			int itY = ((LogRow)y).ID;

			if(itX > itY)
				return 1;

			else if(itX == itY)
				return 0;

			return -1;
		}
	}
}
