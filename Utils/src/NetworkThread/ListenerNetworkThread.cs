using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using Utils.Logs;

namespace Utils.NetworkThread
{
/// <summary>
/// Résumé de ListenerNetworkThread.
/// </summary>
public class ListenerNetworkThread
	{
	#region Attributs
	private IPAddress		vServerIP;
	private int				vServerPort						= -1;
	private object			vMessage						= new object();
	private	Thread			vThread;
	private bool			vContinueListen					= true;
	Socket					vClient;
	Socket					vServer;
	#endregion

	#region Constructeur
	/// <summary>
	/// Creates the Thread for the client to listen
	/// </summary>
	public ListenerNetworkThread()
		{
		}

	/// <summary>
	/// Creates the Thread for the client to listen
	/// </summary>
	/// <param name="_IP">The IP of the client</param>
	/// <param name="_Port">The Port for the Client to listen</param>
	public ListenerNetworkThread(IPAddress _IP , int _Port)
		{
		this.vServerIP	= _IP;
		this.vServerPort = _Port;
		}
	#endregion

	#region Methodes
	/// <summary>
	/// Stops the Thread.
	/// </summary>
	public void Stop()
		{
			try
			{
				vContinueListen = false;
				if(vThread != null)
					vThread.Abort();
				if (vClient != null) 
				{
					if (vClient.Connected)
						vClient.Shutdown(SocketShutdown.Both);
					vClient.Close();
				}
				if(vServer != null)
					vServer.Close();
			}
			catch(Exception ex)
			{
				Log.Instance.Write(ex.Message , this , LogType.Error);
				throw new Exceptions.NetworkThreadException(ex.Message);
			}
		}

	/// <summary>
	/// Start the Thread.
	/// <br></br>Launch the Listen() body.
	/// </summary>
	public void Start()
		{
			try
			{
				if(vServerIP == null || vServerPort < 0)
					throw new Exceptions.DataUnassignedException("The server IP and/or the server port are not assigned!");

				vThread = new Thread(new ThreadStart(Listen));
				vThread.Start();
			}
			catch( Exception ex )
			{
				Log.Instance.Write(ex.Message , this , LogType.Error);
				throw new Exceptions.NetworkThreadException(ex.Message);
			}
		}
	#endregion

	#region Sockets
	/// <summary>
	/// Body of the Thread.
	/// <br></br>Listen at the client's port all the messages
	/// </summary>
	private void Listen()
	{
		vContinueListen = true;
		vClient = new Socket(AddressFamily.InterNetwork , SocketType.Stream , ProtocolType.Tcp);
		vServer = new Socket(AddressFamily.InterNetwork , SocketType.Stream , ProtocolType.Tcp);

		try
		{
			vServer.Bind(new IPEndPoint(ServerIP , ServerPort));
			vServer.Listen(1);
		}
		catch( Exception ex )
		{
			Log.Instance.Write(ex.Message , this , LogType.Error);
			return;
		}

		while (true) 
		{
			try
			{
				if (vServer.Poll(1000,SelectMode.SelectRead)) 
				{
					if (vClient != null)
						vClient.Close();	// one client at a time: the one before is let go
					vClient = vServer.Accept();
				}
				else 
				{
					if(vClient != null && vClient.Connected)
					{
						NetworkStream ns = new NetworkStream(vClient);
						if(ns.DataAvailable)
						{
							IFormatter formatter = new BinaryFormatter();
							formatter.Binder = new NoTypeBinder();
							Message = formatter.Deserialize(ns);
							NetworkThreadEventArgs args = new NetworkThreadEventArgs();
							args.Message = Message;
							OnReceivedMessage(args);
						}
					}
					else
					{
						if(!vContinueListen)
						{
							if(vClient != null)
								vClient.Close();
							if(vServer != null)
								vServer.Close();
							break;
						}
					}
				}
			}
			catch( ThreadAbortException )
			{}
			catch( Exception ex )
			{
				Log.Instance.Write(ex.Message , this , LogType.Error);
			}			
		}
	}


	/// <summary>
	/// Refuses every type, so only strings, primitives and their arrays are read from the network.
	/// </summary>
	private sealed class NoTypeBinder : SerializationBinder
	{
		public override Type BindToType(string assemblyName , string typeName)
		{
			throw new SerializationException("Type refused: " + typeName);
		}
	}
	#endregion

	#region Accesseurs
	/// <summary>
	/// The IP of the Server
	/// </summary>
	public IPAddress	ServerIP 
	{
		get{return vServerIP;}
		set{this.vServerIP = value;}
	}

	/// <summary>
	/// The Port the client will listen
	/// </summary>
	public int ServerPort
	{
		get{return vServerPort;}
		set{this.vServerPort = value;}
	}

	/// <summary>
	/// If the client receive a message, it will be store in this attribute
	/// </summary>
	private object Message
	{
		get{return vMessage;}
		set{this.vMessage = value;}
	}
	#endregion

	#region Events
	/// <summary>
	/// If the client received a message, this event will be call
	/// </summary>
	public event MessageReceivedEventHandler ReceivedMessage;
	protected virtual void OnReceivedMessage( NetworkThreadEventArgs args)
	{
		if(ReceivedMessage != null)
			ReceivedMessage(this , args);
	}
	#endregion
}
}
