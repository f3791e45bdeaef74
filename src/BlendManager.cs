/*
 * Binds a phone number to the user in two steps. OnGetKeyCode reads the typed number, locks its
 * button for a 60-step countdown and sends the number with the dial prefix on channel 1, command
 * 19. OnBlend then sends the stored number, the prefix and the typed code on command 17. The
 * dropdown only changes sPhoneType, which both sends read at the moment they run. Awake must run
 * Init first, because the buttons are found by hierarchy path there.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using AssemblyCSharp;
using Define;
using Google.Protobuf;

public class BlendManager : MonoBehaviour
{
    private Button btnGetKeyCode;
    [SerializeField]
    private Dropdown phoneType;

    private string nStrPhoneNum;
    private string nStrKeyCode;
    private string nPassWord1;
    private string nPassWord2;
    /// <summary>
    /// Starts equal to the dropdown's index 0 entry, and only GetPhoneType changes it.
    /// </summary>
    private string sPhoneType = "+855";
    private int nPWLenth = 5;

    private void Awake()
    {
        Init();
    }
    private void Init()
    {
        // The lookups use child paths under this object. If one of those children is renamed or
        // moved, Find returns null and the GetComponent call throws.
        btnGetKeyCode = transform.Find("BackGround_image/infos/key_Text/btnGet").GetComponent<Button>();
        btnGetKeyCode.onClick.AddListener(OnGetKeyCode);
        transform.Find("BackGround_image/sure_Button").GetComponent<Button>().onClick.AddListener(OnBlend);
        // phoneType is not looked up by path, so it must be assigned in the Inspector.
        phoneType.onValueChanged.AddListener((int nValue) =>
        {
            GetPhoneType(nValue);
        });
    }

    private void GetPhoneType(int nValue)
    {
        // Indexes 0 to 9 each pick a prefix. Any other index reaches default and keeps the
        // previous prefix.
        switch (nValue)
        {
            case 0:
                sPhoneType = "+855";
                break;
            case 1:
                sPhoneType = "+84";
                break;
            case 2:
                sPhoneType = "+856";
                break;
            case 3:
                sPhoneType = "+66";
                break;
            case 4:
                sPhoneType = "+95";
                break;
            case 5:
                sPhoneType = "+65";
                break;
            case 6:
                sPhoneType = "+62";
                break;
            case 7:
                sPhoneType = "+673";
                break;
            case 8:
                sPhoneType = "+63";
                break;
            case 9:
                sPhoneType = "+670";
                break;
            default:
                break;
        }
    }
    #region 计时函数
    /// <summary>
    /// Hides the button's first child and shows the second as a label. The label counts down from
    /// Get(60s) to Get(1s), waiting one second per step, so the button stays disabled for about 60
    /// seconds before both children and interactivity are restored.
    /// </summary>
    private  IEnumerator StartTimeDown()
    {
        btnGetKeyCode.transform.GetChild(0).gameObject.SetActive(false);
        btnGetKeyCode.interactable = false;
        Text nTime = btnGetKeyCode.transform.GetChild(1).GetComponent<Text>();
        nTime.gameObject.SetActive(true);
        for (int i = 60; i > 0; i--)
        {
            nTime.text = string.Format("Get({0}s)", i);
            yield return new WaitForSeconds(1);
        }
        nTime.gameObject.SetActive(false);
        btnGetKeyCode.transform.GetChild(0).gameObject.SetActive(true);
        btnGetKeyCode.interactable = true;
    }
    #endregion

    #region 按钮点击
    private void OnGetKeyCode()
    {
        // The number is kept in a field here. OnBlend reuses this stored value, not the input's
        // current text.
        nStrPhoneNum = transform.Find("BackGround_image/infos/phone_Text/InputField").GetComponent<InputField>().text;
        if (nStrPhoneNum == string.Empty)
        {
            if (GameInfo.Language == 0)
            {
                TipManager.Instance.SetTipInfo("Invalid phone number, please try again.", TipType.Normal, null);
                return;
            }
            else if (GameInfo.Language == 1)
            {
                TipManager.Instance.SetTipInfo("無效電話號碼，請重試！", TipType.Normal, null);
                return;
            }
        }
        // The countdown starts before the request is sent, so the button locks as soon as this
        // point is reached.
        StartCoroutine(StartTimeDown());
        ResultCode phonenum = new ResultCode();
        phonenum.UserId = Facade.GetFacade().data.userInfo.UserId;
        // The dropdown prefix is appended to the number.
        phonenum.PhoneNum = nStrPhoneNum + sPhoneType;
        AssemblyCSharp.MessageControl.GetControl().SendData(1, 19, MessageExtensions.ToByteArray(phonenum));
    }

    private void OnBlend()
    {
        nStrKeyCode = transform.Find("BackGround_image/infos/key_Text/InputField").GetComponent<InputField>().text;
        // Codes shorter than six characters are turned away with a tip in the current language.
        // Longer codes pass with no further check.
        if(nStrKeyCode.Length<6)
        {
            if (GameInfo.Language == 0)
            {
                TipManager.Instance.SetTipInfo("Please enter the correct test message.", TipType.Normal, null);
                return;
            }
            else if (GameInfo.Language == 1)
            {
                TipManager.Instance.SetTipInfo("請輸入正確的測試信息！", TipType.Normal, null);
                return;
            }
        }
        UserBindPhone m_blend = new UserBindPhone();
        m_blend.UserID = Facade.GetFacade().data.userInfo.UserId;
        // Combines the number stored at the last code request with the prefix selected now.
        // Changing the dropdown between the two steps therefore changes the bound string.
        m_blend.BindPhone = nStrPhoneNum +sPhoneType;
        m_blend.AuthCode = nStrKeyCode;
        MessageControl.GetControl().SendData(1, 17, MessageExtensions.ToByteArray(m_blend));
        Debug.Log("发送绑定");
    }
    public void CloseButton()
    {
        // The countdown coroutine runs on this MonoBehaviour, so destroying the object also ends
        // it.
        Destroy(gameObject);
    }
    #endregion
}
