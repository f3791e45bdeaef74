/*
 * Drives the lobby. Start fills name, coins, ID, level and avatar from the user data held by
 * Facade, and the buttons send requests through MessageControl. Game buttons go through
 * GameFastLogin, which records the target type on UIHallMain and sends a fast-login message on
 * channel 100. Bank and mail send requests on channel 1. The store opens a web view, and settings
 * spawns a prefab. A static instance, set in Awake and cleared in OnDestroy, gives outside access
 * through getinstnce.
 */
using UnityEngine;
using UnityEngine.UI;
using AssemblyCSharp;
using Define;

public class GameroomManager : MonoBehaviour
{
    [SerializeField]
    private Text tName;
    [SerializeField]
    private Text tCoin;
    [SerializeField]
    private Image Headima;

    [SerializeField]
    private Text userID;

    [SerializeField]
    private Text userLV;

    /// <summary>
    /// Holds the live lobby for getinstnce. It is cleared in OnDestroy, so it is null once the
    /// lobby is gone.
    /// </summary>
    private static GameroomManager instance;

    [SerializeField]
    private RectTransform pokerCan;
    [SerializeField]
    private RectTransform arcadeCan;

    void Start()
    {
        // Keeps the lobby across scene loads. Quit is what removes it, and that also clears
        // instance through OnDestroy.
        DontDestroyOnLoad(this.gameObject);
        tName.text = Facade.GetFacade().data.userInfo.Nickname;
        Changecoins(Facade.GetFacade().data.userInfo.UserCoin.ToString());

        // The avatar loads as a coroutine on this object, so the image fills in after Start
        // returns.
        StartCoroutine(UITool.instance.DownloadImage(Facade.GetFacade().data.userInfo.UserIcon, Headima));
        userID.text = "ID:"+Facade.GetFacade().data.userInfo.UserId;
        userLV.text = "LV."+Facade.GetFacade().data.userInfo.UserLevel;
    }
    public void Changecoins(string ncoin)
    {
        tCoin.text = ncoin;
    }

    void Awake()
    {
        instance = this;
    }
    void OnDestroy()
    {
        instance = null;
    }
    public static GameroomManager getinstnce
    {
        get
        {
            return instance;
        }
    }
    public void Quit()
    {
        AudioManager.GetInstance().PlayEffect(7, 1.0f);
        Destroy(this.gameObject);
    }
    /// <summary>
    /// Both show methods only activate their panel. Nothing in this class hides either one.
    /// </summary>
    public void Showcenterpoker()
    {
        if (!pokerCan.gameObject.activeSelf)
        {
            pokerCan.gameObject.SetActive(true);
        }
    }
    public void Showcenteracrade()
    {
        if (!arcadeCan.gameObject.activeSelf)
        {
            arcadeCan.gameObject.SetActive(true);
        }
    }
    public void toCard()
    {
        AudioManager.GetInstance().PlayEffect(7, 1.0f);
        // Each game button sends a fixed type: card 3, cattle 4, fruit 5, tiger 6, blackjack 9,
        // dice 10. Every one requests level 1.
        GameFastLogin(3, 1);
    }
    public void toCattle()
    {
        AudioManager.GetInstance().PlayEffect(7, 1.0f);
        GameFastLogin(4, 1);
    }
    public void toFruit()
    {
        AudioManager.GetInstance().PlayEffect(7, 1.0f);
        GameFastLogin(5, 1);
    }
    public void toTiger()
    {
        AudioManager.GetInstance().PlayEffect(7, 1.0f);
        GameFastLogin(6, 1);
    }

    public void toBlackJack()
    {
        AudioManager.GetInstance().PlayEffect(7, 1.0f);
        GameFastLogin(9, 1);
    }
    public void toDice()
    {
        AudioManager.GetInstance().PlayEffect(7, 1.0f);
        GameFastLogin(10, 1);
    }
    public void toBank()
    {
        AudioManager.GetInstance().PlayEffect(7, 1.0f);
        Define.BankInfo Info = new Define.BankInfo();
        Info.UserId = Facade.GetFacade().data.userInfo.UserId;
        // Sends only the user ID with operation type 0 on command 8. The method opens no window
        // itself.
        Info.Operationtype = 0;
        AssemblyCSharp.MessageControl.GetControl().SendData(1, 8, Google.Protobuf.MessageExtensions.ToByteArray(Info));
    }

    public void toMail()
    {
        AudioManager.GetInstance().PlayEffect(7, 1.0f);

        Define.SystemMail systemMail = new Define.SystemMail();

        systemMail.UserId = Facade.GetFacade().data.userInfo.UserId;
        MessageControl.GetControl().SendData(1, 6, Google.Protobuf.MessageExtensions.ToByteArray(systemMail));
    }
    public void toStore()
    {
        AudioManager.GetInstance().PlayEffect(7, 1.0f);
        // The store opens only when a URL is set. The parameters begin with &, so they are
        // appended to whatever query StoreUrl already carries.
        if (GameListDataInfo.Instance.StoreUrl != string.Empty)
        {
            string m_userID = Facade.GetFacade().data.userInfo.UserId.ToString();

            string m_name = Facade.GetFacade().data.userInfo.Nickname;

            string m_bindPhone = Facade.GetFacade().data.userInfo.BindPhone;

            string m_gameUrl = GameListDataInfo.Instance.StoreUrl;

            string m_url = string.Empty;

            m_url = m_gameUrl + string.Format("&gcidx={0}&token={1}&phonetype={2}&language={3}&version={4}", m_userID, GameInfo.tocken, GameInfo.PhoneType,GameInfo.GetLanguage(),"1.0.1");
            if (m_url != string.Empty)
            {
                WebViewManager.instance.OpenWebPop(m_url, true);
            }
        }
    }
    public void toSetting()
    {
        AudioManager.GetInstance().PlayEffect(7, 1.0f);
        GameObject go = Instantiate(Resources.Load<GameObject>("prefabs/setting_Window"));
    }

    /// <summary>
    /// gameLevel defaults to 0, but every caller in this class passes 1.
    /// </summary>
    private void GameFastLogin(int gameType, int gameLevel = 0)
    {
        GameFastLoginInfo clientLogin = new GameFastLoginInfo();
        clientLogin.UserID = Facade.GetFacade().data.userInfo.UserId;
        clientLogin.GameType = gameType;
        Debug.Log("GameType::" + clientLogin.GameType);
        clientLogin.GameLevel = gameLevel;

        // Stored on UIHallMain before the send, so it always holds the most recently requested
        // game type.
        UIHallMain.instance.toSceneType = gameType;
        clientLogin.Timestamp = GameInfo.GetTimeStamp(true);
        clientLogin.Signature = string.Empty;
        AssemblyCSharp.MessageControl.GetControl().SendData(100, 1, Google.Protobuf.MessageExtensions.ToByteArray(clientLogin));
    }
}
