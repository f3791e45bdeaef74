/*
 * Room-tier picker in the hall. Start fills the player's name, coins, level, id and avatar, keeps
 * this object across scene loads, and wires three tier buttons plus Back. Each tier checks the
 * coin balance against its range. It shows a localized tip when the balance is out of range, or
 * otherwise sends a fast-login request through GameRoom with that tier's game type and level 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using AssemblyCSharp;
using Texasholdem;
using Google.Protobuf;
public class TexasRoomManager : MonoBehaviour {

    public static TexasRoomManager instance;

    [SerializeField]
    private Text tName;

    [SerializeField]
    private Text userlv;
    [SerializeField]
    private Text userid;

    [SerializeField]
    private Text tCoin;

    [SerializeField]
    private Button SilverSite;//白银场

    [SerializeField]
    private Image headima;
    [SerializeField]
    private Button GoldSite;//黄金场

    [SerializeField]
    private Button DiamondSite;//钻石场

    [SerializeField]
    private Button btnBack;

    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        SilverSite.onClick.AddListener(() =>
        {
            OnSilver();
        });
        GoldSite.onClick.AddListener(() =>
        {
            OnGold();
        });
        DiamondSite.onClick.AddListener(() =>
        {
            OnDiamond();
        });
        btnBack.onClick.AddListener(() =>
        {
            AudioManager.GetInstance().PlayEffect((int)EAudio.btnClick, 1);
            Destroy(gameObject);
        });
        tName.text = Facade.GetFacade().data.userInfo.Nickname;
        tCoin.text = Facade.GetFacade().data.userInfo.UserCoin.ToString();
        userlv.text = "LV." + Facade.GetFacade().data.userInfo.UserLevel.ToString();
        userid.text = "ID:" + Facade.GetFacade().data.userInfo.UserId;
        // The avatar downloads in a coroutine on this object, so destroying the view stops the
        // download.
        StartCoroutine(UITool.instance.DownloadImage(Facade.GetFacade().data.userInfo.UserIcon, headima));
        // The picker survives the scene change to the table; only the Back button destroys it.
        DontDestroyOnLoad(gameObject);
    }

    void OnDestroy()
    {
        instance = null;
    }

    /// <summary>
    /// Builds the fast-login request for the chosen game type and level and sends it on the common
    /// channel.
    /// </summary>
    private void GameRoom(int roomType, int gameLevel = 0)
    {


        Define.GameFastLoginInfo req = new Define.GameFastLoginInfo();
        req.UserID = Facade.GetFacade().data.userInfo.UserId;
        req.GameType = roomType;
        Debug.Log("GameType::" + req.GameType);
        req.GameLevel = gameLevel;


        // The hall is told which game type to load before the request goes out, so the reply can
        // be matched to it.
        UIHallMain.instance.toSceneType = roomType;


        req.Timestamp = GameInfo.GetTimeStamp(true);
        // The request goes out with a fresh timestamp and an empty signature.
        req.Signature = string.Empty;
        MessageControl.GetControl().SendData((int)EGameID.MDM_Main_Common, (int)Define.EMainCommonSub.MDM_Fast_Login, req.ToByteArray());
    }
    private void OnDiamond()
    {

        AudioManager.GetInstance().PlayEffect((int)EAudio.btnClick, 1);
        // Diamond has only a lower bound: 5000000 coins or more.
        if (Facade.GetFacade().data.userInfo.UserCoin < 5000000)
        {
            if (GameInfo.Language == (int)EnumLanguage.EN)
            {
                TipManager.Instance.SetTipInfo("Gold Inadequate");
                return;
            }
            else if (GameInfo.Language == (int)EnumLanguage.CN)
            {
                TipManager.Instance.SetTipInfo("金幣不足！");
                return;
            }
        }

        GameRoom((int)EnumTexasSystem.EnumGameType_PK13, 1);

    }

    private void OnSilver()
    {
        AudioManager.GetInstance().PlayEffect((int)EAudio.btnClick, 1);
        /// 金币不足10万
        if (Facade.GetFacade().data.userInfo.UserCoin < 100000)
        {
            if (GameInfo.Language == (int)EnumLanguage.EN)
            {
                TipManager.Instance.SetTipInfo("Gold Inadequate");
                return;
            }
            else if (GameInfo.Language == (int)EnumLanguage.CN)
            {
                TipManager.Instance.SetTipInfo("金幣不足！");
                return;
            }
        }

        /// 金币大于100万
        if (Facade.GetFacade().data.userInfo.UserCoin > 1000000)
        {
            if (GameInfo.Language == (int)EnumLanguage.EN)
            {
                TipManager.Instance.SetTipInfo("Gold coins exceed the limit");
                return;
            }
            else if (GameInfo.Language == (int)EnumLanguage.CN)
            {
                TipManager.Instance.SetTipInfo("金幣超出限制！");
                return;
            }
        }

        GameRoom((int)EnumTexasSystem.EnumGameType_TRIPLE, 1);
    }

    private void OnGold()
    {
       AudioManager.GetInstance().PlayEffect((int)EAudio.btnClick, 1); 

        /// 金币不足50万
        if (Facade.GetFacade().data.userInfo.UserCoin < 500000)
        {
            if (GameInfo.Language == (int)EnumLanguage.EN)
            {
                TipManager.Instance.SetTipInfo("Gold Inadequate");
                return;
            }
            else if (GameInfo.Language == (int)EnumLanguage.CN)
            {
                TipManager.Instance.SetTipInfo("金幣不足！");
                return;
            }
        }

        /// 金币大于500万
        if (Facade.GetFacade().data.userInfo.UserCoin > 5000000)
        {
            if (GameInfo.Language == (int)EnumLanguage.EN)
            {
                TipManager.Instance.SetTipInfo("Gold coins exceed the limit");
                return;
            }
            else if (GameInfo.Language == (int)EnumLanguage.CN)
            {
                TipManager.Instance.SetTipInfo("金幣超出限制！");
                return;
            }
        }

        GameRoom((int)EnumTexasSystem.EnumGameType_DOUBLE, 1);
    }

    void ShowWaitingView()
    {
        // Loads the WaitingView prefab from Resources and instantiates a new copy on each call.
        GameObject obj = Resources.Load("WaitingView") as GameObject;
        Instantiate(obj);
    }
}
