/*
 * Collects an account, a phone number and a verification code to reset a password. OnGetKey checks
 * the phone and account, starts a 60-second cooldown on the get-code button, and sends the account
 * with the phone number plus the dial prefix. OnSure checks the code, account and new password,
 * then sends them with the password hashed. The prefix lives in sPhoneType, which the dropdown
 * listener registered in Start keeps up to date.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Google.Protobuf;
using AssemblyCSharp;

public class ChangePassword : MonoBehaviour
{
    [SerializeField]
    private InputField inputAccount, inputPhone, inputKey, inputPassword;
    [SerializeField]
    private Dropdown phoneType;
    [SerializeField]
    private Button btnGetKeyCode;
    /// <summary>
    /// sPhoneType starts as "+855", the same string case 0 gives, so a user who never touches the
    /// dropdown still gets the prefix of option 0.
    /// </summary>
    private string sPhoneType = "+855", nStrAccount, nStrPhoneNum, nStrKeyCode, nPassWord;
    private void Start()
    {
        phoneType.onValueChanged.AddListener((int nValue) =>
        {
            GetPhoneType(nValue);
        });
    }
    // 0:柬埔寨 1:越南 2:老挝 3:泰国 4:缅甸 5:新加坡 6:印度尼西亚 7:文莱 8:菲律宾 9:东帝汶
    private void GetPhoneType(int nValue)
    {
        // Maps the dropdown index to a prefix string; for example, index 3 gives "+66". An index
        // outside 0–9 leaves the previous prefix in place.
        switch (nValue)
        {
            case 0: sPhoneType = "+855"; break;

            case 1: sPhoneType = "+84"; break;

            case 2: sPhoneType = "+856"; break;

            case 3: sPhoneType = "+66"; break;

            case 4: sPhoneType = "+95"; break;

            case 5: sPhoneType = "+65"; break;

            case 6: sPhoneType = "+62"; break;

            case 7: sPhoneType = "+673"; break;

            case 8: sPhoneType = "+63"; break;

            case 9: sPhoneType = "+670"; break;
        }

    }
    public void OnGetKey()
    {
        nStrPhoneNum = UITool.instance.GetInputInfo(inputPhone);
        if (nStrPhoneNum == string.Empty)
        {
            if (GameInfo.Language == 0)
            {
                TipManager.Instance.SetTipInfo("Invalid phone number, please try again.", TipType.Normal);
                return;
            }
            else if (GameInfo.Language == 1)
            {
                TipManager.Instance.SetTipInfo("無效電話號碼，請重試！", TipType.Normal);
                return;
            }
        }
        nStrAccount = UITool.instance.GetInputInfo(inputAccount);
        if (nStrAccount.Length < 8)
        {
            if (GameInfo.Language == 0)
            {
                TipManager.Instance.SetTipInfo("Illegal account, please enter a 8-12 numbers or letters.", TipType.Normal);
                return;
            }
            else if (GameInfo.Language == 1)
            {
                TipManager.Instance.SetTipInfo("非法帳號，請輸入8-12個數字或字母！", TipType.Normal);
                return;
            }
        }

        // The cooldown is started before the request goes out, so a valid click locks the button
        // at once.
        StartCoroutine(StartTimeDown());
        Define.ResultCode data = new Define.ResultCode();
        data.Account = nStrAccount;
        // The prefix is appended after the number, so "12345678" with option 0 becomes
        // "12345678+855". PersonalManager.RefreshPhoneNum splits on '+' to get the number part
        // back.
        data.PhoneNum = nStrPhoneNum + sPhoneType;
        MessageControl.GetControl().SendData(1, 18, data.ToByteArray());
    }
    /// <summary>
    /// Hides child 0 of the button and uses child 1, a Text, to count from "Get(60s)" down to
    /// "Get(1s)", one step per second. It then restores the first child and interactivity. The
    /// coroutine runs on this component, so destroying the window in OnClose stops it.
    /// </summary>
    private IEnumerator StartTimeDown()
    {
        btnGetKeyCode.transform.GetChild(0).gameObject.SetActive(false);
        btnGetKeyCode.interactable = false;
        Text nTime = btnGetKeyCode.transform.GetChild(1).GetComponent<Text>();
        nTime.gameObject.SetActive(true);
        for (int i = 60; i > 0; i--)
        {
            nTime.text = string.Format("Get({0}s)",i);
            yield return new WaitForSeconds(1);
        }
        nTime.gameObject.SetActive(false);
        btnGetKeyCode.transform.GetChild(0).gameObject.SetActive(true);
        btnGetKeyCode.interactable = true;
    }

    public void OnClose()
    {
        Destroy(gameObject);
    }
    public void OnSure()
    {
        // Each check returns at the first failure, so only one tip is shown. These tips are
        // English only, unlike the ones in OnGetKey.
        nStrKeyCode = UITool.instance.GetInputInfo(inputKey);
        if (nStrKeyCode.Length < 6)
        {
            TipManager.Instance.SetTipInfo("Please enter the correct test message.", TipType.Normal);
            return;
        }
        nStrAccount = UITool.instance.GetInputInfo(inputAccount);
        if (nStrAccount.Length < 8)
        {
            TipManager.Instance.SetTipInfo("Illegal account, please enter a 8-12 numbers or letters.", TipType.Normal);
            return;
        }
        nPassWord = UITool.instance.GetInputInfo(inputPassword);
        if (nPassWord.Length < 8)
        {
            TipManager.Instance.SetTipInfo("Illegal password, please enter a 8-12 numbers or letters.", TipType.Normal);
            return;
        }
        Define.UserPassword data = new Define.UserPassword();
        data.Account = nStrAccount;
        data.AuthCode = nStrKeyCode;
        // UserID is read from the static Info held by MyInfo, so a MyInfo must have run Awake
        // first, or Myinfo is null.
        data.UserID = MyInfo.Myinfo.id;
        // The password field carries GameInfo.UserMd5 of the new password followed by the account.
        // For example, "abcd1234" and "player01" give the hash of "abcd1234player01", not the
        // typed text.
        data.Password = GameInfo.UserMd5(nPassWord + data.Account);
        MessageControl.GetControl().SendData(1, 16, data.ToByteArray());
    }
}
