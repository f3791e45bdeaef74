using System;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

/// <summary>
/// Client-wide settings and session values. The server's address and port come from the settings
/// GAME_SERVER_HOST and GAME_SERVER_PORT, which default to this machine.
/// </summary>
public static class GameInfo
{
    public static string SOCKET_URL = Environment.GetEnvironmentVariable("GAME_SERVER_HOST") ?? "127.0.0.1";
    public static int SOCKET_PORT = int.Parse(Environment.GetEnvironmentVariable("GAME_SERVER_PORT") ?? "8088");

    /// <summary>0 English, 1 Chinese.</summary>
    public static int Language;
    public static int ConnectiontCount;
    public static int PhoneType;
    public static string payUrl = string.Empty;
    public static string platfromid = string.Empty;
    public static string tocken = string.Empty;
    public static DateTime startTime;

    public static void SetGame()
    {
        PhoneType = Application.platform == RuntimePlatform.IPhonePlayer ? 2 : 1;
    }

    public static string GetIP()
    {
        foreach (IPAddress address in Dns.GetHostAddresses(Dns.GetHostName()))
        {
            if (address.AddressFamily == AddressFamily.InterNetwork)
            {
                return address.ToString();
            }
        }
        return "127.0.0.1";
    }

    public static string UserMd5(string str)
    {
        byte[] hash = MD5.HashData(Encoding.UTF8.GetBytes(str));
        StringBuilder sb = new StringBuilder();
        foreach (byte b in hash)
        {
            sb.Append(b.ToString("x2"));
        }
        return sb.ToString();
    }

    /// <summary>Unix time in seconds, or in milliseconds when bflag is false.</summary>
    public static long GetTimeStamp(bool bflag = true)
    {
        TimeSpan ts = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0);
        return bflag ? (long)ts.TotalSeconds : (long)ts.TotalMilliseconds;
    }

    public static int GetLanguage()
    {
        return Language;
    }
}
