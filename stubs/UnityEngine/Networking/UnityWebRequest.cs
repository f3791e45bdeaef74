// Stand-in for UnityEngine.Networking.UnityWebRequest (Unity engine): real HTTP to the server stand-in at GAME_HTTP_BASE.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
	public class DownloadHandler
	{
		public byte[] data { get; internal set; } = new byte[0];
		public string text { get { return System.Text.Encoding.UTF8.GetString(data); } }
	}

	public class UnityWebRequest
	{
		static readonly HttpClient client = new HttpClient();
		volatile bool done;
		HttpContent content;

		public string url { get; }
		public string method { get; }
		public string error { get; private set; }
		public bool isDone { get { return done; } }
		public DownloadHandler downloadHandler { get; } = new DownloadHandler();

		public UnityWebRequest(string url, string method)
		{
			this.url = url;
			this.method = method;
		}

		public static UnityWebRequest Get(string uri)
		{
			return new UnityWebRequest(uri, "GET");
		}

		public static UnityWebRequest Post(string uri, WWWForm formData)
		{
			return new UnityWebRequest(uri, "POST") { content = formData.Content() };
		}

		public void SendWebRequest()
		{
			Task.Run(Send);
		}

		async Task Send()
		{
			try
			{
				Uri uri = new Uri(url);
				if (uri.IsFile)
				{
					downloadHandler.data = File.ReadAllBytes(uri.LocalPath);
				}
				else
				{
					// Every request goes to GAME_HTTP_BASE whatever host the URL names, unlike
					// Unity, which sends to the URL itself.
					string target = (Environment.GetEnvironmentVariable("GAME_HTTP_BASE") ?? "http://127.0.0.1:8090").TrimEnd('/') + uri.PathAndQuery;
					HttpResponseMessage response = await client.SendAsync(new HttpRequestMessage(new HttpMethod(method), target) { Content = content });
					downloadHandler.data = await response.Content.ReadAsByteArrayAsync();
					if (!response.IsSuccessStatusCode)
					{
						error = (int)response.StatusCode + " " + response.ReasonPhrase;
					}
				}
			}
			catch (Exception e)
			{
				error = e.Message;
			}
			done = true;
		}
	}
}
