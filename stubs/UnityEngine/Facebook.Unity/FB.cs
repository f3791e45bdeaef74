// Stand-in for Facebook.Unity FB and its result types (Facebook SDK), signing in the local user GAME_FB_USER/GAME_FB_NAME; only the members this project calls.
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace Facebook.Unity
{
	public delegate void InitDelegate();
	public delegate void HideUnityDelegate(bool isUnityShown);
	public delegate void FacebookDelegate<T>(T result) where T : IResult;

	public enum HttpMethod
	{
		GET,
		POST,
		DELETE
	}

	public interface IResult
	{
		string RawResult { get; }
	}

	public interface ILoginResult : IResult
	{
	}

	public interface IGraphResult : IResult
	{
	}

	public interface IAppLinkResult : IResult
	{
		string Url { get; }
		string TargetUrl { get; }
		string Ref { get; }
	}

	public class AccessToken
	{
	}

	class Result : ILoginResult, IGraphResult, IAppLinkResult
	{
		public string RawResult { get; set; }
		public string Url { get { return ""; } }
		public string TargetUrl { get { return ""; } }
		public string Ref { get { return ""; } }
	}

	public static class FB
	{
		public static string AppId { get { return "local"; } }
		public static string GraphApiVersion { get { return "v3.0"; } }
		public static bool IsLoggedIn { get; private set; }

		public static void Init(InitDelegate onInitComplete = null, HideUnityDelegate onHideUnity = null, string authResponse = null)
		{
			onInitComplete?.Invoke();
		}

		/// <summary>
		/// Logs in at once with no dialog, unlike the Facebook SDK, which asks the user.
		/// </summary>
		public static void LogInWithReadPermissions(IEnumerable<string> permissions = null, FacebookDelegate<ILoginResult> callback = null)
		{
			IsLoggedIn = true;
			callback?.Invoke(new Result { RawResult = "{}" });
		}

		/// <summary>
		/// Sends no Graph request, unlike the SDK: a query starting with me? gets the environment's
		/// user and avatar, any other an empty data list.
		/// </summary>
		public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback = null, IDictionary<string, string> formData = null)
		{
			string raw = "{\"data\":[]}";
			if (query.TrimStart('/').StartsWith("me?"))
			{
				string id = Environment.GetEnvironmentVariable("GAME_FB_USER") ?? "local-user";
				string name = Environment.GetEnvironmentVariable("GAME_FB_NAME") ?? "Local User";
				string url = (Environment.GetEnvironmentVariable("GAME_HTTP_BASE") ?? "http://127.0.0.1:8090").TrimEnd('/') + "/avatar/" + id + ".png";
				raw = JsonSerializer.Serialize(new { id, name, picture = new { data = new { url } } });
			}
			callback?.Invoke(new Result { RawResult = raw });
		}

		public static void GetAppLink(FacebookDelegate<IAppLinkResult> callback)
		{
			callback(new Result { RawResult = "{}" });
		}
	}
}
