/*
 * Drives the classic poker table's screen. It binds the action, menu, rule and player-list
 * buttons, picks the table art from the blind size, and turns each betting choice into a
 * PlayerAction message sent through MessageControl. ShowButton decides which of Check or Call and
 * Raise or All-in appear, and whether they accept clicks, using CallAmount and MinAddCoin from
 * ClassicsGameControll and the user's coin from Facade. Raise takes two presses: the first opens
 * the slider, SetCurBetCount turns slider moves into curBetCount, and the second press sends that
 * bet. Each bet action disables the buttons with ShowButton(false, false, false) before sending.
 */
using UnityEngine;
using UnityEngine.UI;
using Define;
using AssemblyCSharp;
using Classics;
using System;
using Google.Protobuf;

public class ClassicsGameView : MonoBehaviour
{
    /// <summary>
    /// Static handle to the live view so other code can reach it without a reference; it is set in
    /// Awake and cleared in OnDestroy.
    /// </summary>
    public static ClassicsGameView instance;

    /// <summary>
    /// GetCardSprite returns each suit array whole; the caller picks the index within it.
    /// </summary>
    public Sprite[] CardDiamonds;//方块牌花色
    public Sprite[] CardClubs;//草花牌花色
    public Sprite[] CardHearts;//红心牌花色
    public Sprite[] CardSpades;//黑桃牌花色

    public Sprite cardBack;   //牌背

    /// <summary>
    /// Table backgrounds chosen by InitDesktop: index 0 for low blinds and for any unlisted blind,
    /// 1 for the middle tier, 2 for the high tier.
    /// </summary>
    public GameObject[] Desktop;//创建的桌面

    [SerializeField]
    private GameObject EffectCN;    //中文特效  语言1
    [SerializeField]
    private GameObject EffectEN;    //英文特效  语言0

    [SerializeField]
    private UnityEngine.UI.Button btnFold;
    [SerializeField]
    private UnityEngine.UI.Button btnCheack;
    [SerializeField]
    private UnityEngine.UI.Button btnCall;
    [SerializeField]
    private UnityEngine.UI.Button btnRaise;
    [SerializeField]
    private UnityEngine.UI.Button btnAllIn;
    [SerializeField]
    private UnityEngine.UI.Button btnExit;
    [SerializeField]
    private UnityEngine.UI.Button btnRule;
    [SerializeField]
    private Transform cardStartPos;
    [SerializeField]
    private Slider betCount;

    [SerializeField]
    private GameObject rule;//新规则

    [SerializeField]
    private UnityEngine.UI.Button btnkickout;
    [SerializeField]
    private UnityEngine.UI.Button btndown;
    [SerializeField]
    private UnityEngine.UI.Button btnUp;


    public GameObject chipPre;

    [HideInInspector]
    public GameObject imgChip;

    [HideInInspector]
    public Text tAllPlayerBetCount;


    /// <summary>
    /// Label on the slider handle showing the pending bet; it is hidden when the slider sits at
    /// 100.
    /// </summary>
    private GameObject curBet;
    private Text textCurBetCount;
    private Text tMaxBetCount;

    /// <summary>
    /// Bet that the second Raise press sends. It is set to MinAddCoin when the slider opens and
    /// recomputed by SetCurBetCount.
    /// </summary>
    private long curBetCount;   //当前下注筹码量
    /// <summary>
    /// Integer slider value, reset to 0 in OnRaise and stored on each slider change.
    /// </summary>
    private int lastValue;      //滚动条上一次滑动的值

    private long limitBetCount = 1000000;
    /// <summary>
    /// Floor for the pending bet. OnRaise replaces it with MinAddCoin each time the slider opens,
    /// so the starting 1000 only holds before the first raise.
    /// </summary>
    private long lowerLimitBetCount = 1000;

    [SerializeField]
    private GameObject dropBox;
    [SerializeField]
    private Text roomIdText;
    [SerializeField]
    private Text blindCoinText;
    [SerializeField]
    private Image MaskImage;
    [SerializeField]
    private Image MaskImage1;
    [SerializeField]
    public Text wait;

