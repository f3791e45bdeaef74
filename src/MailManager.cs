/*
 * Runs the mail window as a single instance held in ins. Refresh hands the mail data to the scroll
 * list, and each Mailitem cell writes the selected mail's ID, prop count, content, time and sender
 * into this object, then calls SetMailInfo to draw the detail panel. OnGetMail claims whatever
 * mail those fields currently describe. lastChoose is the selected row index, shared by the cells
 * and kept in range by Refresh.
 */
using UnityEngine;
using UnityEngine.UI;
using LitJson;
using AssemblyCSharp;
using Google.Protobuf;
using Define;

public class MailManager : MonoBehaviour
{
    public static MailManager ins;
    [HideInInspector]
    public int lastChoose;
    [HideInInspector]
    public int mailID;
    public Sprite choose;
    public Sprite notChoose;
    [HideInInspector]
    public int PropCount = 1000;
    private Text contentText;
    private Text coinCountText;
    private Text timeText;
    private Text senderText;
    [HideInInspector]
    public string sContent = string.Empty;
    [HideInInspector]
    public string time = string.Empty;
    [HideInInspector]
    public string sender = string.Empty;
    public Mailitem lastChooseItem;
    private BackageUI backage;
    [SerializeField]
    private Text textTip;
    [SerializeField]
    private GameObject right;


    private void Awake()
    {
        // A second window destroys itself at once, and ins keeps the first.
        if (ins != null)
        {
            DestroyImmediate(this.gameObject, true);
        }
        else
        {
            ins = this;
        }
        // Each new window starts with the first mail selected.
        lastChoose = 0;
    }
    void Start()
    {

    }

    void OnDestroy()
    {
        // Only the instance held in ins clears it, so a destroyed duplicate leaves the first
        // window's reference in place.
        if (ins == this)
        {
            ins = null;
        }
    }

    public void CloseButtonClick()
    {
        AudioManager.GetInstance().PlayEffect(7, 1.0f);
        DestroyImmediate(gameObject);
    }

    /// <summary>
    /// Claims the currently selected mail on command 7, using mailID and PropCount set by the
    /// selected cell. In the same call it sends the user's ID on command 35.
    /// </summary>
    public void OnGetMail()
    {
        SystemMail systemMail = new SystemMail();
        systemMail.MailID = mailID;
        systemMail.PropCount = PropCount;
        systemMail.UserId = Facade.GetFacade().data.userInfo.UserId;
        Debug.Log("领取邮件");
        MessageControl.GetControl().SendData(1, 7, MessageExtensions.ToByteArray(systemMail));


        RedPoints m_redpoint = new RedPoints();
        m_redpoint.UserId = (int)Facade.GetFacade().data.userInfo.UserId;
        MessageControl.GetControl().SendData(1, 35, MessageExtensions.ToByteArray(m_redpoint));
    }

    public void SetMailInfo()
    {
        // The text fields are looked up by path on first use and cached, so the later calls only
        // assign text.
        if (contentText == null)
        {
            contentText = transform.Find("BackGround_image/right/content/date_text").GetComponent<Text>();
        }
        if (coinCountText == null)
        {
            coinCountText = transform.Find("BackGround_image/right/gift_image/Text").GetComponent<Text>();
        }
        if (timeText == null)
        {
            timeText = transform.Find("BackGround_image/right/date/date_text").GetComponent<Text>();
        }
        if (senderText == null)
        {
            senderText = transform.Find("BackGround_image/right/send/sendName_text").GetComponent<Text>();
        }
        contentText.text = sContent;
        coinCountText.text = PropCount.ToString();
        timeText.text = time;
        senderText.text = sender;

    }
    public void Refresh()
    {
        // Found by path on first use. The list's parent object is what gets shown or hidden below.
        if (backage == null)
        {
            backage = transform.Find("BackGround_image/left/infos").GetComponent<BackageUI>();
        }
        // With no mail, the tip shows and both the list and the detail panel are hidden.
        if (UserMailData.Instance.mailsData.Count == 0)
        {
            textTip.gameObject.SetActive(true);
            right.SetActive(false);
            backage.transform.parent.gameObject.SetActive(false);
        }
        if (UserMailData.Instance.mailsData.Count > 0)
        {
            backage.transform.parent.gameObject.SetActive(true);
            textTip.gameObject.SetActive(false);
            right.SetActive(true);
            // cellNumber is set only below 10 mails. With 10 or more it keeps its earlier value,
            // such as the Inspector value.
            if (UserMailData.Instance.mailsData.Count < 10)
                backage.cellNumber = UserMailData.Instance.mailsData.Count;
            // A list refreshed shorter than the selection (the last mail claimed) selects the first.
            if (lastChoose >= UserMailData.Instance.mailsData.Count)
                lastChoose = 0;
            // Passes the mail data straight to the scroll controller, and each cell receives one
            // element as its dataObject.
            backage.scrollController.InitializeWithData(UserMailData.Instance.mailsData);
        }
    }
}
