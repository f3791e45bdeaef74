/*
 * Handles the store window's buttons: each gold button builds a payment address for its product
 * and opens it with Application.OpenURL. Start caches the user id, IP and device id that Geturl
 * puts into the query, so it must run before any buy button is used. getMd5 derives the key from
 * the user id and the current date, so the key changes each day. The remaining buttons play a
 * click sound and open the VIP window, show a ticket tip, or close the store.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class StoreManager : MonoBehaviour
{







    private long _userid;

    private string _productname;
    private string _introducer;
    private string _ip;
    private string _device_id;


    string _url;



    //===================
    private string key;

    int time;


    // Use this for initialization
    void Start()
    {
        _userid = AssemblyCSharp.Facade.GetFacade().data.userInfo.UserId;
        _ip = GameInfo.GetIP();
        // iOS takes the id from the native plugin helper; every other platform uses Unity's device
        // identifier.
        _device_id = Application.platform == RuntimePlatform.IPhonePlayer ? UnityCallPluinsHelper.Instance.GetUUID() : SystemInfo.deviceUniqueIdentifier;
    }
    //===================


    public void CloseButton()
    {
        AudioManager.GetInstance().PlayEffect(7, 1);
        // Refreshes the hall's coin display only when the hall exists, before the store is
        // destroyed.
        if (UIHallMain.instance != null)
            UIHallMain.instance.RefreshCoin();
        Destroy(this.gameObject);
    }




    public string Geturl(string a, string b, string c)
    {
        // Pairs are joined in a fixed order after payUrl: a = "Gold_CNY_6" adds
        // product_name_=Gold_CNY_6, followed by the user, ip, device, introducer and key pairs.
        _url = GameInfo.payUrl
                + "product_name_="+ a
                +"&userid_="+ _userid
                +"&ip_="+ _ip
                +"&device_id_="+ _device_id
                +"&introducer_="+ b
                + "&key=" + c;
        return _url;
    }




    #region 支付宝相关

    public string getMd5()
    {
        string uid = null;
        // For example, user 123 gives "123alipay_h5" followed by the eight-digit year, month and
        // day from the device's local clock, which GameInfo.UserMd5 turns into the key.
        uid = _userid.ToString() + "alipay_h5" + System.DateTime.Now.ToString("yyyyMMdd");
        key = GameInfo.UserMd5(uid);
        return key;
    }




    public void BuyCoinSixButton()
    {
        AudioManager.GetInstance().PlayEffect(7, 1);

        // Product name and introducer carry the same product code; the other five buy buttons
        // differ only in this code.
        _productname = "Gold_CNY_6";
        _introducer = "Gold_CNY_6";

        WWW w = new WWW(Geturl(_productname, _introducer, getMd5()));

        // The built address is handed to the system to open; its response is not read here.
        Application.OpenURL(w.url);
        Debug.LogError("Gold_CNY_6");
    }


    public void BuyCointhreetyButton()
    {

        AudioManager.GetInstance().PlayEffect(7, 1);

        _productname = "Gold_CNY_30";
        _introducer = "Gold_CNY_30";

        WWW w = new WWW(Geturl(_productname, _introducer, getMd5()));

        Application.OpenURL(w.url);
        Debug.LogError("Gold_CNY_30");
    }


    public void BuyCoinSixtyeightButton()
    {
        AudioManager.GetInstance().PlayEffect(7, 1);
        _productname = "Gold_CNY_68";
        _introducer = "Gold_CNY_68";

        WWW w = new WWW(Geturl(_productname, _introducer, getMd5()));

        Application.OpenURL(w.url);
        Debug.LogError("Gold_CNY_68");
    }


    public void BuyCoinoneeightButton()
    {
        AudioManager.GetInstance().PlayEffect(7, 1);
        _productname = "Gold_CNY_128";
        _introducer = "Gold_CNY_128";

        WWW w = new WWW(Geturl(_productname, _introducer, getMd5()));

        Application.OpenURL(w.url);
        Debug.LogError("Gold_CNY_128");
    }


    public void BuyCoinSOneeightButton()
    {
        AudioManager.GetInstance().PlayEffect(7, 1);
        _productname = "Gold_CNY_328";
        _introducer = "Gold_CNY_328";
        WWW w = new WWW(Geturl(_productname, _introducer, getMd5()));

        Application.OpenURL(w.url);
        Debug.LogError("Gold_CNY_328");
    }


    public void BuyCoinThreeeightButton()
    {
        AudioManager.GetInstance().PlayEffect(7, 1);
        _productname = "Gold_CNY_648";
        _introducer = "Gold_CNY_648";

        WWW w = new WWW(Geturl(_productname, _introducer, getMd5()));

        Application.OpenURL(w.url);
        Debug.LogError("Gold_CNY_648");
    }

    #endregion






    public void VipExplain()
    {
        AudioManager.GetInstance().PlayEffect(7, 1);
        GameObject EmailWindow = Instantiate(Resources.Load<GameObject>("prefabs/Vip"));
    }


    public void TicketExplain()
    {
        AudioManager.GetInstance().PlayEffect(7, 1);
        TipManager.Instance.Type3Show();
    }



    /// <summary>
    /// Downloads the address and only logs either the error or the body.
    /// </summary>
    IEnumerator Get(string url)
    {
        WWW www = new WWW(url);
        yield return www;


        //  1   请求成功 
        if (www.error != null)  //用error字段 判断  请求不成功返回error不为空
        {
            Debug.Log("error is :" + www.error);
        }
        else  //请求正常      我们商城的数据     
        {
            Debug.Log("request result :" + www.text);
        }
    }



    public void Onclike()
    {
        for (int i = 0; i < btnlist.Length; i++)
        {
        }
    }

    UnityEngine.UI.Button[] btnlist;

}
