/*
 * Runs a friends window with three panels (my friends, add friend, messages), of which at most one
 * is shown at a time. Awake keeps a single static instance. Start opens the friends panel.
 * ChooseCan switches panels, and BtnIsenable lights the matching tab. Refresh and MessageRefresh
 * each look up their panel component once, then feed the shared friend or message data to that
 * panel's scroll controller only while the panel is active. Closing destroys the window, and
 * OnDestroy frees the static slot so a later copy can register.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using LitJson;

public class AddfriendManager : MonoBehaviour {

    private static AddfriendManager instnace;

    [SerializeField]
    private GameObject myfriend;//我的好友

    [SerializeField]
    private GameObject message;//消息

    [SerializeField]
    private GameObject addfriend;//添加好友

    [SerializeField]
    private Button myfbtn;

    [SerializeField]
    private Button addfbtn;

    [SerializeField]
    private Button messagebtn;

    private void Start()
    {
        myfriend.SetActive(true);
        message.SetActive(false);
        addfriend.SetActive(false);
    }

    private void Update()
    {
       
    }

    private void Awake()
    {
        // A second copy destroys itself at once, so Instance keeps pointing at the first one.
        if (instnace != null)
        {
            DestroyImmediate(gameObject, true);
        }
        else
        {
            instnace = this;
        }
    }
    public static AddfriendManager Instance
    {
        get
        {
            return instnace;
        }
    }

    private void OnDestroy()
    {
        // Only the registered copy clears the slot; a duplicate destroyed in Awake leaves it
        // untouched.
        if (instnace == this)
        {
            instnace = null;
        }

    }

    //关闭界面
    public void Closebtn()
    {

        AudioManager.GetInstance().PlayEffect(7, 1f);     
        // Destroying immediately runs OnDestroy right away, so Instance is already null when this
        // returns.
        DestroyImmediate(gameObject);
        
    }

    public Text InputText;

    public void IphutTigger()
    {
        InputText.text = string.Empty;
    }


    //切换界面
    public void ChooseCan(int id)
    {
        // Each known id plays the click sound, shows one panel and hides the other two. An unknown
        // id falls back to the friends panel, plays no sound and leaves the tab highlights as they
        // were.
        switch (id)
        {
            case 0:
                AudioManager.GetInstance().PlayEffect(7, 1f);
                myfriend.SetActive(true);
                message.SetActive(false);
                addfriend.SetActive(false);
                BtnIsenable(0);
                break;
            case 1:
                AudioManager.GetInstance().PlayEffect(7, 1f);
                myfriend.SetActive(false);
                message.SetActive(false);
                addfriend.SetActive(true);
                BtnIsenable(1);
                break;
            case 2:
                AudioManager.GetInstance().PlayEffect(7, 1f);
                myfriend.SetActive(false);
                message.SetActive(true);
                addfriend.SetActive(false);
                BtnIsenable(2);
                break;
            default:
                myfriend.SetActive(true);
                message.SetActive(false);
                addfriend.SetActive(false);
                break;
        }
    }

    //选择哪一个按钮的时候打开其遮罩
    private void BtnIsenable(int num)
    {
        switch (num)
        {
            case 0:
                // Each tab's first child is its highlight, and exactly one is shown per case; an
                // unknown value highlights the friends tab.
                myfbtn.transform.GetChild(0).gameObject.SetActive(true);
                addfbtn.transform.GetChild(0).gameObject.SetActive(false);
                messagebtn.transform.GetChild(0).gameObject.SetActive(false);
                break;
            case 1:
                myfbtn.transform.GetChild(0).gameObject.SetActive(false);
                addfbtn.transform.GetChild(0).gameObject.SetActive(true);
                messagebtn.transform.GetChild(0).gameObject.SetActive(false);
                break;
            case 2:
                myfbtn.transform.GetChild(0).gameObject.SetActive(false);
                addfbtn.transform.GetChild(0).gameObject.SetActive(false);
                messagebtn.transform.GetChild(0).gameObject.SetActive(true);
                break;

            default:
                myfbtn.transform.GetChild(0).gameObject.SetActive(true);
                addfbtn.transform.GetChild(0).gameObject.SetActive(false);
                messagebtn.transform.GetChild(0).gameObject.SetActive(false);
                break;
        }
    }

    //刷新好友界面
    private MyfriendUI myfui;
    public void Refresh()
    {
        // The panel component is found once by its path under this window and cached for later
        // refreshes.
        if (myfui == null)
        {
            myfui = transform.Find("Bg/Myfriend").GetComponent<MyfriendUI>();
        }
        if (this.myfui.gameObject.activeSelf)
        {
           
            // The visible cell count follows the data only below ten: 4 entries set it to 4, while
            // 15 entries leave it at its current value.
            if (UserFriendlist.Instance.usedata.Count < 10)
            {
                myfui.cellNumber = UserFriendlist.Instance.usedata.Count;
            }
            myfui.scrollcontroller.InitializeWithData(UserFriendlist.Instance.usedata);
        }
    }
    //刷新消息界面
    private MessageUI messui;
    public void MessageRefresh()
    {
        if (messui == null)
        {
            messui = transform.Find("Bg/Messages").GetComponent<MessageUI>();
        }
        // An inactive messages panel is skipped, so message data is only pushed while that panel
        // is showing.
        if (this.messui.gameObject.activeSelf)
        {
            if (UserFriendMessage.Instance.usedata.Count < 10)
            {
                messui.cellNumber = UserFriendMessage.Instance.usedata.Count;
            }
            messui.scrollcontroller.InitializeWithData(UserFriendMessage.Instance.usedata);
            Debug.LogError("xinxi" + UserFriendMessage.Instance.usedata);
        }
    }

}
