/*
 * Fills one row of the friend list from the shared friend infos, using the cell's data as an
 * index. Rows past the end are hidden; the others show name, VIP badge and head image and remember
 * the friend's id. GetPersonUI then requests that friend's profile, once until Click_Head is
 * cleared elsewhere.
 */
using UnityEngine;
using UnityEngine.UI;
using Google.Protobuf;
using AssemblyCSharp;

public class MyfriendItem : ScrollableCell {

    [SerializeField]
    private CircleImage userhead;

    [SerializeField]
    private Text username;


    //玩家的VIP等级
    private int VipNUm;

    //Vip标签
    [SerializeField]
    private GameObject[] Vip;

    private int userid;
    public override void ConfigureCellData()
    {
        base.ConfigureCellData();
        if (dataObject != null)
        {
            // Spare cells beyond the friend count are hidden rather than filled.
            if ((int)dataObject < UserFriendlist.Instance.infos.Count)
            {
                this.gameObject.SetActive(true);
                for (int i = 0; i < this.Vip.Length; i++)
                {
                    this.Vip[i].SetActive(false);
                }
                // Uses the same badge rule as the message rows: level 4 lights Vip[3], while level
                // 1 lights none.
                VipNUm = UserFriendlist.Instance.infos[(int)dataObject].UserVip - 1;
                if (VipNUm > 0)
                {
                    this.Vip[VipNUm].SetActive(true);
                }
                username.text = UserFriendlist.Instance.infos[(int)dataObject].UserName;
                SetUserInfo(UserFriendlist.Instance.infos[(int)dataObject]);
                this.userid = UserFriendlist.Instance.infos[(int)dataObject].UserId;
            }
            else
            {
                this.gameObject.SetActive(false);
            }
        }
    }


    //显示头像
    private void SetUserInfo(Define.SearchUserInfo info)
    {
        StartCoroutine(UITool.instance.DownloadImage(info.HeadUrl, userhead));
    }

    //查看个人UI
    public void GetPersonUI()
    {
        if (!UIHallMain.instance.Click_Head)
        {
            UIHallMain.instance.Click_Head = true;
            Define.ShowUserProfile protomsg = new Define.ShowUserProfile();
            protomsg.ShowUserId = this.userid;
            protomsg.UserID = (int)Facade.GetFacade().data.userInfo.UserId;
            MessageControl.GetControl().SendData(1, 30, protomsg.ToByteArray());
        }
      
    }
}
