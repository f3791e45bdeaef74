/*
 * Shows the result of a user search. Showobj fills the head image, name and VIP badge, and
 * switches between the add button and an already-friends label. The touserid field is set from
 * outside and is the target of both the add friend request and the profile request. Awake and
 * OnDestroy keep a static handle to the latest instance.
 */
using UnityEngine;
using UnityEngine.UI;
using Google.Protobuf;
using AssemblyCSharp;

public class SearchaddFriend : MonoBehaviour {

    private static SearchaddFriend instance;

    //头像
    [SerializeField]
    private CircleImage headimage;

    //名字
    [SerializeField]
    private Text username;

    //添加好友按钮
    [SerializeField]
    private Button addfbtn;

    //已添加标签
    [SerializeField]
    private Text alreadyfd;

    //Vip标签
    [SerializeField]
    private GameObject[] Vip;

    //额外玩家的ID
    [HideInInspector]
    public  int touserid;

    void Start()
    {

    }

    void Update()
    {

    }

    public static SearchaddFriend Instance
    {
        get
        {
            return instance;
        }
    }
    private void Awake()
    {
        instance = this;
    }
    private void OnDestroy()
    {
        instance = null;
 
    }
    //显示头像
    private void SetUserInfo(Define.SearchUserInfo info)
    {
        StartCoroutine(UITool.instance.DownloadImage(info.HeadUrl, headimage));
    }
    //收到消息打开面板，
    public void Showobj(Define.SearchUserInfo info)
    {
        // A null result leaves the panel showing whatever it held before.
        if (info!=null)
        {
            SetUserInfo(info);
            username.text = info.UserName;
            // The badge index is the VIP level minus one, and a badge is shown only when that
            // index is above zero: level 2 lights Vip[1].
            int j = info.UserVip - 1;
            for (int i = 0; i < this.Vip.Length; i++)
            {
                this.Vip[i].SetActive(false);
            }
            if (j>0)
            {
                this.Vip[j].SetActive(true);
            }
            // Afterward, exactly one of the already-friends label and the add button is visible.
            if (info.IsFriend)
            {
                this.alreadyfd.gameObject.SetActive(true);
                this.addfbtn.gameObject.SetActive(false);
            }
            else
            {
                this.alreadyfd.gameObject.SetActive(false);
                this.addfbtn.gameObject.SetActive(true);
            }
        }
    }
    //添加按钮
    public void AddFriend()
    {
        Define.AddFriend protomsg = new Define.AddFriend();
        protomsg.UserId = (int)Facade.GetFacade().data.userInfo.UserId;
        // When touserid is 0, ToUserId is left at the message's default value.
        if (touserid != 0)
        {
            protomsg.ToUserId = touserid;
        }
        MessageControl.GetControl().SendData(1, 27, protomsg.ToByteArray());

    }

    //玩家信息
    public void GetPersonUI()
    {
        // Click_Head is shared with the list rows, so a pending profile click from any of them
        // blocks the others.
        if (!UIHallMain.instance.Click_Head)
        {
            UIHallMain.instance.Click_Head = true;
            Define.ShowUserProfile protomsg = new Define.ShowUserProfile();
            protomsg.ShowUserId = this.touserid;
            protomsg.UserID = (int)Facade.GetFacade().data.userInfo.UserId;
            MessageControl.GetControl().SendData(1, 30, protomsg.ToByteArray());
        }


    }
}
