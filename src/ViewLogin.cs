/*
 * Login screen controller. Start sets the language toggle, shows a logout notice when returning
 * from logout, and resets Facade data. It then wires the register button and server events, opens
 * the socket connection and pre-fills saved credentials. ConnectNet starts a watchdog: Update
 * reconnects and warns if OnConnectSuccess has not cleared IsLoginClick within five seconds. That
 * repeats until a connection succeeds. Account, fast and Facebook logins are triggered from public
 * button handlers. A version event shows a tip whose action opens the update URL.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using AssemblyCSharp;
using UnityEngine.UI;
using System;
using I2.Loc;

public class ViewLogin : MonoBehaviour

{
    private string nAccount = string.Empty;
    private string nPassword = string.Empty;
    [SerializeField]
    private GameObject registerPlane;
    [SerializeField]
    public GameObject[] ButtonList;
    InputField TelNumber;
    InputField TelCode;
    Button btnRegister;
    Text textTip;
    private SetLanguage setLanguage;
    public GameObject CN;
    public GameObject EN;
    bool IsLoginClick = false;
    private GameObject mWaitingEntity = null;
    string versionUrl;
    // Use this for initialization
    void Start()
    {
        // The visible button shows the current language: language 0 shows EN, and 1 shows CN.
        // Clicking it switches to the other language and swaps which button is shown.
        if (GameInfo.Language==0)
        {
            CN.SetActive(false);
            EN.SetActive(true);
        }else    if (GameInfo.Language == 1)
        {
            CN.SetActive(true);
            EN.SetActive(false);


        }
        // The Logout flag is consumed here, so the notice appears only once per logout.
        if (UITool.instance.Logout == true)
        {
            UITool.instance.Logout = false;
            StartCoroutine(Show());
        }
        // Facade data is rebuilt before Init opens the connection, so the new session starts from
        // fresh data.
        Facade.GetFacade().DestroyAll();
        Facade.GetFacade().InitAll();
        Init();
        AudioManager.GetInstance().PlayBgm((int)AudioBgm.login, 1);
        FBLogin.Init();
        setLanguage = UITool.instance.setLanguage;
        CN.GetComponent<Button>().onClick.AddListener(delegate ()
        {
            CN.SetActive(false);
            EN.SetActive(true);
            SetLanguage("English");
        });

        EN.GetComponent<Button>().onClick.AddListener(delegate ()
        {
            CN.SetActive(true);
            EN.SetActive(false);
            SetLanguage("Chinese");
        });
    }

    /// <summary>
    /// Persists the choice under the "language" PlayerPrefs key and mirrors it into
    /// GameInfo.Language and UITool.isE, then reapplies localisation. Strings other than "Chinese"
    /// or "English" leave the language unchanged but still reapply.
    /// </summary>
    public void SetLanguage(string language)
    {
        if (language == "Chinese")
        {
            PlayerPrefs.SetInt("language", 1);
            GameInfo.Language = 1;
        }
        if (language == "English")
        {
            PlayerPrefs.SetInt("language", 0);
            GameInfo.Language = 0;
        }
        UITool.instance.isE = GameInfo.Language;
        setLanguage._Language = language;
        setLanguage.ApplyLanguage();
    }

    IEnumerator Show()
    {
        // Waits 0.3 seconds before setting the tip. The unconditional English text is then
        // replaced by the Chinese one when language is 1.
        yield return new WaitForSeconds(0.3f);
        TipManager.Instance.SetTipText("Logout success!");
        if (GameInfo.Language == 0)
        {
            TipManager.Instance.SetTipText("Logout success!");
        }
        if (GameInfo.Language == 1)
        {
            TipManager.Instance.SetTipText("註銷成功!");
        }
    }
    void Update()
    {
        if (IsLoginClick == true)
        {
            // GameInfo.startTime is set by ConnectNet. For example, a connect at t=0 with no
            // success by just after t=5 shows the failure tip and calls ConnectNet again, which
            // resets startTime and shows a new waiting view.
            if ((DateTime.Now - GameInfo.startTime).TotalSeconds > 5)
            {
                IsLoginClick = false;
                if (GameInfo.Language==0)
                {
                    TipManager.Instance.SetTipInfo("Network Connection Failed!",
                         TipType.Normal);
                }
                if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipInfo("網絡連接失敗！",
    TipType.Normal);
                }
                Destroy(mWaitingEntity);
                UnityEngine.Debug.LogError("关闭按钮—————————————————1");
                ConnectNet();
            }
        }
    }

    private void Init()
    {
        TelNumber = transform.Find("ImgInput/InputTelNumber").GetComponent<InputField>();
        TelCode = transform.Find("ImgInput/InputTelCode").GetComponent<InputField>();
        textTip = this.transform.Find("TextTip").GetComponent<Text>();
        btnRegister = transform.Find("ImgInput/InputTelNumber/btnRegister").GetComponent<Button>();
        btnRegister.onClick.AddListener(() =>
        {
            Instantiate(registerPlane);
        });
        // Both handlers are removed in OnDestroy so the server events do not call into a destroyed
        // view.
        GameMsgHandle.Instance.EventConnectSuccess += OnConnectSuccess;
        GameMsgHandle.Instance.EventUpdateVersion += VersionTips;

        // Subscriptions are made before connecting, so a fast success cannot be missed.
        ConnectNet();

        // PlayerPrefs.GetString returns an empty string for a missing key, so with nothing saved
        // both fields are set to empty.
        if (PlayerPrefs.GetString("account") != null)
        {
            TelNumber.text= PlayerPrefs.GetString("account");
        }
        if (PlayerPrefs.GetString("password") != null)
        {
            TelCode.text = PlayerPrefs.GetString("password");
        }
    }

    void OnDestroy()
    {
        GameMsgHandle.Instance.EventConnectSuccess -= OnConnectSuccess;
        GameMsgHandle.Instance.EventUpdateVersion -= VersionTips;
    }

    /// <summary>
    /// Any existing waiting view is removed first and the first two ButtonList entries are shown
    /// again. Passing true then loads a new "WaitingView" prefab from Resources; passing false only
    /// clears.
    /// </summary>
    private void ShowWaitingView(bool nValue)
    {
        if (mWaitingEntity != null)
        {
            ButtonList[1].SetActive(true);
            ButtonList[0].SetActive(true);
            Destroy(mWaitingEntity);
            mWaitingEntity = null;
        }
        if (nValue)
        {
            GameObject prefab = Resources.Load("WaitingView") as GameObject;
            mWaitingEntity = GameObject.Instantiate(prefab);
        }
    }

    public void OnLoginClick()
    {
        SendLoginAccount();
        AudioManager.GetInstance().PlayEffect((int)AudioItem.DealBtn, 1);
    }

    private void ConnectNet()
    {
        IsLoginClick = true;
        GameInfo.startTime = DateTime.Now;
        MessageControl.GetControl().Init(GameInfo.SOCKET_URL, GameInfo.SOCKET_PORT);
        ShowWaitingView(true);
    }

    /// <summary>
    /// Clearing IsLoginClick stops the Update timeout. The tip is hidden only when TipManager
    /// exists and iSOut is false.
    /// </summary>
    private void OnConnectSuccess()
    {
        if (TipManager.Instance != null)
        {
            if (!TipManager.Instance.iSOut)
            {
                TipManager.Instance.OnHideTip();
            }
        }
        IsLoginClick = false;
        ShowWaitingView(false);
    }

    public void SendLogin()
    {
        AudioManager.GetInstance().PlayEffect((int)AudioItem.DealBtn, 1);

        GameMsgHandle.Instance.OnFastLogin();
    }

    public void FbLoginCallBack()
    {
        FBLogin.FBLogins();
        AudioManager.GetInstance().PlayEffect((int)AudioItem.DealBtn, 1);
    }

    /// <summary>
    /// 发送登录账号
    /// </summary>
    public void SendLoginAccount()
    {
        // Uses the same rules as registration but with English-only tips; on success, the raw
        // account and password go to GameMsgHandle.
        if (GetLoginInfo())
        {
            GameMsgHandle.Instance.OnAccountLogin(nAccount, nPassword);
        }
    }

    /// <summary>
    /// 打开客服按钮
    /// </summary>
    public void toChat()
    {
        WebViewManager.instance.OpenCustomerService(true);
    }

    void VersionTips(Define.GameDBVersion versionInfo)
    {
        // The URL is kept so the tip's action can open it later.
        versionUrl = versionInfo.GameUpdateURL;
        string tempStr = "The new version has been released,Please update and enter the game.";
        TipManager.Instance.SetTipInfo(tempStr, TipType.Version, UpdateVersion);
    }

    void UpdateVersion()
    {
        StartCoroutine(OpenUrl(versionUrl));
    }

    /// <summary>
    /// The URL is fetched first, and the browser opens download.url only when the fetch reports no
    /// error; otherwise the error is only logged.
    /// </summary>
    IEnumerator OpenUrl(string url)
    {
        WWW download = new WWW(url);

        yield return download;

        if (download.error != null)
        {
            Debug.LogError("error is :" + download.error);
        }
        else
        {
            Application.OpenURL(download.url);
        }
    }

    private bool GetLoginInfo()
    {
        nAccount = UITool.instance.GetInputInfo(TelNumber);
        nPassword = UITool.instance.GetInputInfo(TelCode);
        if (nAccount == string.Empty)
        {
            TipManager.Instance.SetTipInfo("Account cannot be empty", TipType.Normal);
            return false;
        }
        if (nPassword == string.Empty)
        {
            TipManager.Instance.SetTipInfo("Password cannot be empty", TipType.Normal);
            return false;
        }
        if (nAccount.Length < 8)
        {
            TipManager.Instance.SetTipInfo("Illegal account, please enter a 8-12 numbers or letters", TipType.Normal);
            return false;
        }
        if (nPassword.Length < 8)
        {
            TipManager.Instance.SetTipInfo("Illegal password, please enter a 8-12 numbers or letters", TipType.Normal);
            return false;
        }
        return true;
    }
    /// <summary>
    /// 重置密码
    /// </summary>
    public void OnReset()
    {
        GameObject mReset = (GameObject)Instantiate(Resources.Load<GameObject>("prefabs/Canvas_ChangePassword"));
    }

}
