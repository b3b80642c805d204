using System ;
using System.Globalization;

namespace Utils.Misc
{
	/// <summary>
	/// Summary description for Month.
	/// </summary>
	public static class Month
	{
		private static Calendar cal = new GregorianCalendar() ;
		/// <summary>
		/// Get the number of a day of a specific month
		/// </summary>
		/// <param name="_Year">The year</param>
		/// <param name="_Month">The month</param>
		/// <returns>The number of days in a monmth</returns>
		public static int GetDaysInMonth(int _Year , int _Month )
		{
			return cal.GetDaysInMonth(_Year,_Month) ;
		}
	}

	public static class FrenchMonth
	{
		public static string January = "Janvier" ;
		public static string February = "Février" ;
		public static string March = "Mars" ;
		public static string April = "Avril" ;
		public static string May = "Mai" ;
		public static string June = "Juin" ;
		public static string July = "Juillet" ;
		public static string August = "Août" ;
		public static string September = "Septembre" ;
		public static string October = "Octobre" ;
		public static string November = "Novembre" ;
		public static string December = "Décembre" ;

		public static string GetNameOf(int i)
		{
			switch(i)
			{
				case 1:	return January;
				case 2: return February;
				case 3:	return March;
				case 4:	return April;
				case 5:	return May;
				case 6:	return June;
				case 7:	return July;
				case 8:	return August;
				case 9:	return September;
				case 10: return October;
				case 11: return November;
				case 12: return December;
				default: throw new Exception("Choisisez une nombre entre 1 et 12. Vous avez choisi: " + i);
			}
		}
	}
}
