/*
 * Fills one row of the friend message list and sends the requests that row can make.
 * ConfigureCellData treats the cell's data as an index into the shared message infos. A valid
 * index shows the row with name, VIP badge and head image, and keeps the message and sender ids.
 * Those ids feed the profile request and the two reply requests. Each reply is followed by a red
 * point refresh request for the current user.
 */
using UnityEngine;
using UnityEngine.UI;
using Google.Protobuf;
using AssemblyCSharp;

public class Messageitem : ScrollableCell {

    [SerializeField]
    private CircleImage userhead;

    [SerializeField]
    private Text username;

    //额外玩家信息的ID
    private int userid;

    //消息的ID
    private int messageid;

    //玩家的VIP等级
    private int VipNum;

    //Vip标签
    [SerializeField]
    private GameObject[] Vip;

    void Start()
    {

    }
    void Update()
    {

    }

    public override void ConfigureCellData()
    {
        base.ConfigureCellData();
        if (dataObject != null)
        {
            // The data object is an index into infos, and an index at or past the end hides the
            // row, so spare cells stay invisible.
            if ((int)DataObject<    UserFriendMessage.Instance.infos.Count)
            {
                this.gameObject.SetActive(true);
                for (int i = 0; i < this.Vip.Length; i++)
                {
                    this.Vip[i].SetActive(false);
                }
                // The badge index is the VIP level minus one, and index 0 is never shown: level 3
                // lights Vip[2], while level 1 lights none.
                VipNum = UserFriendMessage.Instance.infos[(int)dataObject].UserVip -1;

                if (VipNum>0)
                {
                    this.Vip[VipNum].SetActive(true);
                }
                username.text = UserFriendMessage.Instance.infos[(int)dataObject].UserName;
                SetUserInfo(UserFriendMessage.Instance.infos[(int)dataObject]);
                this.messageid = UserFriendMessage.Instance.infos[(int)dataObject].MessageId;
                this.userid = UserFriendMessage.Instance.infos[(int)dataObject].UserId;
            }
            else
            {
                this.gameObject.SetActive(false);
            }
        }
    }


    //显示头像
    private void SetUserInfo(Define.FriendMessage info)
    {
        StartCoroutine(UITool.instance.DownloadImage(info.HeadUrl, userhead));
    }

    //查看玩家信息
    public void GetPersonUI()
    {
        // The Click_Head flag blocks further profile requests until something else clears it.
        if (!UIHallMain.instance.Click_Head)
        {
            UIHallMain.instance.Click_Head = true;
            Define.ShowUserProfile protomsg = new Define.ShowUserProfile();
            protomsg.UserID = (int)Facade.GetFacade().data.userInfo.UserId;
            protomsg.ShowUserId = this.userid;
            MessageControl.GetControl().SendData(1, 30, protomsg.ToByteArray());
        }
    }

    //同意
    public void Agreenbtn()
    {
        Define.ReceiveAddFriend protomsg = new Define.ReceiveAddFriend();
        protomsg.MessageId = this.messageid;
        // Agreenbtn sends DoneRes 1 and Refusebtn sends 2; the two requests are otherwise
        // identical.
        protomsg.DoneRes = 1;
        MessageControl.GetControl().SendData(1, 29, protomsg.ToByteArray());

        //刷新好友消息红点
        Define.RedPoints redpoints = new Define.RedPoints();
        redpoints.UserId =(int) Facade.GetFacade().data.userInfo.UserId;
        MessageControl.GetControl().SendData(1, 35, redpoints.ToByteArray());
    }

    //拒绝
    public void Refusebtn()
    {
        Debug.LogError("2222");
        Define.ReceiveAddFriend protomsg = new Define.ReceiveAddFriend();
        protomsg.MessageId = this.messageid;
        protomsg.DoneRes = 2;
        MessageControl.GetControl().SendData(1, 29, protomsg.ToByteArray());


        //刷新好友消息红点
        Define.RedPoints redpoints = new Define.RedPoints();
        redpoints.UserId = (int)Facade.GetFacade().data.userInfo.UserId;
        MessageControl.GetControl().SendData(1, 35, redpoints.ToByteArray());
    }
}
