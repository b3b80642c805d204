/*
 * Carries two timestamps for a file change: when it happened and when the event was raised, both
 * DateTime.MinValue by default.
 */
using System;

namespace Utils.Logs.Event
{
	public class FileChangedEventArgs
	{
		private DateTime vDateTimeOfChange = new System.DateTime();
		private DateTime vDateTimeOfEvent = new System.DateTime();

		public DateTime DateTimeOfEvent
		{
			get{return vDateTimeOfEvent;}
			set{vDateTimeOfEvent = value;}
		}

		public DateTime DateTimeOfChange
		{
			get{return vDateTimeOfChange;}
			set{vDateTimeOfChange = value;}
		}
	}
}
