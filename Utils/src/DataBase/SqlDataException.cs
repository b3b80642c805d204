namespace Utils.DataBase
{
	/// <summary>
	/// This exceptions occurs when the Sql Data Provider need more data
	/// </summary>
	public class SqlDataException : System.Exception
	{
		public SqlDataException() : base("Data is missing for the execution of the Sql Query")
		{
		}
		public SqlDataException(string _Message) : base(_Message)
		{
		}
	}
}
