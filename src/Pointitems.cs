/*
 * Draws one row of the points leaderboard. ConfigureCellData reads its row index from dataObject
 * and takes the matching Define.UserInfo from UserPointsData.Instance.infos. The helper methods
 * then fill the rank badge or number, VIP marks, name, avatar and point total. The row's user id
 * is kept so OnClickHeadbtn can ask the server for that user's profile.
 */
using Google.Protobuf;
using UnityEngine;
using UnityEngine.UI;

public class Pointitems : ScrollableCell
{
    public Text rankNum;    // 排名
    public Image rankImage; //排名图片背景
    public Text username;
    public GameObject[] Vip;
    public Sprite[] NO; //排名奖杯
    [SerializeField]
    CircleImage HeadImg;
    [SerializeField]
    Text pointdatanum;      //points
    private int otherid;
    public override void ConfigureCellData()
    {
        if (dataObject != null)
        {
            // Both rank widgets are switched back on first, because the branch below hides one of
            // them, and that hidden state would carry over when the same cell is configured for
            // another index.
            resetActive();
            int index = (int)dataObject;
            if (index < UserPointsData.Instance.infos.Count)
            {
                this.gameObject.SetActive(true);
                // The first three ranks use the trophy sprites NO[0..2] and hide the number; from
                // index 3 on, the number is shown one-based, so index 3 shows "4".
                if (index < 3)
                {
                    rankImage.sprite = NO[index];
                    rankNum.gameObject.SetActive(false);
                }
                else
                {
                    rankNum.text = (index + 1).ToString();
                    rankImage.gameObject.SetActive(false);
                }
                SetVipShow(UserPointsData.Instance.infos[index]);
                SetUsername(UserPointsData.Instance.infos[index]);
                SetUserInfo(UserPointsData.Instance.infos[index]);
                pointdatanum.text = UserPointsData.Instance.infos[index].Point.ToString();

                otherid = (int)UserPointsData.Instance.infos[index].UserID;
            }
            else
            {
                this.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// 重置状态
    /// </summary>
    void resetActive()
    {
        rankNum.gameObject.SetActive(true);
        rankImage.gameObject.SetActive(true);
    }

    /// <summary>
    /// 用户头像（网络请求图片）
    /// </summary>
    /// <param name="info"></param>
    void SetUserInfo(Define.UserInfo info)
    {
        StartCoroutine(UITool.instance.DownloadImage(info.UserIcon, HeadImg));
    }

    /// <summary>
    /// VIP等级显示
    /// </summary>
    /// <param name="info"></param>
    void SetVipShow(Define.UserInfo info)
    {
        // UserVip 1 to 3 turns on only Vip[0] to Vip[2]; for example, UserVip 2 gives vipId 1 and
        // only Vip[1]. Values of 0 or below hide all three, and values above 3 also leave all off,
        // since no i matches.
        int vipId = info.UserVip - 1;
        if (vipId >= 0)
        {
            for (int i = 0; i < 3; i++)
            {
                Vip[i].SetActive(vipId == i);
            }
        }
        else
        {
            for (int i = 0; i < 3; i++)
            {
                Vip[i].SetActive(false);
            }
        }
    }

    /// <summary>
    /// 用户名字显示
    /// </summary>
    /// <param name="info"></param>
    void SetUsername(Define.UserInfo info)
    {
        username.text = info.NickName;
    }

    /// <summary>
    /// 按钮点击事件显示该用户信息
    /// </summary>
    public void OnClickHeadbtn()
    {
        // Click_Head is set before sending, so while it stays true, further clicks on any head
        // send no request.
        if (!UIHallMain.instance.Click_Head)
        {

            UIHallMain.instance.Click_Head = true;
            Define.ShowUserProfile showUserProfile = new Define.ShowUserProfile();
            showUserProfile.UserID = (int)AssemblyCSharp.Facade.GetFacade().data.userInfo.UserId;
            showUserProfile.ShowUserId = otherid;
            AssemblyCSharp.MessageControl.GetControl().SendData((int)Define.EGroup.RedPointShopEvents, (int)Define.RedPointShop.BINGO_SHOW_USER_PROFILE, showUserProfile.ToByteArray());
        }
    }
}
