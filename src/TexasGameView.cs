/*
 * Runs the in-table Texas hold'em screen. Start wires every button, and each click becomes a
 * protobuf message sent through MessageControl on the MDM_TEXAS channel. Public setters let other
 * code update the room id, blinds, start button, exit lock and action buttons. Raising takes two
 * clicks: the first opens the bet slider, slider moves feed SetCurBetCount, and the second click
 * sends curBetCount. ShowButton reads CallAmount and MinAddCoin from TexasGameControll.instance
 * and the balance from the Facade user info, so those must be current before it runs.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DG.Tweening;
using Texasholdem;
using AssemblyCSharp;
using Google.Protobuf;
public class TexasGameView : MonoBehaviour
{

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so callers must handle null once the view is
    /// destroyed.
    /// </summary>
    public static TexasGameView instance;

    /// <summary>
    /// Per-suit sprite arrays handed out by GetCardSprite; callers index into them.
    /// </summary>
    public Sprite[] CardDiamonds;
    public Sprite[] CardClubs;
    public Sprite[] CardHearts;
    public Sprite[] CardSpades;

    public Sprite cardBack;
    /// <summary>
    /// Start activates one of EffectCN and EffectEN from GameInfo.Language; any other language
    /// value leaves both as they are in the scene.
    /// </summary>
    [SerializeField]
    private GameObject EffectCN;//中文
    [SerializeField]
    private GameObject EffectEN;

    #region  按钮
    [SerializeField]
    private Button btnFold;//弃牌

    [SerializeField]
    private Button btnCheack;//过牌
    [SerializeField]
    private Button btnCall;//跟注
    [SerializeField]
    private Button btnRaise;//加注

    [SerializeField]
    private Button btnAllIn;//All in

    [SerializeField]
    private Button btnExit;//退出房间

    [SerializeField]
    private Button btnRule;//规则

    #endregion

    /// <summary>
    /// Init finds the children named imgChip and TextBetCount under this transform, so renaming
    /// them in the prefab breaks Init.
    /// </summary>
    [SerializeField]
    private Transform cardStartPos;

    /// <summary>
    /// SetCurBetCount treats the slider value as a 0 to 100 scale, where exactly 100 means the
    /// whole coin balance.
    /// </summary>
    [SerializeField]
    private Slider betCount;//滑动杆

    [SerializeField]
    private GameObject rule;//规则界面

    /// <summary>
    /// dropBox is a drop-down menu: btnUp opens it, and btndown, rules, settlement and kick close
    /// it and swap the two buttons back.
    /// </summary>
    [SerializeField]
    private Button btnkickout;//踢人的按钮

    [SerializeField]
    private Button btndown;//下

    [SerializeField]
    private Button btnUp;

    public GameObject chipPre;
    [HideInInspector]
    public GameObject imgChip;
    [HideInInspector]
    public Text tAllPlayerBetCount;
    /// <summary>
    /// Label that rides on the slider handle and shows the pending bet; hidden when the slider sits
    /// at 100.
    /// </summary>
    private GameObject curBet;
    private Text textCurBetCount;
    private Text tMaxBetCount;

    [SerializeField]
    private GameObject dropBox;


    [SerializeField]
    private Text roomIdText;
    [SerializeField]
    private Text blindCoinText;

    
    [SerializeField]
    private Button Settlementbtn;//结算榜

    [SerializeField]
    private Image MaskImage;
    [SerializeField]
    private Image MaskImage1;
    [SerializeField]
    private Button strat;

    [SerializeField]
    public Text wait;//等待中

    public GameObject xipaiAni;

    public int GameRound;

    /// <summary>
    /// Asks the server for coins for the current user, then destroys the TipManager object if one
    /// exists, so any open tip closes after the request is sent.
    /// </summary>
    public void ONAgreeCoins()
    {
        GetMoneyInfo info = new GetMoneyInfo();

        info.Uid = (int)Facade.GetFacade().data.userInfo.UserId;

        MessageControl.GetControl().SendData((int)EGameID.MDM_TEXAS, Texasholdem.CMDTexasID.CmdGMGettingMoney.GetHashCode(), info.ToByteArray());

        if (TipManager.Instance != null)
        {
            Destroy(TipManager.Instance.gameObject);
        }

    }

    //开始游戏
    void StartGame()
    {
        // No fields are set on the message; the CmdGMStart command id alone carries the request.
        RoomMasterStart info = new RoomMasterStart();

        MessageControl.GetControl().SendData((int)EGameID.MDM_TEXAS, Texasholdem.CMDTexasID.CmdGMStart.GetHashCode(), info.ToByteArray());
    }

    //是否开始

    public void IsStart(bool isok)
    {
        // Only toggles visibility; nothing here checks whether the local user is the room master.
        strat.gameObject.SetActive(isok);
    }





    #region 踢出玩家界面

    private void OnPlayerList()
    {
        AudioManager.GetInstance().PlayEffect((int)EAudio.btnClick, 1);

        // The kick panel opens only while no TexasPlayerManager exists, so clicking again while it
        // is open does nothing.
        if (TexasPlayerManager.Instance == null)
        {
            // A non-owner with language EN or CN gets a tip, and the method returns before the
            // panel is built.
            if (Facade.GetFacade().data.userInfo.UserId != TexasGameControll.instance.RoomMasterID)
            {
                if (GameInfo.Language == (int)EnumLanguage.EN)
                {
                    TipManager.Instance.SetTipInfo("You are not a homeowner, not kick people.", TipType.Normal, null);
                    return;
                }
                else if (GameInfo.Language == (int)EnumLanguage.CN)
                {
                    TipManager.Instance.SetTipInfo("您不是房主，無權踢人！", TipType.Normal, null);
                    return;
                }
            }

            dropBox.SetActive(false);
            btnUp.gameObject.SetActive(true);
            btndown.gameObject.SetActive(false);

            // The instantiated kicking prefab is expected to carry TexasPlayerManager, which then
            // becomes the Instance checked above.
            GameObject o = Resources.Load<GameObject>("prefabs/kicking");
            GameObject.Instantiate(o);
        }


    }
    #endregion


    #region 房间内id//底分
    public void GetRoomidText(string roomid)
    {
        roomIdText.text = roomid;
    }
    public void GetBlindcoin(long blindcoin, bool isMove)
    {
        // Shows small and big blind, with the big blind double the small: blindcoin 50 displays as
        // 50/100.
        blindCoinText.text = blindcoin + "/" + blindcoin * 2;
    }
    #endregion
    private void GetSettlementList()
    {
        dropBox.SetActive(false);
        btnUp.gameObject.SetActive(true);
        btndown.gameObject.SetActive(false);


        //发送请求 得到返回结果才能打开结算榜  不然有延迟 上级别数据会出错
        SettlementList info = new SettlementList();

        // Only sends the request; the scoreboard is built later by SettlementManager, which this
        // method does not call.
        MessageControl.GetControl().SendData((int)EGameID.MDM_TEXAS, Texasholdem.CMDTexasID.CmdGMCPUserScoreList.GetHashCode(), info.ToByteArray());

        Debug.LogError("请求记分板");
    }

    /// <summary>
    /// Instantiates a new Scoreboard prefab on every call, so each call adds another board.
    /// </summary>
    public void SettlementManager()
    {
        //结算情况的界面
        GameObject o = Resources.Load<GameObject>("prefabs/Scoreboard");
        GameObject.Instantiate(o);

    }

    #region  初始化 点击事件

    void Awake()
    {
        instance = this;
    }

    /// <summary>
    /// Init runs after the language check and relies on TexasAudioManager.instance and
    /// TexasGameControll.instance already existing.
    /// </summary>
    void Start()
    {
        if (GameInfo.Language == (int)EnumLanguage.EN)
        {
            EffectCN.SetActive(false);
            EffectEN.SetActive(true);
        }
        else if (GameInfo.Language == (int)EnumLanguage.CN)
        {
            EffectCN.SetActive(true);
            EffectEN.SetActive(false);
        }
        Init();
    }

    void OnDestroy()
    {
        instance = null;
    }

    private void Init()
    {
        xipaiAni.SetActive(false);


        // The menu is closed when btnUp is visible and open when btndown is visible; both buttons
        // must be kept in step.
        btnUp.onClick.AddListener(() =>
        {
            dropBox.SetActive(true);
            btnUp.gameObject.SetActive(false);
            btndown.gameObject.SetActive(true);
        });
        btndown.onClick.AddListener(() =>
        {
            dropBox.SetActive(false);
            btnUp.gameObject.SetActive(true);
            btndown.gameObject.SetActive(false);
        });
        Settlementbtn.onClick.AddListener(() =>
         {
             GetSettlementList();
         });
        btnFold.onClick.AddListener(() =>
        {
            OnFold();
        });
        btnCheack.onClick.AddListener(() =>
        {
            OnCheack();
        });
        btnCall.onClick.AddListener(() =>
        {
            OnCall();
        });
        btnRaise.onClick.AddListener(() =>
        {
            OnRaise();
        });
        btnAllIn.onClick.AddListener(() =>
        {
            OnAllIn();
        });
        btnExit.onClick.AddListener(() =>
        {
            OnExit();
        });
        btnRule.onClick.AddListener(() =>
        {
            OnRule();
        });
        btnkickout.onClick.AddListener(() =>
        {
            OnPlayerList();//踢人功能		
        });
        strat.onClick.AddListener(() =>
        {
            StartGame();
        });

        // Children are resolved by name and path here, so a renamed or moved object throws at
        // scene start.
        imgChip = cardStartPos.Find("imgChip").gameObject;
        tAllPlayerBetCount = cardStartPos.Find("TextBetCount").GetComponent<Text>();

        curBet = betCount.transform.Find("Handle Slide Area/Handle Slide Area/imgCurBet").gameObject;
        textCurBetCount = curBet.transform.Find("textCurBetCount").GetComponent<Text>();
        tMaxBetCount = betCount.transform.Find("Background/TextMaxBetCount").GetComponent<Text>();

        // Every slider change, including the reset to 0 in OnRaise, goes through SetCurBetCount
        // and plays the add-coin sound.
        betCount.onValueChanged.AddListener((float fValue) =>
        {
            SetCurBetCount(fValue);
        });

        // Hides the pot display (imgChip's parent) and zeroes the pot text until the round code
        // shows it.
        imgChip.transform.parent.gameObject.SetActive(false);
        tAllPlayerBetCount.text = "0";
        betCount.gameObject.SetActive(false);

        // Starts with every action disabled; the game flow later calls ShowButton with true flags
        // when it is this player's turn.
        ShowButton(false, false, false);
        AudioManager.GetInstance().PlayBgm(TexasAudioManager.instance.clips[(int)Texasholdem.EAudio.BGTEXAS], 0.5f);
    }

    /// <summary>
    /// Every action handler disables the buttons first, so a repeated click cannot send a second
    /// action before the server answers.
    /// </summary>
    private void OnFold()
    {

        ShowButton(false, false, false);

        AudioManager.GetInstance().PlayEffect((int)EAudio.btnClick, 1);


        PlayerAction req = new PlayerAction();
        req.ActionType = (int)Texasholdem.EPlayerAction.execute_fold;
        MessageControl.GetControl().SendData((int)EGameID.MDM_TEXAS, Texasholdem.CMDTexasID.CmdGMPlayerAction.GetHashCode(), req.ToByteArray());
    }

    private void OnCheack()
    {
        ShowButton(false, false, false);
        AudioManager.GetInstance().PlayEffect((int)EAudio.btnClick, 1);

        PlayerAction req = new PlayerAction();
        // Check and call both send execute_follow; a BetCoin of 0 is what marks a check.
        req.ActionType = (int)Texasholdem.EPlayerAction.execute_follow;
        req.BetCoin = 0;
        MessageControl.GetControl().SendData((int)EGameID.MDM_TEXAS, Texasholdem.CMDTexasID.CmdGMPlayerAction.GetHashCode(), req.ToByteArray());
    }

    private void OnCall()
    {
        ShowButton(false, false, false);
        AudioManager.GetInstance().PlayEffect((int)EAudio.btnClick, 1);

        PlayerAction req = new PlayerAction();
        req.ActionType = (int)Texasholdem.EPlayerAction.execute_follow;
        // CallAmount is read at click time from TexasGameControll, so it must match the value
        // ShowButton used when it picked the call button.
        req.BetCoin = TexasGameControll.instance.CallAmount;
        MessageControl.GetControl().SendData((int)EGameID.MDM_TEXAS, Texasholdem.CMDTexasID.CmdGMPlayerAction.GetHashCode(), req.ToByteArray());
    }

    /// <summary>
    /// The first click opens the slider at the minimum raise; a click while the slider is visible
    /// sends the bet and hides the slider.
    /// </summary>
    private void OnRaise()
    {
        AudioManager.GetInstance().PlayEffect((int)EAudio.btnClick, 1);
        if (betCount.gameObject.activeSelf)
        {
            ShowButton(false, false, false);
            betCount.gameObject.SetActive(false);

            PlayerAction req = new PlayerAction();

            // A bet equal to the whole balance, as set when the slider reaches 100, goes out as
            // all-in instead of a raise.
            if (curBetCount == Facade.GetFacade().data.userInfo.UserCoin)
            {
                req.ActionType = (int)Texasholdem.EPlayerAction.execute_allin;
                req.BetCoin = Facade.GetFacade().data.userInfo.UserCoin;
            }
            else
            {
                req.ActionType = (int)Texasholdem.EPlayerAction.execute_raise;
                req.BetCoin = curBetCount;
            }


            MessageControl.GetControl().SendData((int)EGameID.MDM_TEXAS, Texasholdem.CMDTexasID.CmdGMPlayerAction.GetHashCode(), req.ToByteArray());
        }
        else
        {
            // Resetting the value fires onValueChanged, so SetCurBetCount runs once with 0 before
            // the minimum is written below.
            betCount.value = 0;
            lastValue = 0;

            tMaxBetCount.text = Facade.GetFacade().data.userInfo.UserCoin.ToString();


            // The minimum raise becomes the slider floor; SetCurBetCount clamps up to it.
            lowerLimitBetCount = TexasGameControll.instance.MinAddCoin;
            curBetCount = lowerLimitBetCount;
            textCurBetCount.text = lowerLimitBetCount.ToString();


            betCount.gameObject.SetActive(true);
        }
    }

    private void OnAllIn()
    {
        ShowButton(false, false, false);
        AudioManager.GetInstance().PlayEffect((int)EAudio.btnClick, 1);

        PlayerAction req = new PlayerAction();
        req.ActionType = (int)Texasholdem.EPlayerAction.execute_allin;
        req.BetCoin = Facade.GetFacade().data.userInfo.UserCoin;
        MessageControl.GetControl().SendData((int)EGameID.MDM_TEXAS, CMDTexasID.CmdGMPlayerAction.GetHashCode(), req.ToByteArray());
    }

    //退出游戏

    private void OnExit()
    {
        AudioManager.GetInstance().PlayEffect((int)EAudio.btnClick, 1);

        // The room id is copied into the request and then cleared, so later code sees no current
        // room.
        LeaveRoom req = new LeaveRoom();
        req.RoomId = TexasMsgHandle.Roomid;
        TexasMsgHandle.Roomid = string.Empty;
        req.UserId =(int) Facade.GetFacade().data.userInfo.UserId;
        MessageControl.GetControl().SendData((int)EGameID.MDM_TEXAS, CMDTexasID.CmdGMLeaveRoom.GetHashCode(), req.ToByteArray());

        // After leaving the room, a logout goes out on the common channel for the same user.
        Define.GameLogoutInfo logoutInfo = new Define.GameLogoutInfo();
        logoutInfo.UserID = Facade.GetFacade().data.userInfo.UserId;
        MessageControl.GetControl().SendData((int)EGameID.MDM_Main_Common, (int)Define.EMainCommonSub.MDM_GP_LOGOUT, logoutInfo.ToByteArray());
    }

    private void OnRule()
    {
        AudioManager.GetInstance().PlayEffect((int)EAudio.btnClick, 1);
        dropBox.SetActive(false);
        btnUp.gameObject.SetActive(true);
        btndown.gameObject.SetActive(false);
        rule.SetActive(true);
    }


    /// <summary>
    /// Passing false shows both masks over the table and disables the exit button; true hides the
    /// masks and enables exit.
    /// </summary>
    public void SetCanExit(bool bExit)
    {
        MaskImage.gameObject.SetActive(!bExit);
        MaskImage1.gameObject.SetActive(!bExit);
        btnExit.interactable = bExit;
    }
    #endregion


    #region  滑动杆处理
    /// <summary>
    /// curBetCount is the amount the second Raise click will send; lastValue records the last whole
    /// slider position.
    /// </summary>
    private long curBetCount;//当前下注
    private int lastValue;

    private long limitBetCount = 1000000;
    /// <summary>
    /// Starts at 1000 and is replaced by MinAddCoin each time OnRaise opens the slider.
    /// </summary>
    private long lowerLimitBetCount = 1000;


    /// <summary>
    /// Maps the slider onto the range between the minimum raise and the balance. With 50000 coins
    /// and MinAddCoin 2000, a value of 50 gives 0.5 × 48000 + 2000 = 26000.
    /// </summary>
    private void SetCurBetCount(float fValue)
    {
        long maxBetCount = 0;
        AudioManager.GetInstance().PlayEffect(TexasAudioManager.instance.clips[(int)Texasholdem.EAudio.ADDCOIN], 1);
        int myvalue = (int)fValue;
        // Values below 2 truncate to 0 or 1 and take the floor amount directly.
        if (myvalue > 1)
        {
            if (myvalue == 100)
            {
                curBet.SetActive(false);
            }
            else
            {
                curBet.SetActive(true);
            }
            maxBetCount = (Facade.GetFacade().data.userInfo.UserCoin - TexasGameControll.instance.MinAddCoin);
            double result = (double)fValue / 100;
            curBetCount = (long)(result * maxBetCount) + TexasGameControll.instance.MinAddCoin;
        }
        else
        {
            Debug.LogError("直接赋值1");
            curBetCount = lowerLimitBetCount;
        }
        // At 100 the bet is the full balance. Otherwise a result below the floor is raised to it,
        // but only when the balance is larger than the floor.
        if (myvalue != 100)
        {
            curBetCount = (long)Mathf.Floor(curBetCount);
            if (curBetCount < lowerLimitBetCount && Facade.GetFacade().data.userInfo.UserCoin > lowerLimitBetCount)
            {
                Debug.LogError("直接赋值2");
                curBetCount = lowerLimitBetCount;
            }
        }
        else
        {
            Debug.LogError("直接赋值3");
            curBetCount = Facade.GetFacade().data.userInfo.UserCoin;
        }



        lastValue = myvalue;

        double showCoin = 0;
        // Amounts over one million are shown in thousands and rounded: 2345600 shows as 2346k.
        if (curBetCount > 1000000)
        {
            showCoin = (curBetCount / 1000d);
            showCoin = System.Math.Round((double)showCoin, 0);
            textCurBetCount.text = showCoin.ToString() + "k";
        }
        else
        {
            textCurBetCount.text = curBetCount.ToString();
        }
    }

    #endregion

    #region  获取信息
    public Transform GetCardStartPos()
    {
        return cardStartPos;
    }

    /// <summary>
    /// Suit codes: 1 spades, 2 hearts, 3 diamonds, 4 clubs; any other code returns null.
    /// </summary>
    public Sprite[] GetCardSprite(int nType)
    {
        if (nType == 1)
        {
            return CardSpades;
        }
        else if (nType == 2)
        {
            return CardHearts;
        }
        else if (nType == 3)
        {
            return CardDiamonds;
        }
        else if (nType == 4)
        {
            return CardClubs;
        }
        return null;
    }
    /// <summary>
    /// 显示操作页面按钮
    /// </summary>
    public void ShowButton(bool isFold, bool isCheack, bool isRaise)
    {
        // isFold drives fold, isCheack drives whichever of check or call is shown, and isRaise
        // drives whichever of raise or all-in is shown. The slider is always hidden.
        btnFold.interactable = isFold;
        betCount.gameObject.SetActive(false);
        if (betCount.gameObject.activeSelf)
        {
            betCount.gameObject.SetActive(false);
        }

        // With nothing to call, check replaces call; otherwise call replaces check.
        if (TexasGameControll.instance.CallAmount == 0)
        {
            btnCheack.gameObject.SetActive(true);
            btnCall.gameObject.SetActive(false);
            btnCheack.interactable = isCheack;
        }
        else
        {
            btnCheack.gameObject.SetActive(false);
            btnCall.gameObject.SetActive(true);
            btnCall.interactable = isCheack;
        }

        if (Facade.GetFacade().data.userInfo.UserCoin > 0)
        {
            // If the minimum raise on top of the call reaches the balance, all-in replaces raise.
            // Example: 3000 coins, call 1000, min raise 2000 gives 3000 ≥ 3000, so all-in shows,
            // and call stays enabled because 1000 < 3000.
            if (TexasGameControll.instance.MinAddCoin + TexasGameControll.instance.CallAmount >= Facade.GetFacade().data.userInfo.UserCoin)
            {
                if (TexasGameControll.instance.CallAmount >= Facade.GetFacade().data.userInfo.UserCoin)
                {
                    btnCall.interactable = false;
                }
                btnRaise.gameObject.SetActive(false);
                btnAllIn.gameObject.SetActive(true);
                btnAllIn.interactable = isRaise;
            }
            else
            {
                btnAllIn.gameObject.SetActive(false);
                btnRaise.gameObject.SetActive(true);
                btnRaise.interactable = isRaise;
            }
        }
        else
        {
            // A zero balance leaves the raise button visible but disabled and hides all-in.
            btnAllIn.gameObject.SetActive(false);
            btnRaise.gameObject.SetActive(true);
            btnRaise.interactable = false;
        }
    }
    #endregion
}
