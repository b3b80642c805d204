/*
 * Serializable exception with the three standard constructors, carrying only a message and an
 * optional inner exception.
 */
using System;

namespace PhoenixDLL.Class.Exceptions
{
    [Serializable]
    public class NotSelectedException : Exception
    {
        public NotSelectedException() { }
        public NotSelectedException(string message) : base(message) { }
        public NotSelectedException(string message, Exception inner) : base(message, inner) { }
    }
}
