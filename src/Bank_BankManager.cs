/*
 * Drives a bank panel where the player moves coins between wallet and bank. Refresh copies both
 * balances from the shared user info into labels and cached fields. Typing in the amount field
 * keeps a parsed amount. Each button checks that amount against the cached balances and, if it
 * passes, sends a BankInfo request. setCoinSuccess or getCoinSuccess then re-read the balances and
 * update the labels and the hall gold display.
 */
using UnityEngine;
using Define;
using UnityEngine.UI;
using AssemblyCSharp;
using Google.Protobuf;

public class Bank_BankManager : IBankItem {
	/// <summary>
	/// Set in Awake and cleared in OnDestroy, so it points at the live panel only while one exists;
	/// callers must expect null.
	/// </summary>
	public static Bank_BankManager instance;

    public Text Coin;
	public Text Bank;
	public InputField setOrGetCoin;
	public InputField password;
	public Button setCoin;
	public Button getCoin;
    /// <summary>
    /// Amount parsed from the input field; it stays 0 for empty, unparsable or non-positive input,
    /// so 0 means no valid amount.
    /// </summary>
    private long setOrGetCoinNum =0;
    /// <summary>
    /// Cached wallet and bank balances. The click handlers validate against these, so they are only
    /// as fresh as the last Refresh or success callback.
    /// </summary>
    private long coinNum;
	private long bankNum;
    /// <summary>
    /// 玩家信息
    /// </summary>
    private MyInfo myInfo;
	void Awake () 
    {
		instance = this;
	}
	void OnDestroy(){
		instance = null;
	}
    /// <summary>
    /// 半刷新
    /// </summary>
    public override void halfRefresh()
    {
    }

    /// <summary>
    /// 刷新
    /// </summary>
    public override void Refresh()
    {
        // Each balance is formatted and then parsed back to long to fill its cache; for example,
        // UserCoin 120000 gives the label "120000" and coinNum 120000.
        string userCoin = Facade.GetFacade().data.userInfo.UserCoin.ToString();
        coinNum = long.Parse(userCoin);
        Coin.text = userCoin;

        string bankCoin = Facade.GetFacade().data.userInfo.GetBankGold().ToString();
        bankNum =long.Parse( bankCoin);
        Bank.text = bankCoin;

        // Clears both fields and the amount, so a refreshed panel starts with no pending
        // operation.
        setOrGetCoin.text = string.Empty;
        password.text = string.Empty;
        setOrGetCoinNum = 0;
    }

