// Stand-in for the game's server: the game protocol over TCP and its web side over HTTP, on loopback.
using System;

namespace GameServer
{
	public class Program
	{
		private static string Setting(string name, string value)
		{
			return Environment.GetEnvironmentVariable(name) ?? value;
		}

		public static void Main(string[] args)
		{
			string host = Setting("GAME_SERVER_HOST", "127.0.0.1");
			int port = int.Parse(Setting("GAME_SERVER_PORT", "8088"));
			int httpPort = int.Parse(Setting("GAME_HTTP_PORT", "8090"));
			string version = Setting("GAME_VERSION", "1.0.1");
			string httpBase = "http://" + host + ":" + httpPort;

			Users users = new Users();
			User tester = users.Add("tester01", GameInfo.UserMd5("12345678" + "tester01"), string.Empty, "tester01", string.Empty);
			tester.BindPhone = "13800000000+855";

			Server server = new Server(host, port);
			new Login(server, users, httpBase, version);
			new Profile(server, users);
			Games games = new Games(server);
			new Tiger(server, games);
			new Carnival(server, games);
			new Classic(server, users, games);
			new Texas(server, users, games);
			Http http = new Http(host, httpPort);
			new Shop(http, users);
			new Bank(server);
			new Mail(server);
			new Friends(server, users);
			new Quests(server);
			new Feedback(server);
			http.On("/download", req => HttpReply.Text("Game version " + version));

			http.Start();
			server.Start();
			Console.WriteLine("listening on " + host + ":" + port + ", http on " + httpBase);

			// "notice CODE TEXT" sends the error notice (1,1000) to every client.
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				string[] parts = line.Split(' ', 3);
				int code;
				if (parts.Length == 3 && parts[0] == "notice" && int.TryParse(parts[1], out code))
				{
					lock (server)
					{
						foreach (Session s in server.Sessions)
						{
							s.Error(code, parts[2]);
						}
					}
				}
			}
			System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
		}
	}
}
