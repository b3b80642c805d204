using System;
using System.Collections.Generic;

namespace Utils.Misc
{
    /// <summary>
    /// Determines the location of the running application
    /// </summary>
    public static class ApplicationPath
    {
        /// <summary>
        /// Returns the commandline
        /// </summary>
        public static String CommandLine
        {
            get { return Environment.CommandLine; }
        }
        /// <summary>
        /// Get the location of the current executing Application
        /// </summary>
        public static System.String CommandPath
        {	
            get 
            {
                String[] arguments = Environment.GetCommandLineArgs();
                String path = arguments[0];
                return GetDirectoryFrom(path);
            }
        }
        /// <summary>
        /// This function cleans the path up without the path name
        /// </summary>
        /// <param name="_Path">_Path to be cleanup</param>
        public static String GetDirectoryFrom(String _Path)
        {
            int lastIndex = _Path.LastIndexOfAny(new char[] { '\\', '/' });
            if (lastIndex > 0)
            {
                _Path = _Path.Remove(lastIndex);
            }
            else if (lastIndex < 0)
            {
                _Path = Environment.CurrentDirectory;    // a bare program name was started from the current folder
            }

            return _Path.Trim('\"');
        }
    }
}
