using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Draws one row of the mail list and handles its selection. ConfigureCellData casts dataObject to
/// int and uses it as an index into UserMailData mails. Rows past the end are hidden. The row whose
/// index equals MailManager.lastChoose copies its mail's fields into MailManager and redraws the
/// detail panel. A click moves the selection to this row the same way.
/// </summary>
public class Mailitem : ScrollableCell
{
    public Image frame;
    private int data;
    private Text mailName;
    private Text date_Text;

    // Use this for initialization
    void Start()
    {
    }

    public override void ConfigureCellData()
    {
        base.ConfigureCellData();
        // A null dataObject skips the row setup, but the click listener is still added below.
        if (dataObject != null)
        {
            // An index at or past the mail count hides the row instead of showing stale text.
            if ((int)dataObject < UserMailData.Instance.mails.Count)
            {
                mailName = transform.Find("name_Text").GetComponent<Text>();
                date_Text = transform.Find("date_Text").GetComponent<Text>();
                if (MailManager.ins.lastChoose == (int)dataObject)
                {
                    frame.sprite = MailManager.ins.choose;
                    MailManager.ins.lastChooseItem = this;
                    MailManager.ins.mailID = UserMailData.Instance.mails[(int)dataObject].MailID;
                    MailManager.ins.PropCount = UserMailData.Instance.mails[(int)dataObject].PropCount;
                    // Content and Title hold one variant per language, split on '|' and picked by
                    // GameInfo.Language. For example, "Hi|你好" with Language 1 gives 你好.
                    MailManager.ins.sContent = UserMailData.Instance.mails[(int)dataObject].Content.Split('|')[GameInfo.Language];
                    MailManager.ins.time = UserMailData.Instance.mails[(int)dataObject].CreatTime;
                    MailManager.ins.sender = UserMailData.Instance.mails[(int)dataObject].Sender;

                    MailManager.ins.SetMailInfo();
                }
                else
                {
                    frame.sprite = MailManager.ins.notChoose;
                }
                mailName.text = UserMailData.Instance.mails[(int)dataObject].Title.Split('|')[GameInfo.Language];
                date_Text.text = UserMailData.Instance.mails[(int)dataObject].CreatTime;
                gameObject.SetActive(true);
            }
            else
            {
                gameObject.SetActive(false);
            }
        }
        // The click resets the previous row's frame, copies this mail's fields into MailManager,
        // redraws the details, then marks this row as selected.
        GetComponent<Button>().onClick.AddListener(() => {
            MailManager.ins.lastChoose = (int)dataObject;
            MailManager.ins.lastChooseItem.frame.sprite = MailManager.ins.notChoose;
            MailManager.ins.mailID = UserMailData.Instance.mails[(int)dataObject].MailID;
            MailManager.ins.PropCount = UserMailData.Instance.mails[(int)dataObject].PropCount;
            MailManager.ins.sContent = UserMailData.Instance.mails[(int)dataObject].Content.Split('|')[GameInfo.Language];
            MailManager.ins.time = UserMailData.Instance.mails[(int)dataObject].CreatTime;
            MailManager.ins.sender = UserMailData.Instance.mails[(int)dataObject].Sender;
            MailManager.ins.SetMailInfo();
            frame.sprite = MailManager.ins.choose;
            MailManager.ins.lastChooseItem = this;
        });
    }
}
