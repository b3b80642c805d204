/*
 * Loads a text log file into an in-memory list of LogRow entries, lets callers filter, search,
 * step through and rewrite that list, and polls the file for changes. Fill reads the whole file
 * through ReadFile, strips the Log.WLogTag marker, splits on Log.LineSeparator (or the system line
 * end, which Log.Write uses) and parses each piece, recording in ColumnsSize the longest date,
 * type, title and message it sees. Save writes
 * the list back in the same shape. KeepOnly and the Search overloads work on the loaded list, and
 * StartGuard arms a timer whose handler compares the file's last write time and raises
 * FileChanged. The set is its own enumerator, so foreach, Current, Next and Previous all move one
 * shared index.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;
using System.Timers;

namespace Utils.Logs
{
	/// <summary>
	/// Defines the identifier for the LogType.
	/// Values are :
	/// Miscellaneous
	/// Debug
	/// Error
	/// Information
	/// Report
	/// Warning
	/// Flag
	/// </summary>
	public enum LogType
	{
		/// <summary>
		/// The numbers are fixed explicitly, and SetAllLogType reads them back through
		/// Enum.GetValues in numeric order, so ListOfTypes runs from Miscellaneous to Flag.
		/// </summary>
		Miscellaneous = 0,
		Debug = 1,
		Error = 2,
		Information = 3,
		Report = 4,
		Warning = 5,
		Flag = 6,
		Fatal = 7,
		FILE = 8,
		Inconsistency = 9
	}

	/// <summary>
	/// Logs is a collection of Log elements
	/// </summary>
	public class LogSet : IEnumerator, IDisposable, System.ComponentModel.IListSource
	{
		/// <summary>
		/// Polling period in milliseconds, so the watcher checks the file's last write time once
		/// per second.
		/// </summary>
		private const int TIMER_INTERVAL = 1000;

		#region Variables
		/// <summary>
		/// Created once with the interval. StartGuard and StopGuard only start and stop it, and
		/// Dispose releases it.
		/// </summary>
		private System.Timers.Timer vTimer = new System.Timers.Timer(TIMER_INTERVAL);
		/// <summary>
		/// True between StartGuard and StopGuard, which keeps a second StartGuard call from setting
		/// the timer up again.
		/// </summary>
		private bool vGuarding = false;
		/// <summary>
		/// Baseline write time of the file. The timer handler reports a change only when the file's
		/// write time is later than this value, and then moves the baseline forward.
		/// </summary>
		private DateTime vLastFileModification;
		/// <summary>
		/// File length in bytes, refreshed only when ReadFile runs. FileSize divides it by 1024.
		/// </summary>
		private float vFileSize;
		
		/// <summary>
		/// Held by value, so the ColumnsSize property returns a copy and changing that copy leaves
		/// this field untouched.
		/// </summary>
		private ColumnsSize vColumnsSize = new ColumnsSize();

		private ArrayList vList = new ArrayList();
		private LogType[] vLogTypes;
		private string vFilePath = "";
		/// <summary>
		/// Shared cursor for the IEnumerator members and for Next and Previous. The value -1 means
		/// before the first entry.
		/// </summary>
		private int vIndex = -1;
		#endregion Variables

		#region Constructors
		/// <summary>
		/// Default constructor for a log set
		/// </summary>
		public LogSet()
		{
			vColumnsSize.SetDefaultValues();
			SetAllLogType();
		}

		/// <summary>
		/// Permit to construct a log with a specified file path to a log file
		/// </summary>
		/// <param name="_FilePath">Full path to a log file</param>
		public LogSet(string _FilePath)
		{
			// Only stores the path, so nothing is read until Fill and the file need not exist yet.
			FilePath = _FilePath;
			vColumnsSize.SetDefaultValues();
			SetAllLogType();
		}

		/// <summary>
		/// Destructor, simply calls the Dispose() method
		/// </summary>
		~LogSet()
		{
			// Runs on the finalizer thread when the set was never disposed. It stops the timer and
			// drops the FileChanged subscribers.
			Dispose();
		}
		#endregion Constructors

		#region Properties
		/// <summary>
		/// Get/Set the list of Log
		/// </summary>
		public ArrayList List
		{
			get { return vList; }
			// Replacing the list swaps the storage behind the indexer, Count, enumeration and
			// GetList, but the cursor vIndex is not reset.
			set { vList = value; }
		}

		/// <summary>
		/// Get one log through an indexer
		/// </summary>
		/// <remarks>
		/// If the specified index does not exist in the list, an exception is thrown
		/// </remarks>
		/// <param name="_index">Given position in the collection</param>
		/// <returns>A log entry</returns>
		/// <exception cref="IndexOutOfRangeException">Thown if the index does not exist in the collection</exception>
		public LogRow this[int _index]
		{
			get
			{
				// Checked by hand so that a bad index raises IndexOutOfRangeException, where
				// ArrayList itself would raise ArgumentOutOfRangeException.
				if (_index >= vList.Count || _index < 0)
					throw new IndexOutOfRangeException("The index does not exist in the log entry list");
				return (LogRow)vList[_index];
			}
		}

		/// <summary>
		/// Get the size of the collection
		/// </summary>
		public int Count
		{
			get { return vList.Count; }
		}

		/// <summary>
		/// Gets/Sets the path to the log file
		/// </summary>
		public string FilePath
		{
			get { return vFilePath; }
			set { vFilePath = value; }
		}

		/// <summary>
		/// Get/Sets the last modification date of the associated log file
		/// </summary>
		public DateTime LastFileModification
		{
			get { return vLastFileModification; }
			private set { vLastFileModification = value; }
		}

		/// <summary>
		/// Gets the list of dates where a log event append
		/// </summary>
		public DateTime[] ListOfDates
		{
			get
			{
				// Collects distinct calendar days in the order they first appear. Entries from the
				// morning and evening of one day plus one entry from the next day give two dates.
				List<DateTime> dates = new List<DateTime>();
				DateTime tmpDate;

				foreach (LogRow lr in List)
				{
					// Drops the time of day so that entries from the same day compare equal.
					tmpDate = new DateTime(lr.Date.Year, lr.Date.Month, lr.Date.Day);
					if (!dates.Contains(tmpDate))
						dates.Add(tmpDate);
				}
				{
					DateTime[] dArr = new DateTime[dates.Count];

					for (int i = 0; i < dArr.Length; i++)
						dArr[i] = dates[i];

					return dArr;
				}
			}
		}

		/// <summary>
		/// Gets the list of all log type defined in this log set
		/// </summary>
		public LogType[] ListOfTypes
		{
			get { return vLogTypes; }
		}

		/// <summary>
		/// Gets the size of the log file (KB)
		/// </summary>
		public float FileSize
		{
			// For example, a 3072-byte file gives 3.0, and before the first Fill the value is 0.
			get { return vFileSize / 1024f; }
		}

		/// <summary>
		/// Gets the size of the columns
		/// </summary>
		public ColumnsSize ColumnsSize
		{
			get { return vColumnsSize; }
		}
		#endregion Properties

		#region Methods

		/// <summary>
		/// Fills the actual object LogSet with the log data contained in the FilePath log file
		/// </summary>
		/// <remarks>
		/// The FilePath property must be set before calling this method
		/// </remarks>
		public void Fill()
		{
			// IDs are numbered from 0 in file order on every Fill, so they are positions in the
			// freshly loaded list and are not values stored in the file.
			int logID = 0;
			LogRow lr = new LogRow();
			// ReadFile throws FileNotFoundException when the path does not exist, and it refreshes
			// vFileSize.
			string fileToString = ReadFile();

			// The marker that Save writes at the top is removed before splitting, so it is never
			// parsed as an entry.
			fileToString = fileToString.Replace(Log.WLogTag, "");

			// RemoveEmptyEntries skips the empty piece left after the marker and any blank gaps
			// between separators, so only real text reaches LogRow.Parse.
			string[] logs = fileToString.Split(new string[] { Log.LineSeparator, Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

			// The old entries are cleared before parsing. If a parse fails part-way, the list
			// holds only the entries before the bad one.
			List.Clear();
			vColumnsSize.SetDefaultValues();
			for (int i = 0; i < logs.Length; i++)
			{
				try
				{
					lr = LogRow.Parse(logs[i]);
					lr.ID = logID++;
					Add(lr);

					/* Columns length property */
					int dateLength = lr.Date.ToString("dd/MM/yyyy [HH:mm:ss]").Length;
					// Type names run from 4 characters (Flag) to 13 (Miscellaneous). With an Error
					// entry followed by an Information entry, TypeLength ends at 11 and TypeIndex
					// at 1.
					int typeLength = lr.Type.ToString().Length;
					int titleLength = lr.Title.Length;
					int messageLength = lr.Message.Length;

					// The comparison is strictly greater, so on ties the earliest entry keeps the
					// index. i equals the entry's list position because any failed parse ends the
					// loop.
					if (dateLength > vColumnsSize.DateLength)
					{
						vColumnsSize.DateLength = dateLength;
						vColumnsSize.DateIndex = i;
						vColumnsSize.DateValue = lr.Date.ToString("dd/MM/yyyy [HH:mm:ss]");
					}

					if (typeLength > vColumnsSize.TypeLength)
					{
						vColumnsSize.TypeLength = typeLength;
						vColumnsSize.TypeIndex = i;
						vColumnsSize.TypeValue = lr.Type.ToString();
					}

					if (titleLength > vColumnsSize.TitleLength)
					{
						vColumnsSize.TitleLength = titleLength;
						vColumnsSize.TitleIndex = i;
						vColumnsSize.TitleValue = lr.Title;
					}

					if (messageLength > vColumnsSize.MessageLenth)
					{
						vColumnsSize.MessageLenth = messageLength;
						vColumnsSize.MessageIndex = i;
						vColumnsSize.MessageValue = lr.Message;
					}
				}
				catch (Utils.Logs.Exceptions.BadLogParseException e)
				{
					// Only the message of the parse error is carried into LogException, and the
					// entries added before it stay in the list.
					throw new Utils.Logs.Exceptions.LogException(e.Message);
				}
			}
			// Restores the full type list, so a type list set by an earlier KeepOnly does not
			// survive a reload.
			SetAllLogType();
		}

		/// <summary>
		/// Keeps in the collection only Logs that have follow the given types
		/// </summary>
		/// <remarks>
		/// Only keeps the Log file entry where the given type is in the type list.
		/// Everything else is removed
		/// </remarks>
		/// <param name="_LogTypes">Array of LogType</param>
		public void KeepOnly(LogType[] _LogTypes)
		{
			// Reloads from the file first, so each call filters the full file contents instead of
			// narrowing the previous result. FilePath must be set.
			Fill();
			ArrayList tmpList = new ArrayList();

			// Pour chaque log
			foreach (LogRow l in vList)
			{
				// On regarde si le type correspond aux types à garder
				foreach (LogType lt in _LogTypes)
				{
					if (l.Type == lt)
					{
						tmpList.Add(l);
						break;		// On passe au suivant, inutile de tester le restant
					}
				}
			}
			// The filtered list replaces the loaded one, and ListOfTypes now reports exactly the
			// given types in the given order. An empty array leaves the set empty.
			vList = tmpList;
			vLogTypes = _LogTypes;
		}

		/// <summary>
		/// Add a new log to the collection
		/// </summary>
		/// <param name="_LogRow">The Log object to add to the collection</param>
		public void Add(LogRow _LogRow)
		{
			vList.Add(_LogRow);
		}

		/// <summary>
		/// Add a range of Log to the collection from a given LogSet
		/// </summary>
		/// <remarks>
		/// No control of doubles entries
		/// </remarks>
		/// <param name="_LogSet">A log set</param>
		public void AddRange(LogSet _LogSet)
		{
			// Walks the other set through its own enumerator, which advances that set's shared
			// cursor. The same LogRow objects are added, not copies.
			foreach (LogRow lr in _LogSet)
				Add(lr);
		}

		/// <summary>
		/// Remove the Nth element of the collection
		/// </summary>
		/// <param name="_index">The index to remove</param>
		public void RemoveAt(int _index)
		{
			try
			{
				// ArrayList raises ArgumentOutOfRangeException for a negative index or one at or
				// past Count, and it is rethrown here with the position in the message.
				List.RemoveAt(_index);
			}
			catch (ArgumentOutOfRangeException)
			{
				throw new ArgumentOutOfRangeException("Impossible to remove the entry at position " + _index);
			}
		}
		/// <summary>
		/// Saves the list to the log file previously set in FilePath
		/// </summary>
		/// <exception cref="IOException">A low-level I/O error occurs while creating the contents of the file</exception>
		/// <exception cref="Exception">General exception occured</exception>
		public void Save()
		{
			// The marker line goes first so that Fill, which strips it, can read the saved file
			// back.
			string s = Log.WLogTag + Log.LineSeparator;

			foreach (LogRow lr in List)
				s += (string)lr;

			try
			{
				FileInfo F = new FileInfo(FilePath);
				// FileInfo.Create creates or overwrites the file, so the file afterwards holds
				// only the rows in the list. Closing the writer flushes its buffer.
				FileStream stream = F.Create();
				StreamWriter sw = new StreamWriter(stream);
				sw.Write(s);
				sw.Close();

				stream.Close();
			}
			catch (System.IO.IOException)
			{
				// A bare throw keeps the original stack trace.
				throw;
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Clears the collection by creating a new instance of an collection array
		/// </summary>
		public void Clear()
		{
			vList = new ArrayList();
		}

		/// <summary>
		/// Search a log entry thought the whole collection that has the same year, month and day as the given date
		/// </summary>
		/// <param name="_Time">A DateTime.</param>
		/// <returns>A Log collection where they're all has the same year, month and day as the given date</returns>
		public LogSet Search(DateTime _Time)
		{
			// The result carries the same FilePath but starts with default ColumnsSize values and
			// the full type list. Only year, month and day are compared, so any time of day
			// matches.
			LogSet logs = new LogSet(FilePath);
			foreach (LogRow lr in List)
			{
				if (lr.Date.Year == _Time.Year)
					if (lr.Date.Month == _Time.Month)
						if (lr.Date.Day == _Time.Day)
							logs.Add(lr);
			}
			return logs;
		}

		/// <summary>
		/// Search an entry that has the given log type
		/// </summary>
		/// <param name="_Type">The log type to search for</param>
		/// <returns>A log set</returns>
		public LogSet Search(LogType _Type)
		{
			LogSet logs = new LogSet(FilePath);
			foreach (LogRow lr in List)
			{
				if (lr.Type == _Type)
					logs.Add(lr);
			}
			return logs;
		}

		/// <summary>
		/// Search for entries that follows a type contained in the given list
		/// </summary>
		/// <param name="_Types">A list of log types</param>
		/// <returns>A log set</returns>
		public LogSet Search(List<LogType> _Types)
		{
			// Results are grouped by type in the order of _Types, not in file order. A type listed
			// twice adds its entries twice.
			LogSet tmp = new LogSet(FilePath);
			foreach (LogType lt in _Types)
			{
				LogSet logs = Search(lt);
				tmp.AddRange(logs);
			}
			return tmp;
		}

		/// <summary>
		/// Starts the log file watching
		/// </summary>
		/// <remarks>
		/// The FilePath property must be set before calling this method
		/// </remarks>
		/// <exception cref="ArgumentException ">path is a zero-length string, contains only white space, contains one or more invalid characters, or user does not have permission to access PathDiscovery</exception>
		/// <exception cref="NotSupportedException">log file path refers to non-file device, such as "con:", "com1:" or "lpt1:"</exception>
		/// <exception cref="PathTooLongException">The log file path is too long</exception>
		/// <exception cref="UnauthorizedAccessException">The file access is denied by the system</exception>
		/// <exception cref="Exception">General exception thrown</exception>
		public void StartGuard()
		{
			try
			{
				// A second call while guarding does nothing, so the Elapsed handler is not
				// attached twice within one guarding period.
				if (!vGuarding)
				{
					// SetupTimer reads the current write time as the baseline, so changes made
					// before StartGuard are not reported.
					SetupTimer();
					vTimer.Start();
					vGuarding = true;
				}
			}
			catch (ArgumentException)
			{
				throw;
			}
			catch (NotSupportedException)
			{
				throw;
			}
			catch (PathTooLongException)
			{
				throw;
			}
			catch (UnauthorizedAccessException)
			{
				throw;
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Stops the log file watching process
		/// </summary>
		public void StopGuard()
		{
			// Stopping leaves the Elapsed handler attached, and the timer simply stops firing.
			vTimer.Stop();
			vGuarding = false;
		}
		#endregion Methods

		#region Private Methods
		/// <summary>
		/// Navigate to the next record in the log set
		/// </summary>
		/// <returns>A log row</returns>
		public LogRow Next()
		{
			LogRow lr;

			try
			{
				// vIndex is advanced before the lookup and is not rolled back on failure. With 3
				// entries and vIndex at 2, the call moves it to 3 and throws
				// ArgumentOutOfRangeException, after which Previous returns entry 2.
				lr = (LogRow)List[vIndex = vIndex + 1];
			}
			catch (ArgumentOutOfRangeException)
			{
				throw;
			}

			return lr;
		}

		/// <summary>
		/// Go to the previous record of the log set
		/// </summary>
		/// <returns>A log row</returns>
		public LogRow Previous()
		{
			LogRow lr;

			try
			{
				// From the start position -1 the index becomes -2 and the lookup throws. A
				// following Next brings it back to -1 and throws again.
				lr = (LogRow)List[vIndex = vIndex - 1];
			}
			catch (ArgumentOutOfRangeException)
			{
				throw;
			}

			return lr;
		}

		/// <summary>
		/// Navigate to the next record in the log set
		/// </summary>
		/// <remarks>
		/// If an exception occurs, null is returned
		/// </remarks>
		/// <returns>A log row or null if an exception occurs</returns>
		public LogRow TryNext()
		{
			LogRow lr;
			try
			{
				lr = Next();
			}
			catch (ArgumentOutOfRangeException)
			{
				// Only an out-of-range cursor becomes null, and the cursor has still moved.
				return null;
			}

			return lr;
		}

		/// <summary>
		/// Go to the previous record of the log set
		/// </summary>
		/// <remarks>
		/// If an exception occurs, null is returned
		/// </remarks>
		/// <returns>A log row or null if an exception occurs</returns>
		public LogRow TryPrevious()
		{
			LogRow lr;
			try
			{
				lr = Previous();
			}
			catch (ArgumentOutOfRangeException)
			{
				return null;
			}

			return lr;
		}

		/// <summary>
		/// Set all Log Type in the collection of enumerators
		/// </summary>
		private void SetAllLogType()
		{
			// Sized from the enum itself, so adding a LogType member needs no change here.
			vLogTypes = new LogType[Enum.GetValues(typeof(LogType)).Length];

			int i = 0;
			foreach (LogType lt in Enum.GetValues(typeof(LogType)))
				vLogTypes[i++] = lt;
		}

		/// <summary>
		/// Retrieve and returns the entire content of a specified log file into a string variable
		/// </summary>
		/// <returns>Content of the specified file</returns>
		/// <exception cref="ArgumentException ">path is a zero-length string, contains only white space, contains one or more invalid characters, or user does not have permission to access PathDiscovery</exception>
		/// <exception cref="NotSupportedException">log file path refers to non-file device, such as "con:", "com1:" or "lpt1:"</exception>
		/// <exception cref="PathTooLongException">The log file path is too long</exception>
		/// <exception cref="UnauthorizedAccessException">The file access is denied by the system</exception>
		/// <exception cref="Exception">General exception thrown</exception>
		private string ReadFile()
		{
			try
			{
				FileInfo F = new FileInfo(FilePath);
				if (!F.Exists)
					throw new FileNotFoundException("The log file does not exists at " + FilePath);
				// Recorded before reading, so FileSize reflects the length at the moment of the
				// check.
				vFileSize = F.Length;

				// FileInfo.OpenText reads the file as UTF-8.
				StreamReader sr = F.OpenText();
				string s = sr.ReadToEnd();
				sr.Close();

				return s;
			}
			catch (ArgumentException)
			{
				throw;
			}
			catch (NotSupportedException)
			{
				throw;
			}
			catch (PathTooLongException)
			{
				throw;
			}
			catch (UnauthorizedAccessException)
			{
				throw;
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Setup the guarding log file time interval and its last modification datetime
		/// </summary>
		/// <remarks>
		/// The FilePath property must be set before calling this method
		/// </remarks>
		/// <exception cref="ArgumentException ">path is a zero-length string, contains only white space, contains one or more invalid characters, or user does not have permission to access PathDiscovery</exception>
		/// <exception cref="NotSupportedException">log file path refers to non-file device, such as "con:", "com1:" or "lpt1:"</exception>
		/// <exception cref="PathTooLongException">The log file path is too long</exception>
		/// <exception cref="UnauthorizedAccessException">The file access is denied by the system</exception>
		/// <exception cref="Exception">General exception thrown</exception>
		private void SetupTimer()
		{
			try
			{
				// Locks on the set itself, the same lock the Elapsed handler takes, so the
				// baseline is never written by both at once.
				lock (this)
				{
					// File.GetLastWriteTime does not throw for a missing file. It returns a fixed
					// placeholder time earlier than any real write, so a file created later still
					// counts as a change.
					LastFileModification = File.GetLastWriteTime(FilePath);
					vTimer.Elapsed += new ElapsedEventHandler(Event_TimerElapsed);
				}
			}
			catch (ArgumentException)
			{
				throw;
			}
			catch (NotSupportedException)
			{
				throw;
			}
			catch (PathTooLongException)
			{
				throw;
			}
			catch (UnauthorizedAccessException)
			{
				throw;
			}
			catch (Exception)
			{
				throw;
			}
		}
		#endregion Private Methods

		#region Log Changing Event
		/// <summary>
		/// The event that tells if the log file has changed
		/// </summary>
		public event Event.FileChangedEventHandler FileChanged;

		/// <summary>
		/// This method calls the FileChanged delegate
		/// </summary>
		/// <param name="args">The file change details</param>
		protected void OnFileChanged(Event.FileChangedEventArgs args)
		{
			// Launch the event if someone handles this event
			if (FileChanged != null)
				FileChanged(this, args);
		}

		/// <summary>
		/// The logic corresponding to the trigger
		/// </summary>
		/// <param name="sender">The sender object which raised the event</param>
		/// <param name="e">Other event parameters</param>
		private void Event_TimerElapsed(object sender, ElapsedEventArgs e)
		{
			lock (this)
			{
				// System.Timers.Timer raises Elapsed on a thread-pool thread, so FileChanged
				// handlers run off the thread that called StartGuard.
				DateTime dtChange = File.GetLastWriteTime(FilePath);
				// Only a newer write time counts, and one event is raised per tick however many
				// writes happened in between. The list is not reloaded, so handlers call Fill when
				// they want the new entries.
				if (dtChange > LastFileModification)
				{
					LastFileModification = dtChange;

					Utils.Logs.Event.FileChangedEventArgs args = new Utils.Logs.Event.FileChangedEventArgs();
					args.DateTimeOfChange = dtChange;
					args.DateTimeOfEvent = DateTime.Now;

					// Raised inside the lock, so handlers from successive ticks never run at the
					// same time.
					this.OnFileChanged(args);
				}
			}
		}
		#endregion Log Changing Event

		#region IEnumerator Members
		/// <summary>
		/// Gets the item in the list at the enumarator's current position
		/// </summary>
		public object Current
		{
			get
			{
				// ArrayList throws ArgumentOutOfRangeException when the cursor is before the first
				// entry or past the last.
				return vList[vIndex];
			}
		}

		/// <summary>
		/// Go to the next position in the items list
		/// </summary>
		/// <returns>True is operations successfull, false if not</returns>
		public bool MoveNext()
		{
			// Advances first, then tests. On an empty set the cursor goes from -1 to 0 and false
			// is returned at once.
			return (++vIndex < vList.Count);
		}

		/// <summary>
		/// Reset the current position to intial value
		/// </summary>
		public void Reset()
		{
			vIndex = -1;
		}

		/// <summary>
		/// Enable to return the enumerator
		/// </summary>
		/// <returns>An IEnumerator</returns>
		public System.Collections.IEnumerator GetEnumerator()
		{
			// Returns the set itself, its cursor put back before the first entry.
			Reset();
			return this;
		}
		#endregion IEnumerator Members

		#region Dispose
		/// <summary>
		/// Clear up unmanaged resources
		/// </summary>
		public void Dispose()
		{
			// Stops the timer before disposing it and clears FileChanged, so no handler is called
			// after this point.
			vTimer.Stop();
			vTimer.Dispose();
			FileChanged = null;
		}
		#endregion Dispose

		/// <summary>
		/// Tells that the source is a list collection
		/// </summary>
		public bool ContainsListCollection
		{
			get { return true; }
		}

		/// <summary>
		/// Cast a list object to an IList object
		/// </summary>
		/// <returns>The list of log rows</returns>
		public IList GetList() {
			// Returns the live ArrayList, so a bound view sees the same rows. Clear and KeepOnly
			// replace vList with a new list that an earlier binding does not see.
			return List;
		}
	}

	/// <summary>
	/// An set of function for retrieving columns size in a log set
	/// </summary>
	public struct ColumnsSize
	{
		/// <summary>
		/// For each column, the Index field is the list position of the entry with the longest
		/// text, the Length field is its character count and the Value field is the text itself.
		/// Fill updates these fields.
		/// </summary>
		public int DateIndex;
		public int DateLength;
		public string DateValue;
		public int TypeIndex;
		public int TypeLength;
		public string TypeValue;
		public int TitleIndex;
		public int TitleLength;
		public string TitleValue;
		public int MessageIndex;
		public int MessageLenth;
		public string MessageValue;

		/// <summary>
		/// Sets default value to the fields
		/// </summary>
		public void SetDefaultValues()
		{
			// An index of -1 means no entry has been recorded yet. A length of 0 means any
			// non-empty text will replace the current value, while empty texts never do.
			DateIndex = -1;
			DateLength = 0;
			DateValue = "";

			TypeIndex = -1;
			TypeLength = 0;
			TypeValue = "";

			TitleIndex = -1;
			TitleLength = 0;
			TitleValue = "";

			MessageIndex = -1;
			MessageLenth = 0;
			MessageValue = "";
		}
	}
}

namespace Utils.Logs.Event
{
	/// <summary>
	/// Signature for LogSet.FileChanged handlers, where the sender is the LogSet whose file
	/// changed.
	/// </summary>
	public delegate void FileChangedEventHandler(object sender, FileChangedEventArgs e);
}