	void Start () {
        // Listeners are added once here, before the first Refresh fills the labels.
        Init();
        Refresh();
	}
	void Init()
	{
		setCoin.onClick.AddListener (() => SetCoinClick());
        getCoin.onClick.AddListener(() => GetCoinClick());
        setOrGetCoin.onValueChange.AddListener((s) => setOrGetCoinChange(s));
    }
    /// <summary>
    /// 存入成功回调
    /// </summary>
    public void setCoinSuccess()
    {
        // Re-reads both balances from the shared user info, which must already hold the values
        // after the deposit, then updates the labels and the hall gold display.
        bankNum = Facade.GetFacade().data.userInfo.GetBankGold();
        coinNum = Facade.GetFacade().data.userInfo.UserCoin;
        Coin.text = coinNum.ToString();
        Bank.text = bankNum.ToString();
        Facade.GetFacade().data.userInfo.SetBankGold(bankNum);
        UIUserInfo.instance.SetGold(coinNum.ToString());
    }
    /// <summary>
    /// 取出成功回调
    /// </summary>
    public void getCoinSuccess()
    {
        // Same update as setCoinSuccess, run after a withdrawal.
        bankNum = Facade.GetFacade().data.userInfo.GetBankGold();
        coinNum = Facade.GetFacade().data.userInfo.UserCoin;
        Coin.text = coinNum.ToString();
        Bank.text = bankNum.ToString();
        Facade.GetFacade().data.userInfo.SetBankGold(bankNum);
        UIUserInfo.instance.SetGold(coinNum.ToString());
    }
    public void BankOPCallBack()
    {
   
    }
    /// <summary>
    /// 金币改变
    /// </summary>
    /// <param name="s"></param>
    private void setOrGetCoinChange(string s)
    {
        // Normalizes the field: "abc" or "-5" become "0" and "007" becomes "7", so the text always
        // shows the amount that would be sent.
        if (setOrGetCoin.text!=string.Empty)
        {
            if (!long.TryParse(setOrGetCoin.text, out setOrGetCoinNum))
            {
                setOrGetCoinNum = 0;
            }
            if (setOrGetCoinNum<=0)
            {
                setOrGetCoinNum = 0;
            }
            setOrGetCoin.text = setOrGetCoinNum.ToString();
        }
        else
        {
            setOrGetCoinNum = 0;
        }
    }
    /// <summary>
    /// 存取点击
    /// </summary>
	public void SetCoinClick()
	{
        // Checks run in order and stop at the first failure: over the wallet first, then the 50000
        // minimum, which also rejects 0. For example, wallet 30000 with amount 40000 gives the
        // insufficient-coin tip, while wallet 100000 with amount 20000 gives the minimum tip. Both
        // failures clear the input field.
        if (setOrGetCoinNum>coinNum)
        {
            Debug.Log("您的金币不足，存入失败！");
            setOrGetCoin.text = string.Empty;
            // A tip is shown only for language 0 or 1; any other value just logs and returns.
            if (GameInfo.Language ==0)
            {
                TipManager.Instance.SetTipInfo("Your Coin Is Insufficient And The Deposit Failed!", TipType.Normal);
                return;
            }
            else if (GameInfo.Language==1)
            {
                TipManager.Instance.SetTipInfo("您的金幣不夠,存入失敗!", TipType.Normal);
                return;
            }
            return;
        } 
        if (setOrGetCoinNum<50000)
        {
            Debug.Log("您的金币不足五万，存入失败！");
            setOrGetCoin.text = string.Empty;
            if (GameInfo.Language == 0)
            {
                TipManager.Instance.SetTipInfo("Please enter a number greater than 50k", TipType.Normal);
                return;
            }
            else if (GameInfo.Language == 1)
            {
                TipManager.Instance.SetTipInfo("請輸入一個大於50k的數字", TipType.Normal);
                return;
            }
            return;
        }

        // A deposit request carries no password. Operationtype is 1 here and 2 in GetCoinClick.
        // BankGold is read from the live user info, not from the cached bankNum.
        BankInfo info = new BankInfo ();
		info.UserId = Facade.GetFacade().data.userInfo.UserId;
        info.BankGold =Facade.GetFacade().data.userInfo.GetBankGold();
        info.Operationtype = 1;
        info.Changcoin = setOrGetCoinNum;
		MessageControl.GetControl().SendData (1, 9, info.ToByteArray ());
	}
	public void GetCoinClick()
	{
        // Withdrawal checks, in order: no amount, more than the cached bank balance, under 50000,
        // then an empty password. Unlike a deposit, a failure leaves the typed amount in place.
        if (setOrGetCoinNum==0)
        {
            Debug.Log("取出金额为空！");
            if (GameInfo.Language == 0)
            {
                TipManager.Instance.SetTipInfo("The Withdrawal Amount Is Empty!", TipType.Normal);
                return;
            }
            else if (GameInfo.Language == 1)
            {
                TipManager.Instance.SetTipInfo("取出金額為空!", TipType.Normal);
                return;
            }
            return;
        }
        if (setOrGetCoinNum>bankNum)
        {
            Debug.Log("银行内金币不足，取出失败！");
            if (GameInfo.Language == 0)
            {
                TipManager.Instance.SetTipInfo("Insufficient Coins, Failed To Fetch!", TipType.Normal);
                return;
            }
            else if (GameInfo.Language == 1)
            {
                TipManager.Instance.SetTipInfo("銀行內金幣不足，取出失敗!", TipType.Normal);
                return;
            }
            return;
        }
        if (setOrGetCoinNum<50000)
        {
            Debug.Log("您的金币不足五万，取出失败！");
            if (GameInfo.Language == 0)
            {
                TipManager.Instance.SetTipInfo("Please enter a number greater than 50k", TipType.Normal);
                return;
            }
            else if (GameInfo.Language == 1)
            {
                TipManager.Instance.SetTipInfo("您輸入的金幣不足五萬,取出失敗!", TipType.Normal);
                return;
            }

            return;
        }
        if (password.text == string.Empty)
            {
                Debug.Log("密码不能为空！");
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipInfo("Password Can Not Be Blank!", TipType.Normal);
                    return;
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipInfo("密碼不能為空!", TipType.Normal);
                    return;
                }
                return;
            }
        
		BankInfo info = new BankInfo ();
		info.UserId = Facade.GetFacade ().data.userInfo.UserId;
        // The password is sent exactly as typed in the field.
        info.BankPswd = password.text;
        info.BankGold = Facade.GetFacade().data.userInfo.GetBankGold();
        info.Operationtype =2;
        info.Changcoin = setOrGetCoinNum;
        MessageControl.GetControl().SendData(1, 9, info.ToByteArray());
    }
}
