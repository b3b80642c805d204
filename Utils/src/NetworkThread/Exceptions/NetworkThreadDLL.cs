/*
 * Declares the exceptions for network-thread errors, with NetworkThreadException as their common
 * base. It also declares the MessageReceivedEventHandler delegate, which passes a received message
 * to the main program inside a NetworkThreadEventArgs.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using Utils.NetworkThread.Exceptions;

namespace Utils.NetworkThread.Exceptions
{
	/// <summary>
	/// Base class for all Network Thread related exceptions
	/// </summary>
	public class NetworkThreadException : Exception
	{
		/// Basic exception overloading
		public NetworkThreadException()
		{ }

		/// Function re-maping
		public NetworkThreadException(string _Message)
			: base(_Message)
		{ }
	}

	/// <summary>
	/// Exception thrown when the NetworkThread object does not attach any object to the event handler
	/// </summary>
	public class DataUnassignedException : NetworkThreadException
	{
		/// Default constructor
		public DataUnassignedException()
		{ }


		/// <summary>
		/// Hands the message to the base class, so callers can catch either type and read the same
		/// text.
		/// </summary>
		public DataUnassignedException(string _Message)
			: base(_Message)
		{ }
	}
}

/* ------------------------ Delegates ------------------------ */
namespace Utils.NetworkThread
{
	/// <summary>
	/// Delegate used to recieve event in the main program when the thread recieves message
	/// </summary>
	public delegate void MessageReceivedEventHandler(object sender, NetworkThreadEventArgs e);
}
