/*
 * Draws one row of the wins leaderboard from UserWinsData.Instance.infos, using dataObject as the
 * row index. It shows a trophy sprite or rank number, name, avatar, win count and VIP marks.
 * Out-of-range indexes hide the row, and the stored user id lets OnClickHeadbtn ask the server for
 * that user's profile.
 */
using UnityEngine;
using UnityEngine.UI;
using Google.Protobuf;

public class Winsitem : ScrollableCell
{
    public Text rankNum;    // 排名
    public Image rankImage; //排名图片背景
    public Text username;
    public GameObject[] Vip;
    public Sprite[] NO; //排名奖杯
    [SerializeField]
    CircleImage HeadImg;
    [SerializeField]
    Text winsdatanum;       //Wins
    /// <summary>
    /// Set from UserID on each configure and sent as ShowUserId.
    /// </summary>
    private int otherID;
    public override void ConfigureCellData()
    {
        if (dataObject != null)
        {
            // Both rank widgets are shown again first, since the branch below hides one, and that
            // would stick if this cell were reconfigured for another rank.
            resetActive();
            int index = (int)dataObject;
            if (index < UserWinsData.Instance.infos.Count)
            {
                this.gameObject.SetActive(true);
                // Ranks 1 to 3 (index 0 to 2) take NO[index]; index 3 and up print index + 1.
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
                SetUsername(UserWinsData.Instance.infos[index]);
                SetUserInfo(UserWinsData.Instance.infos[index]);
                winsdatanum.text = UserWinsData.Instance.infos[index].WinCount.ToString();
                otherID = (int)UserWinsData.Instance.infos[index].UserID;
                SetVip(UserWinsData.Instance.infos[index]);
            }
            else
            {
                this.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// 重置显示状态
    /// </summary>
    void resetActive()
    {
        rankNum.gameObject.SetActive(true);
        rankImage.gameObject.SetActive(true);
    }

    /// <summary>
    /// 请求对应路径的图片
    /// </summary>
    /// <param name="info"></param>
    void SetUserInfo(Define.UserInfo info)
    {
        StartCoroutine(UITool.instance.DownloadImage(info.UserIcon, HeadImg));
    }

    void SetVip(Define.UserInfo info)
    {
        // UserVip 1 to 3 selects Vip[0] to Vip[2] alone; any other value leaves all three hidden.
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
    /// 显示名字
    /// </summary>
    /// <param name="info"></param>
    void SetUsername(Define.UserInfo info)
    {
        username.text = info.NickName;
    }

    public void OnClickHeadbtn()
    {
        // The shared Click_Head flag is set before sending, so no second profile request goes out
        // from any head while it remains true.
        if (!UIHallMain.instance.Click_Head)
        {
            UIHallMain.instance.Click_Head = true;
            Define.ShowUserProfile showUserProfile = new Define.ShowUserProfile();
            showUserProfile.ShowUserId = otherID;
            showUserProfile.UserID = (int)AssemblyCSharp.Facade.GetFacade().data.userInfo.UserId;
            AssemblyCSharp.MessageControl.GetControl().SendData((int)Define.EGroup.RedPointShopEvents, (int)Define.RedPointShop.BINGO_SHOW_USER_PROFILE, showUserProfile.ToByteArray());
        }
    }
}
