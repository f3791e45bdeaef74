/*
 * Wraps the Facebook Unity SDK for login, Graph API queries and app-link lookup, and turns a
 * successful Facebook login into a game-server fast-login request. Init is called from the login
 * screen's Start before any login button can be used. FBLogins asks for read permissions, then
 * queries the user's id, name and picture. From that response it builds a FastLoginInfo message
 * with a fresh random password, device identifier, timestamp and signature, and sends it as
 * message 1/22 through MessageControl. FCLOGING sends the same message with fixed profile values
 * and no Facebook call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Facebook.Unity;
using LitJson;
using Google.Protobuf;
using AssemblyCSharp;

public class FBLogin {

    /// <summary>
    /// Set only by the FBGetAPPLinkUrl callback; it stays null until the SDK answers.
    /// </summary>
    static string appLinkUrl;
    public string strurl;
    /// <summary>
    /// The first callback only logs the app id and Graph API version; the second logs whether Unity
    /// is being hidden.
    /// </summary>
    public static void Init() {
        FB.Init(delegate {
            Debug.Log("FB.AppId: " + FB.AppId);
            Debug.Log("FB.GraphApiVersion: " + Facebook.Unity.FB.GraphApiVersion);
        }, delegate (bool isUnityShutDown) {
            Debug.Log("FB OnHideUnity： " + isUnityShutDown);
        });
    }

    public delegate void OnFBInvitedSucceed(string resultJsonStr);
    public delegate void OnFBLoginSucced(AccessToken token);
    public delegate void OnFBLoginFaild(bool isCancel, string errorInfo);
    public delegate void OnFBShareLinkFaild(bool isCancel, string errorInfo);
    public delegate void OnFBShareLinkSucced(string postId);
    public delegate void OnGotFBMyInfo(string resultJsonStr);

    /// <summary>
    /// Returns a six-digit decimal string from four cryptographic random bytes. The unsigned value
    /// modulo 899999 lies in 0..899998, so adding 100000 gives 100000..999998. For example, a raw
    /// value of 899999 gives "100000".
    /// </summary>
    static string NewPassword()
    {
        byte[] bytes = new byte[4];
        using (var rng = new System.Security.Cryptography.RNGCryptoServiceProvider())
        {
            rng.GetBytes(bytes);
        }
        return (100000 + (int)(BitConverter.ToUInt32(bytes, 0) % 899999)).ToString();
    }

    public static void FBLogins(OnFBLoginSucced onFBLoginSucced = null, OnFBLoginFaild onFBLoginFaild = null)
    {
        var perms = new List<string>() { "public_profile", "email", "user_friends" };
        // The callback runs whether login succeeded or was cancelled, so FB.IsLoggedIn decides
        // which branch runs.
        FB.LogInWithReadPermissions(perms, delegate (ILoginResult result)
        {
            if (FB.IsLoggedIn)
            {
                // The response is parsed with LitJson and read by key; the avatar sits under
                // picture.data.url in the returned JSON.
                FB.API("me?fields=id,name,picture", HttpMethod.GET, delegate (IGraphResult result1)
                {
                    Debug.LogError(result1.RawResult);
                    JsonData jresul = JsonMapper.ToObject(result1.RawResult);
                    Debug.LogError("openId" + jresul["id"]);
                    Debug.LogError("nickname" + jresul["name"]);
                    Debug.LogError("avata" + jresul["picture"]["data"]["url"]);
                    Define.FastLoginInfo nInfo = new Define.FastLoginInfo();
                    nInfo.Account = string.Empty;
                    nInfo.Password = NewPassword();
                    // iPhone builds take the identifier from the native plugin helper; other
                    // platforms use Unity's deviceUniqueIdentifier.
                    if (Application.platform == RuntimePlatform.IPhonePlayer)
                    {
                        nInfo.Machine = UnityCallPluinsHelper.Instance.GetUUID();
                    }
                    else
                    {
                        nInfo.Machine = SystemInfo.deviceUniqueIdentifier;
                    }
                    nInfo.IP = GameInfo.GetIP();
                    nInfo.Timestamp = GameInfo.GetTimeStamp(true);
                    nInfo.ChannelID = "1001";
                    nInfo.GameVersion = "1.0.1";
                    nInfo.PhoneType = GameInfo.PhoneType;
                    nInfo.Languages = GameInfo.GetLanguage();
                    nInfo.FacebookId = jresul["id"].ToString();
                    nInfo.UserName = jresul["name"].ToString();
                    nInfo.HeadUrl = jresul["picture"]["data"]["url"].ToString();
                    // The signature joins two UserMd5 results: one over timestamp + account +
                    // machine, and one over account + password. Account is empty here, so the
                    // second covers the password alone.
                    string tempStr = nInfo.Timestamp.ToString() + nInfo.Account + nInfo.Machine;
                    nInfo.Signature = GameInfo.UserMd5(tempStr) + GameInfo.UserMd5(nInfo.Account + nInfo.Password);
                    // Main id 1, sub id 22 carries the fast-login message; the server's reply is
                    // handled outside this class.
                    MessageControl.GetControl().SendData(1, 22, nInfo.ToByteArray());
                });
            }
            else
            {
                Debug.Log("User cancelled login");
            }
        });
    }

    public delegate void OnGotFBFriendInGame(string resultJsonStr);
    /// <summary>
    /// Returns without calling the callback when no user is logged in. Otherwise it passes the raw
    /// friends JSON to the callback, if one was given.
    /// </summary>
    public static void GetFBFriendInGame(OnGotFBFriendInGame onGotFBFriendInGame = null) {
        Debug.Log("GetFBFriendInGame");
        if (!FB.IsLoggedIn) { return; }
        FB.API("me/friends?fields=id,name,picture", HttpMethod.GET, delegate (IGraphResult result)
        {
            Debug.Log(result.RawResult);
            if (onGotFBFriendInGame != null) { onGotFBFriendInGame(result.RawResult); }
        });
    }
    /// <summary>
    /// Only logs the raw invitable-friends response; nothing is stored or returned.
    /// </summary>
    public static void GetFBFriendInvitable() {
        if (!FB.IsLoggedIn) { return; }
        FB.API("/me/invitable_friends?fields=id,name,picture", HttpMethod.GET, delegate (IGraphResult result)
        {
            Debug.Log("result: ");
            Debug.Log(result.RawResult);
        });
    }

    public static void FBGetAPPLinkUrl(){
        // Keeps the reported Url in the static appLinkUrl after logging the link fields.
        FB.GetAppLink(delegate (IAppLinkResult result) {
            Debug.Log(result.RawResult);
            Debug.Log("Ref: " + result.Ref);
            Debug.Log("TargetUrl: " + result.TargetUrl);
            Debug.Log("Url: " + result.Url);
            appLinkUrl = result.Url;
            });
    }


    /// <summary>
    /// Builds the same FastLoginInfo as the FBLogins callback, including the random password and
    /// the signature rule. It uses fixed Facebook id, user name and head URL values instead of
    /// Graph data, and logs the main fields before sending.
    /// </summary>
    public static void FCLOGING()
    {
        Define.FastLoginInfo nInfo = new Define.FastLoginInfo();
        nInfo.Account = string.Empty;
        nInfo.Password = NewPassword();
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            nInfo.Machine = UnityCallPluinsHelper.Instance.GetUUID();
        }
        else
        {
            nInfo.Machine = SystemInfo.deviceUniqueIdentifier;
        }
        nInfo.IP = GameInfo.GetIP();
        nInfo.Timestamp = GameInfo.GetTimeStamp(true);
        nInfo.ChannelID = "1001";
        nInfo.GameVersion = "1.0.1";
        nInfo.PhoneType = GameInfo.PhoneType;
        nInfo.Languages = GameInfo.GetLanguage();
        nInfo.FacebookId = "1234567";
        nInfo.UserName = "你是狗";
        nInfo.HeadUrl = "http://avatars.example/game/h5_user_photo/01.png";
        string tempStr = nInfo.Timestamp.ToString() + nInfo.Account + nInfo.Machine;
        nInfo.Signature = GameInfo.UserMd5(tempStr) + GameInfo.UserMd5(nInfo.Account + nInfo.Password);
        Debug.Log(" Account: " + nInfo.Account + " GameVersion: " + nInfo.GameVersion + " Machine: " + nInfo.Machine + " Timestamp: " + nInfo.Timestamp + " IP: " + nInfo.IP + " ChannelID: " + nInfo.ChannelID);
        MessageControl.GetControl().SendData(1, 22, nInfo.ToByteArray());
    }
}