    public GameObject xipaiAni;   //洗牌动画

    //------------

    private void Awake()
    {

        instance = this;
    }

    // Use this for initialization
    void Start()
    {
        // Language 0 shows the English effects and 1 the Chinese ones; any other value leaves both
        // objects as the scene set them.
        if (GameInfo.Language == 0)
        {
            EffectCN.SetActive(false);
            EffectEN.SetActive(true);
        }
        else if (GameInfo.Language == 1)
        {
            EffectCN.SetActive(true);
            EffectEN.SetActive(false);
        }

        Init();
    }
    private void OnDestroy()//销毁
    {
        // Clears the static handle so callers see null once the table view is gone.
        instance = null;

    }
    void Init()
    {
        this.xipaiAni.SetActive(false);


        btnUp.onClick.AddListener(delegate ()
        {
            dropBox.SetActive(true);
            this.btnUp.gameObject.SetActive(false);
            this.btndown.gameObject.SetActive(true);

        });
        btndown.onClick.AddListener(delegate ()
        {
            dropBox.SetActive(false);
            this.btnUp.gameObject.SetActive(true);
            this.btndown.gameObject.SetActive(false);
        });

        btnFold.onClick.AddListener(delegate ()
        {
            OnFold();
        });
        btnCheack.onClick.AddListener(delegate ()
        {
            OnCheack();

        });
        btnCall.onClick.AddListener(delegate ()
        {
            OnCall();
        });
        btnRaise.onClick.AddListener(delegate ()
        {
            OnRaise();
        });
        btnAllIn.onClick.AddListener(delegate ()
        {
            OnAllIn();
        });
        btnExit.onClick.AddListener(delegate ()
        {
            OnExit();
        });
        btnRule.onClick.AddListener(delegate ()
        {
            OnRule();
        });
        btnkickout.onClick.AddListener(delegate ()
        {
            OnPlayerList();
        });
        // These lookups need the exact child paths under cardStartPos and the slider. A renamed
        // child makes Find return null, and the access that follows throws.
        imgChip = cardStartPos.Find("imgChip").gameObject;
        tAllPlayerBetCount = cardStartPos.Find("TextBetCount").GetComponent<Text>();
        curBet = betCount.transform.Find("Handle Slide Area/Handle Slide Area/imgCurBet").gameObject;
        textCurBetCount = curBet.transform.Find("textCurBetCount").GetComponent<Text>();
        tMaxBetCount = betCount.transform.Find("Background/TextMaxBetCount").GetComponent<Text>();

        // Each change of the slider value goes through SetCurBetCount, which also plays the slider
        // sound.
        betCount.onValueChanged.AddListener(delegate (float fValue)
        {
            SetCurBetCount(fValue);
        });

        imgChip.transform.parent.gameObject.SetActive(false);

        tAllPlayerBetCount.text = "0";

        betCount.gameObject.SetActive(false);

        // All actions start disabled. This call reads ClassicsGameControll.instance and the user's
        // coin, so both must exist by Start.
        ShowButton(false, false, false);

        //播放游戏背景音效
        AudioManager.GetInstance().PlayBgm(ClassicsAudioManager.instance.clips[0], 0.5f);

    }
    private void OnPlayerList()
    {
        AudioManager.GetInstance().PlayEffect(7, 1);
        // With no player list open, a non-VIP user gets a localized tip and the method stops;
        // otherwise the dropdown collapses and the kicking_Common prefab is instantiated. When a
        // list is already open, it is refreshed in place instead.
        if (ClassicsPlayerManager.Instance == null)
        {
            // With a language other than 0 or 1, neither return is reached, so a non-VIP user
            // falls through to opening the list.
            if (Facade.GetFacade().data.userInfo.UserVip <= 0)
            {
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipInfo("You are not a VIP, not kick people.", TipType.Normal);
                    return;
                }
                else if (GameInfo.Language == 1)
                {

                    TipManager.Instance.SetTipInfo("你不是VIP,無權踢人！", TipType.Normal);
                    return;
                }
            }

            dropBox.SetActive(false);
            this.btnUp.gameObject.SetActive(true);
            this.btndown.gameObject.SetActive(false);
            GameObject obj = GameObject.Instantiate<GameObject>(Resources.Load<GameObject>("prefabs/kicking_Common"));
            return;
        }
        ClassicsPlayerManager.Instance.Refresh();

    }
    public void GetRoomidText(string roomid)
    {

        roomIdText.text = roomid;
    }
    public void GetBlindcoin(long blindcoin, bool isMove)
    {


        // Shows small and big blind, the big being twice the small: 50 becomes "50/100".
        blindCoinText.text = blindcoin + "/" + blindcoin * 2;

        // When isMove is false the label is pinned at x = 47. InitDesktop's high tier sets x =
        // 100, so whichever runs last decides the position.
        if (isMove == false)
        {
            blindCoinText.transform.localPosition = new Vector3(47.0f, blindCoinText.transform.localPosition.y, blindCoinText.transform.localPosition.z);
        }
    }
    public void InitDesktop(long blindcoin)
    {
        // Known blinds map to three table looks: 200 picks Desktop[1] and 40000 picks Desktop[2].
        // Any unlisted blind, such as 20, falls back to Desktop[0]. No desktop is switched off
        // here.
        if (blindcoin == 5 || blindcoin == 10 || blindcoin == 25 || blindcoin == 50)
        {
            Desktop[0].SetActive(true);

        }
        else if (blindcoin == 100 || blindcoin == 200 || blindcoin == 1000 || blindcoin == 2000)
        {
            Desktop[1].SetActive(true);
        }
        else if (blindcoin == 5000 || blindcoin == 10000 || blindcoin == 40000 || blindcoin == 50000)
        {
            Desktop[2].SetActive(true);
            // The high-tier table also shifts the blind and room-id labels.
            blindCoinText.transform.localPosition = new Vector3(100.0f, blindCoinText.transform.localPosition.y, blindCoinText.transform.localPosition.z);
            roomIdText.transform.localPosition = new Vector3(-114, roomIdText.transform.localPosition.y, roomIdText.transform.localPosition.z);
        }
        else
        {
            Desktop[0].SetActive(true);

        }
    }
    //-----------功能------------
    private void OnFold()//弃牌
    {
        ShowButton(false, false, false);
        AudioManager.GetInstance().PlayEffect(7, 1);
        PlayerAction info = new PlayerAction();
        // Fold carries only the action type; BetCoin keeps its protobuf default of 0.
        info.ActionType = (int)ClassicOperateMold.Fold;
        MessageControl.GetControl().SendData((int)MainCommand.Classics, (int)ToClassicsCommand.PlayerBetAction, info.ToByteArray());
    }
    private void OnCheack()//过牌
    {
        ShowButton(false, false, false);
        AudioManager.GetInstance().PlayEffect(7, 1);
        PlayerAction info = new PlayerAction();
        // Check is sent as a Call with BetCoin 0. ShowButton only shows this button when
        // CallAmount is 0.
        info.ActionType = (int)ClassicOperateMold.Call;
        info.BetCoin = 0;
        MessageControl.GetControl().SendData((int)MainCommand.Classics, (int)ToClassicsCommand.PlayerBetAction, info.ToByteArray());
    }
    private void OnCall()//跟牌
    {
        ShowButton(false, false, false);
        AudioManager.GetInstance().PlayEffect(7, 1);
        PlayerAction info = new PlayerAction();
        info.ActionType = (int)ClassicOperateMold.Call;
        // Call sends the amount owed, as ClassicsGameControll holds it at click time.
        info.BetCoin = ClassicsGameControll.instance.CallAmount;
        MessageControl.GetControl().SendData((int)MainCommand.Classics, (int)ToClassicsCommand.PlayerBetAction, info.ToByteArray());
    }
    private void OnRaise()//加注
    {
        AudioManager.GetInstance().PlayEffect(7, 1);
        // Second press: the slider is open, so its bet is sent and the slider is closed.
        if (betCount.gameObject.activeSelf)
        {

            ShowButton(false, false, false);
            betCount.gameObject.SetActive(false);
            PlayerAction info = new PlayerAction();
            // A bet equal to the whole stack, which the slider at 100 produces, is sent as All-in
            // rather than Raise.
            if (curBetCount == Facade.GetFacade().data.userInfo.UserCoin)
            {
                info.ActionType = (int)ClassicOperateMold.AllIn;
                info.BetCoin = Facade.GetFacade().data.userInfo.UserCoin;
            }
            else
            {
                info.ActionType = (int)ClassicOperateMold.Raise;
                info.BetCoin = curBetCount;
            }
            MessageControl.GetControl().SendData((int)MainCommand.Classics, (int)ToClassicsCommand.PlayerBetAction, info.ToByteArray());
        }
        else
        {
            // First press: the slider is primed at its minimum, with MinAddCoin as the starting
            // bet and the user's coin on the far-end label, then shown. Nothing is sent yet.
            betCount.value = 0;
            lastValue = 0;
            tMaxBetCount.text = Facade.GetFacade().data.userInfo.UserCoin.ToString();
            lowerLimitBetCount = ClassicsGameControll.instance.MinAddCoin;
            curBetCount = lowerLimitBetCount;
            textCurBetCount.text = lowerLimitBetCount.ToString();
            betCount.gameObject.SetActive(true);
        }
    }
    private void OnAllIn()//全下
    {
        ShowButton(false, false, false);
        AudioManager.GetInstance().PlayEffect(7, 1);
        PlayerAction info = new PlayerAction();
        info.ActionType = (int)ClassicOperateMold.AllIn;
        // All-in sends the user's full coin as known locally.
        info.BetCoin = Facade.GetFacade().data.userInfo.UserCoin;
        MessageControl.GetControl().SendData((int)MainCommand.Classics, (int)ToClassicsCommand.PlayerBetAction, info.ToByteArray());
    }
    private void OnExit()//离开
    {
        // The cached table users are cleared before leaving, so a later player list doesn't show
        // this room's players.
        TableUserList.Instance.userlistinfos.Clear();
        TableUserList.Instance.infosnum.Clear();
        AudioManager.GetInstance().PlayEffect(7, 1);
        LeaveRoom info = new LeaveRoom();
        // The room id is copied into the message before it is cleared; swapping these two lines
        // would send an empty id.
        info.RoomId = ClassicsMsgHandle.Roomid;
        ClassicsMsgHandle.Roomid = string.Empty;
        info.UserId = (int)Facade.GetFacade().data.userInfo.UserId;
        MessageControl.GetControl().SendData((int)MainCommand.Classics, (int)ToClassicsCommand.LeaveRoom, info.ToByteArray());

        // A game logout on the authentication channel follows the leave request.
        Define.GameLogoutInfo info2 = new Define.GameLogoutInfo();
        info2.UserID = Facade.GetFacade().data.userInfo.UserId;
        MessageControl.GetControl().SendData((int)MainCommand.Authentication, (int)AuthenticationCommand.GameLogout, info2.ToByteArray());
    }
    private void OnRule()
    {
        AudioManager.GetInstance().PlayEffect(7, 1);
        dropBox.SetActive(false);
        this.btnUp.gameObject.SetActive(true);
        this.btndown.gameObject.SetActive(false);
        rule.SetActive(true);
    }

    //------------功能----------

    public void SetCanExit(bool bExit)
    {
        // While exit is blocked, both mask images are shown; they hide again when exit is allowed.
        btnExit.interactable = bExit;
        if (bExit == true)
        {
            MaskImage.gameObject.SetActive(false);
            MaskImage1.gameObject.SetActive(false);
        }
        else
        {
            MaskImage.gameObject.SetActive(true);
            MaskImage1.gameObject.SetActive(true);
        }
    }

    private void SetCurBetCount(float fValue)//下注数量设置
    {
        // remainCoin is the stack above the minimum raise, and the slider picks a share of it.
        long remainCoin = 0;
        AudioManager.GetInstance().PlayEffect(ClassicsAudioManager.instance.clips[2], 1);
        int value = (int)fValue;
        // Values of 0 and 1 snap to the floor. Otherwise the bet is MinAddCoin plus fValue percent
        // of (UserCoin - MinAddCoin): with 10000 coins, MinAddCoin 1000 and fValue 50, that gives
        // 0.5 * 9000 + 1000 = 5500.
        if (value > 1)
        {
            // At 100 the handle label is hidden, and further down the bet is replaced by the full
            // stack.
            if (value == 100)
            {
                curBet.SetActive(false);
            }
            else
            {
                curBet.SetActive(true);
            }
            remainCoin = Facade.GetFacade().data.userInfo.UserCoin - ClassicsGameControll.instance.MinAddCoin;
            double dPercent = fValue / 100d;
            curBetCount = (long)(dPercent * remainCoin) + ClassicsGameControll.instance.MinAddCoin;
        }
        else
        {
            curBetCount = lowerLimitBetCount;
        }

        if (value != 100)
        {
            curBetCount = (long)Mathf.Floor(curBetCount);
            // The bet is raised to the floor only when the user holds more than the floor; a
            // shorter stack keeps its smaller value.
            if (curBetCount < lowerLimitBetCount && Facade.GetFacade().data.userInfo.UserCoin > lowerLimitBetCount)
            {
                curBetCount = lowerLimitBetCount;
            }
        }
        else
        {
            curBetCount = Facade.GetFacade().data.userInfo.UserCoin;
        }
        lastValue = value;

        double temp = 0;
        // Bets over 1,000,000 are shown in thousands, rounded to whole numbers: 2,345,678 displays
        // as "2346k".
        if (curBetCount > 1000000)
        {
            temp = curBetCount / 1000d;
            temp = Math.Round(temp, 0);
            textCurBetCount.text = temp.ToString() + "k";
        }
        else
        {
            textCurBetCount.text = curBetCount.ToString();
        }

    }//滚动条滚动事件回调

    public Transform GetCardStartPos()
    {
        return cardStartPos;
    }

    public Sprite[] GetCardSprite(int nType)
    {
        // Maps a CardType suit to its sprite array. Any other value returns null, so callers must
        // check the result.
        if (nType == (int)CardType.Spade)
            return CardSpades;
        else if (nType == (int)CardType.Heart)
            return CardHearts;
        else if (nType == (int)CardType.Diamond)
            return CardDiamonds;
        else if (nType == (int)CardType.Club)
            return CardClubs;

        return null;
    }

    public void ShowButton(bool isFold, bool isCheack, bool isRaise)
    {
        btnFold.interactable = isFold;
        // Any open raise slider closes whenever the buttons are reset.
        betCount.gameObject.SetActive(false);
        if (betCount.gameObject.activeSelf)
        {
            betCount.gameObject.SetActive(false);
        }
        // isCheack governs whichever of Check or Call is visible.
        if (ClassicsGameControll.instance.CallAmount == 0)//为0才出过牌按钮
        {
            btnCheack.gameObject.SetActive(true);
            btnCall.gameObject.SetActive(false);
            btnCheack.interactable = isCheack;
        }
        else//非0，跟注钱数才显示
        {
            btnCheack.gameObject.SetActive(false);
            btnCall.gameObject.SetActive(true);
            btnCall.interactable = isCheack;
        }
        if (Facade.GetFacade().data.userInfo.UserCoin > 0)
        {
            // When the minimum raise on top of the call would use the whole stack, All-in replaces
            // Raise. For example, 3000 coins, CallAmount 1000 and MinAddCoin 2000 give 3000 >=
            // 3000, so All-in shows, and Call stays usable because 1000 < 3000.
            if (ClassicsGameControll.instance.MinAddCoin + ClassicsGameControll.instance.CallAmount >= Facade.GetFacade().data.userInfo.UserCoin)//全下
            {
                // A call that already needs the whole stack disables Call, leaving All-in as the
                // way to match.
                if (ClassicsGameControll.instance.CallAmount >= Facade.GetFacade().data.userInfo.UserCoin)//如果跟注已经大于所有的，跟注按钮不出现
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
            // With no coins, Raise is shown but can't be clicked.
            btnAllIn.gameObject.SetActive(false);
            btnRaise.gameObject.SetActive(true);
            btnRaise.interactable = false;
        }

    }
}
