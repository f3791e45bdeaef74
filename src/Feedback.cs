/*
 * Validates feedback text and sends it once per window on channel 1, command 33, together with the
 * user's ID and nickname. Empty or all-space input is rejected with a tip. Text under 10 or over
 * 100 characters is rejected through the warning label instead. Once_Click lets only the first
 * valid submit reach the send.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using AssemblyCSharp;
using System.Timers;
using LitJson;
using Define;
using Google.Protobuf;

public class Feedback : MonoBehaviour {
    [HideInInspector]
    public bool Once_Click;

    public static Feedback instance;

    [SerializeField]
    private Text warning;
    [SerializeField]
    private Button btnSubmit;
    private List<GameObject> botton = new List<GameObject>();
    public Dictionary<int, string> formUrl = new Dictionary<int, string>();
    public InputField content;

    public Text text;

    [HideInInspector]
    public int curImageCount;

    private void Awake () {
        // Only Awake resets the flag, so each Feedback window sends at most one message.
        Once_Click = false;
        instance = this;
    }

    public void OnClose()
    {
        AudioManager.GetInstance().PlayEffect(7, 1.0f);
        Destroy(gameObject);
    }

    public void FeekBack()
    {
        if (content.text == string.Empty)
        {
            if (GameInfo.Language == 0)
            {
                TipManager.Instance.SetTipText("The input cannot be null！");
            }
            else if (GameInfo.Language == 1)
            {
                TipManager.Instance.SetTipText("輸入不能為空！");
            }
            return;
        }
        // lenth ends equal to the text length. countspace counts only the space character, so text
        // made of tabs or newlines gets past the check below.
        int lenth = 0;
        int countspace = 0;
        foreach (char cha in content.text)
        {
            lenth++;
            if (cha == ' ')
                countspace++;
        }
        // Five spaces give lenth 5 and countspace 5, so that input is refused as empty.
        if (lenth == countspace)
        {
            if (GameInfo.Language == 0)
            {
                TipManager.Instance.SetTipText("The input cannot be null！");
            }
            else if (GameInfo.Language == 1)
            {
                TipManager.Instance.SetTipText("輸入不能為空！");
            }
            return;
        }

        // Lengths from 10 to 100 characters pass: 9 fails and 100 passes.
        if (lenth < 10)
        {
            warning.gameObject.SetActive(true);
            if (GameInfo.Language == 0)
            {
                warning.text = "You are entering too little information！";
            }
            else if (GameInfo.Language == 1)
            {
                warning.text = "您輸入的信息字數不足！";
            }
            return;
        }
        else if (lenth > 100)
        {
            warning.gameObject.SetActive(true);
            if (GameInfo.Language == 0)
            {
                warning.text = "The information you entered is too long！";
            }
            else if (GameInfo.Language == 1)
            {
                warning.text = "您輸入的信息字數超出限制！";
            }
            return;
        }
        if (Once_Click == false)
        {
            // The flag is flipped before the send, so further taps in this window do nothing.
            Once_Click = !Once_Click;
            warning.gameObject.SetActive(false);


            AudioManager.GetInstance().PlayEffect(7, 1.0f);

            FeedBack feedback = new FeedBack();
            // The user ID is cast to int for this message's field.
            feedback.UserId = (int)Facade.GetFacade().data.userInfo.UserId;
            feedback.UserName = Facade.GetFacade().data.userInfo.Nickname;
            feedback.Message = content.text;


            MessageControl.GetControl().SendData(1, 33, MessageExtensions.ToByteArray(feedback));
        }
    }
    public void CloseText()
    {
        text.text = string.Empty;
    }
}
