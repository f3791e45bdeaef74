// Stand-in for the game's web side (avatars and the shop): minimal HTTP/1.0 on loopback.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace GameServer
{
	public class HttpRequest
	{
		public string Method;
		public string Path;
		public string Query = string.Empty;
		public byte[] Body = new byte[0];
	}

	public class HttpReply
	{
		public int Status = 200;
		public string Type = "text/plain";
		public byte[] Body = new byte[0];

		public static HttpReply Text(string text)
		{
			return new HttpReply { Body = Encoding.UTF8.GetBytes(text) };
		}
	}

	public class Http
	{
		// A 1x1 transparent PNG.
		private static readonly byte[] BlankPng = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==");

		private readonly TcpListener listener;
		private readonly List<KeyValuePair<string, Func<HttpRequest, HttpReply>>> pages = new List<KeyValuePair<string, Func<HttpRequest, HttpReply>>>();

		public Http(string host, int port)
		{
			listener = new TcpListener(IPAddress.Parse(host), port);
			On("/h5_user_photo/", Avatar);
			On("/game/h5_user_photo/", Avatar);
			On("/avatar/", Avatar);
		}

		// The first page whose prefix starts the path answers it.
		public void On(string prefix, Func<HttpRequest, HttpReply> page)
		{
			pages.Add(new KeyValuePair<string, Func<HttpRequest, HttpReply>>(prefix, page));
		}

		public void Start()
		{
			listener.Start();
			new Thread(Accept) { IsBackground = true }.Start();
		}

		private static HttpReply Avatar(HttpRequest req)
		{
			if (req.Method != "GET" || !req.Path.EndsWith(".png"))
			{
				return new HttpReply { Status = 404 };
			}
			return new HttpReply { Type = "image/png", Body = BlankPng };
		}

		private void Accept()
		{
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				new Thread(() => Serve(client)) { IsBackground = true }.Start();
			}
		}

		private void Serve(TcpClient client)
		{
			using (client)
			{
				try
				{
					NetworkStream stream = client.GetStream();
					HttpRequest req = ReadRequest(stream);
					HttpReply reply = new HttpReply { Status = 404 };
					foreach (KeyValuePair<string, Func<HttpRequest, HttpReply>> page in pages)
					{
						if (req.Path.StartsWith(page.Key))
						{
							reply = page.Value(req);
							break;
						}
					}
					Console.WriteLine("http " + req.Method + " " + req.Path + " " + reply.Status);
					string head = "HTTP/1.0 " + reply.Status + (reply.Status == 200 ? " OK" : " Not Found") + "\r\nContent-Type: " + reply.Type
						+ "\r\nContent-Length: " + reply.Body.Length + "\r\nConnection: close\r\n\r\n";
					byte[] headBytes = Encoding.ASCII.GetBytes(head);
					stream.Write(headBytes, 0, headBytes.Length);
					stream.Write(reply.Body, 0, reply.Body.Length);
				}
				catch (Exception e)
				{
					Console.WriteLine("http: " + e.Message);
				}
			}
		}

		private static HttpRequest ReadRequest(Stream stream)
		{
			string[] start = ReadLine(stream).Split(' ');
			HttpRequest req = new HttpRequest { Method = start[0], Path = start[1] };
			int length = 0;
			string line;
			while ((line = ReadLine(stream)) != string.Empty)
			{
				if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
				{
					length = int.Parse(line.Substring(15).Trim());
				}
			}
			// A request through a proxy names the whole address.
			if (req.Path.StartsWith("http://"))
			{
				int slash = req.Path.IndexOf('/', 7);
				req.Path = slash < 0 ? "/" : req.Path.Substring(slash);
			}
			int q = req.Path.IndexOf('?');
			if (q >= 0)
			{
				req.Query = req.Path.Substring(q + 1);
				req.Path = req.Path.Substring(0, q);
			}
			req.Body = new byte[length];
			int read = 0;
			while (read < length)
			{
				int n = stream.Read(req.Body, read, length - read);
				if (n <= 0)
				{
					break;
				}
				read += n;
			}
			return req;
		}

		private static string ReadLine(Stream stream)
		{
			StringBuilder sb = new StringBuilder();
			int b;
			while ((b = stream.ReadByte()) >= 0 && b != '\n')
			{
				if (b != '\r')
				{
					sb.Append((char)b);
				}
			}
			return sb.ToString();
		}
	}
}
