/*
 * Runs the slot screen. The start button checks the balance, deducts the bet locally, sends it,
 * and starts each reel column with a staggered delay. A win notification gives every column its
 * three stop symbols, and StopRolling, invoked after 1s or sooner on a second press, stops them.
 * ResetState then shows lines, win animation, balance and free-spin state, and AnimFinish releases
 * the start button. Auto mode and free spins chain spins through Invoke calls that end in
 * OnRollingStart. The stake steps through a fixed table, and each spin costs stake × 25.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using AssemblyCSharp;
using Google.Protobuf;

public class UITigerMain : MonoBehaviour
{
  
    public static UITigerMain instance;
    /// <summary>
    /// Win amount of the latest result; UITigerRewardPanel reads it when it starts.
    /// </summary>
    [HideInInspector]
    public long winCoin;

    public GameObject UnitJ;
    public GameObject UnitQ;
    public GameObject UnitK;
    public GameObject UnitGold;
    public GameObject UnitFish;
    public GameObject UnitCop;
    public GameObject UnitA;
    public GameObject Unit10;
    public GameObject UnitCat;
    public GameObject UnitToad;
    public GameObject UnitPhenix;
    public GameObject Preb_RewardPanel;

    /// <summary>
    /// Index 0 is shown while idle and index 1 while spinning; imgAuto uses index 1 while auto mode
    /// is on.
    /// </summary>
    public Sprite[] imgStart;
    public Sprite[] imgAuto;
    Text text_StakeInfo;
    Text text_UserName;
    Text text_Coin;
    Text text_StakeTotal;
    Text text_WinStake;
    Image img_Start;
    Image img_Auto;
    Button BtnAdd, BtnMin;
    CircleImage imgHead;
    [SerializeField]
    GameObject WinAnim;
    [SerializeField]
    GameObject BestWinAnim;
    /// <summary>
    /// Each entry needs a UITigerRoadControl. List order sets the start and stop delays and which
    /// three symbols each column gets.
    /// </summary>
    public List<GameObject> RoadControlArray = new List<GameObject>();

    [SerializeField]
    Sprite[] sprFree;
    [SerializeField]
    Image imgTen;
    [SerializeField]
    Image imgOne;
    [SerializeField]
    GameObject FreeTip;
    [SerializeField]
    Button BtnFreeStart;

    /// <summary>
    /// Stake steps used by OnAddStake and OnReduceStake; the first step is the one shown at start.
    /// </summary>
    int[] mStakeRange = new int[] { 100, 500, 1000, 5000,10000};
    /// <summary>
    /// bRollingStart holds from sending a bet until AnimFinish. isRollingStop marks an early stop
    /// by the player, isReceiveWinNotify marks that the result has arrived, and stopRolling marks
    /// that StopRolling has run.
    /// </summary>
    private bool bRollingStart;
    private bool isRollingStop;
    private bool isReceiveWinNotify;
    private int nFreeNum;
    private int nlastBetNum;
    /// <summary>
    /// Order defines the symbol index, so codes 101 and 102, mapped to 9 and 10 by GetTuAnType,
    /// resolve to UnitToad and UnitPhenix.
    /// </summary>
    private List<GameObject> nUnitArray = new List<GameObject>();
    /// <summary>
    /// Running total of wins shown in the win field. MyUserCoin is the server's balance and is
    /// applied only in ResetState, after the reels stop.
    /// </summary>
    private long WinCoinSum;
    private long MyUserCoin;
    GameObject mRewardPanel;
    [HideInInspector]
    public List<GameObject> winningObj = new List<GameObject>();
    private Dictionary<int, List<int>> nLine = new Dictionary<int, List<int>>();
    bool stopRolling;
    bool isAutoStart;
    bool isFreeing;
    /// <summary>
    /// Kept so that OnFreeStart can cancel the 3s wait before the first free spin.
    /// </summary>
    Coroutine startFree;

    void Awake()
    {
        instance = this;
    }

    // Use this for initialization
    void Start()
    {
        Init();
        ShowFreeCount(0);
        AudioManager.GetInstance().PlayBgm(4);
    }

    void OnDestroy()
    {
        instance = null;
    }


    /// <summary>
    /// All lookups use fixed hierarchy paths; renaming or moving these objects makes Find return
    /// null and the GetComponent calls fail.
    /// </summary>
    void Init()
    {
        InitUnitArray();
        Transform userInfo = transform.Find("BackGroud/Bottom/UserInfo");
        text_StakeInfo = userInfo.Find("StakeInfo/TxtStake").GetComponent<Text>();
        text_UserName = userInfo.Find("TxtUserName").GetComponent<Text>();
        text_Coin = userInfo.Find("TxtCoin").GetComponent<Text>();
        text_StakeTotal = userInfo.Find("LinkInfo/Text/TxtStakeTotal").GetComponent<Text>();
        text_WinStake = userInfo.Find("RewardInfo/TxtStake").GetComponent<Text>();
        img_Start = userInfo.Find("BtnStart").GetComponent<Image>();
        img_Auto = userInfo.Find("BtnAuto").GetComponent<Image>();
        BtnAdd = userInfo.Find("StakeInfo/BtnAdd").GetComponent<Button>();
        BtnMin = userInfo.Find("StakeInfo/BtnMin").GetComponent<Button>();
        imgHead = userInfo.Find("Icon/imgHead").GetComponent<CircleImage>();
        BtnFreeStart.onClick.AddListener(OnFreeStart);
        InitUserInfo();
    }

    /// <summary>
    /// Insertion order is the symbol index used by RanddomUnit(int) and must match GetTuAnType's
    /// output.
    /// </summary>
    void InitUnitArray() { 
        nUnitArray.Add(UnitCat);
        nUnitArray.Add(UnitFish);
        nUnitArray.Add(UnitGold);
        nUnitArray.Add(UnitCop);
        nUnitArray.Add(UnitA);
        nUnitArray.Add(UnitK);
        nUnitArray.Add(UnitQ);
        nUnitArray.Add(UnitJ);
        nUnitArray.Add(Unit10);
        nUnitArray.Add(UnitToad);
        nUnitArray.Add(UnitPhenix);
    }

    void InitUserInfo()
    {
        text_UserName.text = Facade.GetFacade().data.userInfo.Nickname;
        SetUserCoin(Facade.GetFacade().data.userInfo.UserCoin);
        StartCoroutine(UITool.instance.DownloadImage(Facade.GetFacade().data.userInfo.UserIcon, imgHead));
        text_StakeInfo.text = mStakeRange[0].ToString();
        // Total bet shown is stake × 25, so 100 shows 2500.
        text_StakeTotal.text = (mStakeRange[0] * 25).ToString();
        SetWinStake(WinCoinSum);
    }

    /// <summary>
    /// Values above 10000 are shown in thousands with a K: 25000 becomes "25K" and 12500 becomes
    /// "12.5K". Exactly 10000 stays "10000".
    /// </summary>
    public void SetWinStake(float nValue)
    {
        if (nValue > 10000)
        {
            text_WinStake.text = (nValue / 1000.0f) + "K";
        }
        else
        {
            text_WinStake.text = nValue.ToString();
        }
    }

    public void SetUserCoin(long nCoin)
    {
        text_Coin.text = nCoin.ToString();
        // Also writes the shared balance that OnRollingStart checks against the bet.
        Facade.GetFacade().data.userInfo.UserCoin = nCoin;
    }

    public void OnExitClick()
    {
        Debug.Log("OnExitGame");
        Define.GameLogoutInfo nInfo = new Define.GameLogoutInfo();
        nInfo.UserID = Facade.GetFacade().data.userInfo.UserId;

        // Sends the player's id as a logout message under the GameLogout main id.
        MessageControl.GetControl().SendData((int)Define.MainGame.GameLogout, (int)Define.SubGame.SimulateBaccaratLogout, nInfo.ToByteArray()
            );
    }

    public GameObject RanddomUnit() {
        // The integer overload of Random.Range excludes its max, giving 0–10 and covering all 11
        // units.
        int nRand = Random.Range(0,11);
        return nUnitArray[nRand];
    }

    public GameObject RanddomUnit(int nRand)
    {
        return nUnitArray[nRand];
    } 
    /// <summary>
    /// While spinning without a result, presses are ignored. Once the result is in, a press stops
    /// early: it disables the button and, if StopRolling hasn't run yet, runs it now. When not
    /// spinning, a press starts a new spin.
    /// </summary>
    public void OnRollingStart()
    {
		AudioManager.GetInstance().PlayEffect(7);
        if (!isReceiveWinNotify)
        {
            if (bRollingStart)
                return;
        }
        UITigerLineControll.instance.HideLine();
        if (bRollingStart && !isRollingStop)
        {
            isRollingStop = true;
            img_Start.sprite = imgStart[0];
            img_Start.gameObject.GetComponent<Button>().interactable = false;
            if (!stopRolling)
            {
                stopRolling = false;
                // Drops the pending 1s StopRolling. StartRolling toggles, so a second StopRolling
                // would restart the columns.
                CancelInvoke();
                StopRolling();
            }
            return;
        }
        if (!bRollingStart)
        {
            HideWinAnim();
            // Cancels any pending Auto or OnRollingStart invoke before the new spin starts.
            CancelInvoke();

            // The balance is checked against stake × 25 for paid spins only.
            if (nFreeNum <= 0 && GetStakeCount() * 25 > Facade.GetFacade().data.userInfo.UserCoin)
            {
                // Language 0 shows English, 1 shows Chinese, and any other value shows no tip, but
                // the spin is still refused.
                if (GameInfo.Language == 0)
                {

                    TipManager.Instance.SetTipInfo("Your Gold Coins Are Insufficient!", TipType.Normal);
                }
                else
                    if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipInfo("妳的金幣不夠!", TipType.Normal);
                }
                return;
            }

            bRollingStart = true;
            isRollingStop = false;
            img_Start.sprite = imgStart[1];

            GameTiger.BetInfo nInfo = new GameTiger.BetInfo();
            nInfo.UserId = Facade.GetFacade().data.userInfo.UserId;
            nInfo.BetNum = GetStakeCount();
            nInfo.FreeBet = nFreeNum;
            if (nFreeNum <= 0)
            {
                // Paid spins deduct the bet locally right away; the server's UserCoin replaces it
                // later in ResetState.
                long userCoin = Facade.GetFacade().data.userInfo.UserCoin - nInfo.BetNum * 25;
                SetUserCoin(userCoin);
            }
            Debug.Log("BetNum:" + nInfo.BetNum);


            MessageControl.GetControl().SendData((int)Define.MainGame.SlotTiger, CMD_Tiger.BetRequest, nInfo.ToByteArray());
            for (int i = 0; i < RoadControlArray.Count; i++)
            {
                // Column i starts after i × 0.5s, so columns start at 0, 0.5, 1.0 and so on.
                RoadControlArray[i].GetComponent<UITigerRoadControl>().DelayRolling(i * 0.5f);
            }
        }
    }

    /// <summary>
    /// Stores the result, parses lines and symbols, and then gives each column three stop units.
    /// nIndex runs 0, 1, 2 for column 0, then 3, 4, 5 for column 1, and so on; GetTuAnPos maps each
    /// to a symbol-list index, so column 0 takes nTuAn[10], nTuAn[5] and nTuAn[0]. TuAn must yield
    /// a symbol for every index reached.
    /// </summary>
    public void OnReceiveWinNotify(GameTiger.WinInfo info)
    {
        winningObj.Clear();
        MyUserCoin = info.UserCoin;
        winCoin = info.WinLoseMoney;
        WinCoinSum += winCoin;
        nFreeNum = info.WinFreeNum;
        nLine.Clear();
        nLine = UITigerLineControll.instance.GetLineType(info.WinXian);

        List<int> nTuAn = new List<int>();
        nTuAn = UITigerLineControll.instance.GetTuAnType(info.TuAn);
        int nIndex = 0;
        for (int i = 0; i < RoadControlArray.Count; i++)
        {
            List<GameObject> nLastUnits = new List<GameObject>();
            for (int j = 0; j < 3; j++)
            {
                nLastUnits.Add(RanddomUnit(nTuAn[GetTuAnPos(nIndex)]));
                
                nIndex++;
            }
            RoadControlArray[i].GetComponent<UITigerRoadControl>().SetStopUnits(nLastUnits);
        }
        nTuAn.Clear();
        isReceiveWinNotify = true;
        // Reels keep spinning for 1s before stopping unless the player presses stop sooner.
        Invoke("StopRolling", 1f); 

    }

    /// <summary>
    /// Maps a column-major index 3c + k to the row-major index 5*(2 - k) + c: 0 gives 10, 1 gives 5
    /// and 3 gives 11. Values outside 0–14 are returned unchanged.
    /// </summary>
    private int GetTuAnPos(int nPos) {
        int index = nPos;
        switch (nPos) {
            case 0:
                index = 10;
                break;
            case 1:
                index = 5;
                break;
            case 2:
                index = 0;
                break;
            case 3:
                index = 11;
                break;
            case 4:
                index = 6;
                break;
            case 5:
                index = 1;
                break;
            case 6:
                index = 12;
                break;
            case 7:
                index = 7;
                break;
            case 8:
                index = 2;
                break;
            case 9:
                index = 13;
                break;
            case 10:
                index = 8;
                break;
            case 11:
                index = 3;
                break;
            case 12:
                index = 14;
                break;
            case 13:
                index = 9;
                break;
            case 14:
                index = 4;
                break;
        }
        return index; 
    
    
    }

    void PlayWinAnim(string nValue)
    {
        Transform nWin = WinAnim.transform.GetChild(1);
        nWin.GetChild(0).GetChild(0).GetComponent<Text>().text = nValue;
        nWin.gameObject.SetActive(true);
        WinAnim.SetActive(true);
        // Scale is reset to zero before the trigger fires.
        WinAnim.transform.localScale = Vector3.zero;
        Animator am = nWin.GetComponent<Animator>();
        am.SetTrigger("winPlayer");
    }

    void PlayWinAnim(GameObject winObj, string animName, string nValue)
    {
        Transform nWin = winObj.transform.GetChild(1);
        // With free spins left and auto on, no finish callback is added, since ResetState calls
        // AnimFinish itself in that case.
        if (nFreeNum<=0 || !isAutoStart)
        {
            nWin.GetComponent<UITigerWinAnim>().AddEventAnimFinish(AnimFinish);
        }

        // An empty value keeps the text already on the label.
        if (nValue != string.Empty)
        {
            nWin.GetChild(0).GetComponent<Text>().text = nValue;
        }
        nWin.gameObject.SetActive(true);
        winObj.SetActive(true);
        winObj.transform.localScale = Vector3.zero;
        Animator am = nWin.GetComponent<Animator>();
        am.SetTrigger(animName);
    }


    void HideWinAnim()
    {
        // Hides every child of WinAnim's parent, not only WinAnim.
        for (int i = 0; i < WinAnim.transform.parent.childCount; i++)
        {
            WinAnim.transform.parent.GetChild(i).gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Calling DelayRolling a second time toggles each column's StartRolling off, with a 0.3s
    /// stagger. ResetState waits 2s, which allows for each column's 1s settling tween.
    /// </summary>
    void StopRolling()
    {
        stopRolling = true;
        for (int i = 0; i < RoadControlArray.Count; i++)
        {
            RoadControlArray[i].GetComponent<UITigerRoadControl>().DelayRolling(i * 0.3f);
        }

        Invoke("ResetState", 2f);
    }

    /// <summary>
    /// Clears the spin flags and re-enables the start button, allowing the next OnRollingStart.
    /// </summary>
    void AnimFinish()
    {
        bRollingStart = false;
        isReceiveWinNotify = false;
        stopRolling = false;
        img_Start.sprite = imgStart[0];
        img_Start.gameObject.GetComponent<Button>().interactable = true;
    }

    /// <summary>
    /// A win above 10000 uses BestWinAnim, so 15000 gets the best-win animation and 8000 the normal
    /// one; a loss plays a sound and finishes at once. With free spins, the first result shows the
    /// tip and later ones chain Auto after 2s, with buttons locked by OnFree(true).
    /// </summary>
    void ResetState()
    {
        UITigerLineControll.instance.ShowLine(nLine);
        if (winCoin > 0)
        {
            if (winCoin > 10000)
            { 
                PlayWinAnim(BestWinAnim, "BestWinPlayer", winCoin.ToString());
            }else
            PlayWinAnim(WinAnim, "winPlayer", winCoin.ToString());
            
            AudioManager._instance.PlayEffect(AudioManager._instance.wineffectsGroup[2]);
        }
        else
        {
           AudioManager._instance.PlayEffect(AudioManager._instance.wineffectsGroup[3]);
            AnimFinish();
        }
        SetWinStake(WinCoinSum);
        SetUserCoin(MyUserCoin);
        if (nFreeNum > 0)
        {
            AnimFinish();
            if (!isFreeing)
            {
                ShowFreeTip(nFreeNum);
            }
            else
            {
                ShowFreeCount(nFreeNum);
                Invoke("Auto", 2f);
            }
            OnFree(true);
        }
        else
        {
            // No free spins left: the buttons are unlocked, and auto mode chains another spin
            // after 2s.
            ShowFreeCount(0);
            OnFree(false);
            if (isAutoStart)
            {
                AnimFinish();
                Invoke("Auto", 2f);
            }
        }
    }

    /// <summary>
    /// Only flips the mode; it takes effect at the next ResetState and doesn't start a spin.
    /// </summary>
    public void OnAuto()
    {
        AudioManager.GetInstance().PlayEffect(7);
        isAutoStart = !isAutoStart;
        if (isAutoStart)
        {
            img_Auto.sprite = imgAuto[1];
        }
        else
        {
            img_Auto.sprite = imgAuto[0];
        }
    }

    /// <summary>
    /// Removes any reward panel and starts a spin 0.5s later, which is 2.5s after ResetState's
    /// Invoke.
    /// </summary>
    void Auto()
	{
		if (mRewardPanel != null)
		   Destroy(mRewardPanel);
        Invoke("OnRollingStart", 0.5f);
    }

    /// <summary>
    /// The stake label is the source of truth for the bet, so its text must always parse as an
    /// integer.
    /// </summary>
    int GetStakeCount()
    {
        string nResult = text_StakeInfo.text;
        int nValue = int.Parse(nResult);
        return nValue;
    }

    void SetStakeCount(int nValue)
    {
		AudioManager.GetInstance().PlayEffect(7);
        text_StakeInfo.text = nValue.ToString();
        text_StakeTotal.text = (nValue * 25).ToString();
    }

    /// <summary>
    /// Moves to the next table value, so 1000 becomes 5000. At 10000, or for a value not in the
    /// table, the stake stays the same.
    /// </summary>
    public void OnAddStake()
    {
        int nResult = GetStakeCount();
        for (int i = 0; i < mStakeRange.Length; i++)
        {
            if (nResult == mStakeRange[i])
            {
                if (i < mStakeRange.Length - 1)
                {
                    nResult = mStakeRange[i + 1];
                    Debug.Log(nResult + "---nResult----" + i);
                }
                break;
            }
        }
        SetStakeCount(nResult);
    }

    /// <summary>
    /// Moves to the previous table value, so 500 becomes 100; at 100 the stake stays the same.
    /// </summary>
    public void OnReduceStake()
    {
        int nResult = GetStakeCount();
        for (int i = 0; i < mStakeRange.Length; i++)
        {
            if (nResult == mStakeRange[i])
            {
                if (i > 0)
                {
                    nResult = mStakeRange[i - 1];
                }
                break;
            }
        }
        SetStakeCount(nResult);
    }

    /// <summary>
    /// Locks start, auto and the stake buttons during free spins and records the mode for
    /// ResetState.
    /// </summary>
    public void OnFree(bool isFree)
    {
        img_Start.GetComponent<Button>().interactable = !isFree;
        img_Auto.GetComponent<Button>().interactable = !isFree;
        BtnAdd.interactable = !isFree;
        BtnMin.interactable = !isFree;
        isFreeing = isFree;
    }

    void ShowFreeCount(int freeNum)
    {
        // Zero or less hides the counter.
        if (freeNum <= 0)
        {
            imgTen.transform.parent.gameObject.SetActive(false);
            return;
        }
        // Shows two digits: 12 uses sprites 1 and 2, and 7 uses sprites 0 and 7.
        if (freeNum >= 10)
        {
            imgTen.sprite = sprFree[freeNum / 10];
            imgOne.sprite = sprFree[freeNum % 10];
        }
        else
        {
            imgTen.sprite = sprFree[0];
            imgOne.sprite = sprFree[freeNum % 10];
        }
        imgTen.SetNativeSize();
        imgOne.SetNativeSize();
        imgTen.transform.parent.gameObject.SetActive(true);

    }

    /// <summary>
    /// Shows the tip; after 3s StartFree starts the first free spin unless OnFreeStart has already
    /// done so.
    /// </summary>
    void ShowFreeTip(int freeNum)
    {
        FreeTip.SetActive(true);
        startFree = StartCoroutine(StartFree());
    }

    IEnumerator StartFree()
    {
        yield return new WaitForSeconds(3f);
        FreeTip.SetActive(false);
        ShowFreeCount(nFreeNum);
        Auto();
    }

    void OnFreeStart()
    {
        // Stops the pending coroutine so Auto isn't called a second time.
        if (startFree != null)
        {
            StopCoroutine(startFree);
        }
		AudioManager.GetInstance().PlayEffect(7);
        FreeTip.SetActive(false);
        ShowFreeCount(nFreeNum);
        Auto();
    }

	/// <summary>
	/// Only plays the click sound.
	/// </summary>
	public void OnPlayBtnClick(){
		AudioManager.GetInstance().PlayEffect(7);
	}
}
