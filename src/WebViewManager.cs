using System.IO;
using AssemblyCSharp;
using UnityEngine;

/// <summary>
/// Opens the web pages of the hall (H5 games, activities, store, customer service) with the
/// system browser.
/// </summary>
public class WebViewManager
{
    public static WebViewManager instance = new WebViewManager();

    private const string customerServiceUrl = "https://chat.example:8089/im/text/0NE9ME.html";

    public void OpenWeb(string url, bool isFull = false)
    {
        Application.OpenURL(url);
    }

    public void OpenWebPop(string url, bool isFull)
    {
        Application.OpenURL(url);
    }

    public void OpenWebActivtiy(string url)
    {
        Application.OpenURL(url);
    }

    /// <summary>
    /// From the login screen (isLogin) no user is known yet, so the page opens without one.
    /// </summary>
    public void OpenCustomerService(bool isLogin = false)
    {
        if (isLogin)
        {
            OpenWeb(customerServiceUrl + string.Format("?language={0}", GameInfo.GetLanguage()));
            return;
        }
        OpenWeb(customerServiceUrl + string.Format("?userid={0}&token={1}&phonetype={2}&language={3}",
            Facade.GetFacade().data.userInfo.UserId, GameInfo.tocken, GameInfo.PhoneType, GameInfo.GetLanguage()));
    }

    /// <summary>
    /// Deletes the downloaded asset bundles.
    /// </summary>
    public void CleanCache()
    {
        if (Directory.Exists(LoadAssetBundle.ins.GetPath()))
        {
            Directory.Delete(LoadAssetBundle.ins.GetPath(), true);
        }
    }
}
