// Stand-in for UnityEngine.Application/SystemInfo/Screen and their enums (Unity engine), only the members this project calls.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		OSXPlayer = 1,
		IPhonePlayer = 8,
		Android = 11,
		LinuxPlayer = 13
	}

	public enum NetworkReachability
	{
		NotReachable,
		ReachableViaCarrierDataNetwork,
		ReachableViaLocalAreaNetwork
	}

	public enum SystemLanguage
	{
		Chinese = 6,
		English = 10,
		ChineseSimplified = 40,
		ChineseTraditional = 41
	}

	public static class Application
	{
		/// <summary>
		/// These values are fixed here, where Unity reports the running device.
		/// </summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
		public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }
		public static SystemLanguage systemLanguage { get { return SystemLanguage.English; } }
		public static bool isEditor { get { return false; } }
		public static string persistentDataPath { get { return Path.GetFullPath(Environment.GetEnvironmentVariable("GAME_DATA_DIR") ?? "data"); } }
		public static string streamingAssetsPath { get { return Path.Combine(AppContext.BaseDirectory, "StreamingAssets"); } }

		/// <summary>
		/// Only prints the URL, where Unity opens it.
		/// </summary>
		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}

		/// <summary>
		/// Only prints, where Unity closes the player.
		/// </summary>
		public static void Quit()
		{
			Console.WriteLine("Application.Quit");
		}
	}

	public static class SystemInfo
	{
		public static string deviceUniqueIdentifier
		{
			get
			{
				return Environment.GetEnvironmentVariable("GAME_DEVICE_ID")
					?? Convert.ToHexString(SHA1.HashData(Encoding.UTF8.GetBytes(Environment.MachineName))).ToLowerInvariant();
			}
		}

		public static string operatingSystem { get { return RuntimeInformation.OSDescription; } }
	}

	public static class Screen
	{
		public static int width { get { return 1280; } }
		public static int height { get { return 720; } }
	}
}
