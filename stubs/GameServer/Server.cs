// Stand-in for the game server's socket side: accepts clients, speaks the frame format, routes requests.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using AssemblyCSharp;
using Google.Protobuf;

namespace GameServer
{
	public delegate void Handler(Session session, byte[] data);

	public class Server
	{
		private readonly Dictionary<int, Handler> handlers = new Dictionary<int, Handler>();
		private readonly TcpListener listener;
		public readonly List<Session> Sessions = new List<Session>();

		public Server(string host, int port)
		{
			listener = new TcpListener(IPAddress.Parse(host), port);
			On(GameType.GLobalCommon, LoginCommon.Heart, (s, d) => { });
		}

		// Returns the handler it replaces, for a module that answers only part of a request's cases.
		public Handler On(int mcmd, int scmd, Handler handler)
		{
			Handler old;
			handlers.TryGetValue(mcmd << 16 | scmd, out old);
			handlers[mcmd << 16 | scmd] = handler;
			return old;
		}

		public void Start()
		{
			listener.Start();
			new Thread(Accept) { IsBackground = true }.Start();
			new Thread(HeartBeat) { IsBackground = true }.Start();
		}

		public void SendAll(int mcmd, int scmd, IMessage msg)
		{
			lock (this)
			{
				foreach (Session s in Sessions.ToArray())
				{
					s.Send(mcmd, scmd, msg);
				}
			}
		}

		private void Accept()
		{
			while (true)
			{
				Session session = new Session(listener.AcceptTcpClient());
				lock (this)
				{
					Sessions.Add(session);
				}
				Console.WriteLine("connected " + session.Name);
				new Thread(() => Read(session)) { IsBackground = true }.Start();
			}
		}

		// The client answers a (0,0) frame from the server; it sends none of its own.
		private void HeartBeat()
		{
			while (true)
			{
				Thread.Sleep(5000);
				SendAll(GameType.GLobalCommon, LoginCommon.Heart, null);
			}
		}

		private void Read(Session session)
		{
			MessageDecoder decoder = new MessageDecoder();
			byte[] buffer = new byte[4096];
			try
			{
				int n;
				while ((n = session.Stream.Read(buffer, 0, buffer.Length)) > 0)
				{
					LinkedList<EventUnit> units = decoder.Decode(buffer, n);
					for (LinkedListNode<EventUnit> node = units.Last; node != null; node = node.Previous)
					{
						Handle(session, node.Value);
					}
				}
			}
			catch (Exception e)
			{
				Console.WriteLine("read " + session.Name + ": " + e.Message);
			}
			lock (this)
			{
				Sessions.Remove(session);
			}
			session.Close();
			Console.WriteLine("closed " + session.Name);
		}

		private void Handle(Session session, EventUnit unit)
		{
			Handler handler;
			if (!handlers.TryGetValue(unit.head.mcmd << 16 | unit.head.scmd, out handler))
			{
				Console.WriteLine("unhandled " + unit.head.mcmd + "/" + unit.head.scmd);
				return;
			}
			lock (this)
			{
				try
				{
					handler(session, unit.data);
				}
				catch (InvalidProtocolBufferException e)
				{
					Console.WriteLine("bad " + unit.head.mcmd + "/" + unit.head.scmd + ": " + e.Message);
					session.Error(400, "Bad request.");
				}
			}
		}
	}

	public class Session
	{
		private readonly TcpClient client;
		private readonly MessageEncoder encoder = new MessageEncoder();
		public readonly NetworkStream Stream;
		public readonly string Name;
		public User User;

		public Session(TcpClient client)
		{
			this.client = client;
			Stream = client.GetStream();
			Name = client.Client.RemoteEndPoint.ToString();
		}

		public void Send(int mcmd, int scmd, IMessage msg)
		{
			EventUnit unit = new EventUnit();
			unit.head.mcmd = BigEndianUIntHelper.ReverseUshort((ushort)mcmd);
			unit.head.scmd = BigEndianUIntHelper.ReverseUshort((ushort)scmd);
			unit.data = msg == null ? null : msg.ToByteArray();
			byte[] frame = encoder.Encode(unit);
			lock (encoder)
			{
				try
				{
					Stream.Write(frame, 0, frame.Length);
				}
				catch (Exception e)
				{
					Console.WriteLine("send " + Name + ": " + e.Message);
				}
			}
		}

		public void Error(int code, string text)
		{
			Send(GameType.LoginCommon, LoginCommon.ErrorMessage, new Define.MessageInfo { Code = code, Result = text, UserId = User == null ? 0 : User.Id });
		}

		public void Close()
		{
			client.Close();
		}
	}
}
