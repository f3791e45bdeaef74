/*
 * Registration panel. The register button reads account and password from two input fields,
 * validates them, and sends a FastRegisterInfo message as 1/1. Validation tips appear in English
 * or Chinese depending on GameInfo.Language. The static instance is set in Awake and cleared in
 * OnDestroy, so other code can reach the open panel. HideView reuses the credentials captured by
 * the last OnRegister to log in, then closes the panel.
 */
using AssemblyCSharp;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Google.Protobuf;

public class UIRegister : MonoBehaviour
{
    public static UIRegister instance = null;
    [SerializeField] InputField InputAccount;
    [SerializeField] InputField InputPassword;
    [SerializeField] Button btnRegister;
    [SerializeField] Button btnClose;
    string  nAccount;
    string nPassword;
    /// <summary>
    /// Nothing in this class changes it, so every registration sends gender 1.
    /// </summary>
    int nGender = 1;
    void Awake()
    {
        instance = this;
    }
    void Start()
    {
        Init();
    }

    void OnDestroy()
    {
        instance = null;
    }



    /// <summary>
    /// Checks in this order: empty account, empty password, account length, password length. The
    /// first failure shows a tip and returns false. A language value other than 0 or 1 still fails,
    /// just without a tip. Length is checked only against the minimum, so a 7-character account
    /// fails and an 8-character one passes.
    /// </summary>
    bool GetRegisterInfo()
    {
        if (nAccount == string.Empty)
        {
            if (GameInfo.Language == 0)
                TipManager.Instance.SetTipInfo("Account cannot be empty", TipType.Normal);
            else if (GameInfo.Language == 1)
                TipManager.Instance.SetTipInfo("帳號不能為空",TipType.Normal);
            return false;
        }
        if (nPassword == string.Empty)
        {
            if (GameInfo.Language == 0)
                TipManager.Instance.SetTipInfo("Password cannot be empty",TipType.Normal);
            else if (GameInfo.Language == 1)
                TipManager.Instance.SetTipInfo("密碼不能為空",TipType.Normal);
            return false;
        }
        if (nAccount.Length < 8)
        {
            if (GameInfo.Language == 0)
                TipManager.Instance.SetTipInfo("Illegal account, please enter a 8-12 numbers or letters",TipType.Normal);
            else if (GameInfo.Language == 1)
                TipManager.Instance.SetTipInfo("非法帳號，請輸入8-12個數字或字母",TipType.Normal);
            return false;
        }
        if (nPassword.Length < 8)
        {
            if (GameInfo.Language == 0)
                TipManager.Instance.SetTipInfo("Illegal password, please enter a 8-12 numbers or letters",TipType.Normal);
            else if (GameInfo.Language == 1)
                TipManager.Instance.SetTipInfo("非法密碼，請輸入8-12個數字或字母",TipType.Normal);
            return false;
        }
        return true;
    }

    private void Init()
    {
        btnRegister.onClick.AddListener(() => {
            OnRegister();
        });
        btnClose.onClick.AddListener(() =>
        {
            // Closing only destroys the panel; no login or registration message is sent.
            Destroy(gameObject);
        });
    }

    public void HideView()
    {
        // Uses the raw password kept by OnRegister, not the hashed form sent at registration.
        GameMsgHandle.Instance.OnAccountLogin(nAccount, nPassword);
        Destroy(gameObject);
    }

    private void OnRegister()
    {
        nAccount = UITool.instance.GetInputInfo(this.InputAccount);
        nPassword = UITool.instance.GetInputInfo(this.InputPassword);
        if (GetRegisterInfo())
        {
            Define.FastRegisterInfo nInfo = new Define.FastRegisterInfo();
            nInfo.Account = nAccount;
            // The account is appended before hashing. For example, password "abcdefgh" with
            // account "player01" sends UserMd5("abcdefghplayer01").
            nInfo.Password = GameInfo.UserMd5(nPassword+nInfo.Account);
            // Unlike the fast-login path, the device id always comes from SystemInfo here, even on
            // iPhone.
            nInfo.Machine = SystemInfo.deviceUniqueIdentifier;
            nInfo.Gender = nGender;
            nInfo.IP = GameInfo.GetIP();
            nInfo.ChannelID = "1001";
            nInfo.Icon = "http://avatars.example/game/h5_user_photo/01.png";
            nInfo.PhoneType = GameInfo.PhoneType;
            nInfo.Languages = GameInfo.GetLanguage();
            Debug.Log("Account:" + nInfo.Account + "Machine:" + nInfo.Machine + "IP:" + nInfo.IP + "PhoneType:" + nInfo.PhoneType);
            MessageControl.GetControl().SendData(1, 1, nInfo.ToByteArray());
        }
    }
}
