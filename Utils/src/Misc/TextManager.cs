namespace Utils.Misc
{
	/// <summary>
	/// Summary description for TextManager.
	/// </summary>
	public class TextManager
	{
		/// <summary>
		/// Supprime les accents de la chaine de caractère _value
		/// </summary>
		/// <param name="_value">La chaine de caractère à nettoyer</param>
		/// <returns>Une chaine de caractère sans accent</returns>
		public static string RemoveAccent(string _value)
		{
			_value = _value.Replace( "é" , "e" );
			_value = _value.Replace( "è" , "e" );
			_value = _value.Replace( "ê" , "e" );
			_value = _value.Replace( "ë" , "e" );

			_value = _value.Replace( "û" , "u" );
			_value = _value.Replace( "ü" , "u" );

			_value = _value.Replace( "ô" , "o" );
			_value = _value.Replace( "ö" , "o" );

			_value = _value.Replace( "ÿ" , "y" );

			_value = _value.Replace( "â" , "a" );
			_value = _value.Replace( "ä" , "a" );
			_value = _value.Replace( "à" , "a" );

			_value = _value.Replace( "î" , "i" );
			_value = _value.Replace( "ï" , "i" );

			_value = _value.Replace( "ç" , "c" );

			_value = _value.Replace( "ñ" , "n" );

			return _value;
		}

		/// <summary>
		/// Supprime les accents de la chaine de caractère _value
		/// </summary>
		/// <param name="_value">La chaine de caractère à nettoyer</param>
		/// <param name="_IsCapital">Met la chaine de caractère en majuscule ou non</param>
		/// <returns>Une chaine de caractère sans accent</returns>
		public static string RemoveAccent(string _value , bool _IsCapital)
		{
			if(_IsCapital)
				return RemoveAccent(_value).ToUpper();
			else
				return RemoveAccent(_value).ToLower();
		}

		/// <summary>
		/// Met la première lettre en majuscule
		/// </summary>
		/// <param name="_value">La chaine de caractère à modifier</param>
		/// <returns>La chaine de caractère changée</returns>
		public static string FirstUpper(string _value)
		{
			if(_value.Length == 0)
				return _value;
			string s = _value.Substring(0,1);
			return s.ToUpper() + _value.Remove(0,1) ;
		}

		/// <summary>
		/// Compte le nombre de sous-chaine de caractère, dans une chaine de caractère
		/// </summary>
		/// <param name="_Value">La chaine de caractère de base</param>
		/// <param name="_SubValue">Les sous-chaines de caractère à tester</param>
		/// <returns>Le nombre de sous-chaines de caractère</returns>
		public static int CountIn(string _Value , string[] _SubValue )
		{
			if(_Value == null || _SubValue == null)
				return 0;
			string[] tmp = _Value.Split(_SubValue , System.StringSplitOptions.None);
			return tmp.Length - 1;
		}
	}
}
