namespace Utils.Logs
{
	public enum LogType
	{
		Error ,
		Warning ,
		Miscellaneous ,
		Information ,
		Debug
	}
}
