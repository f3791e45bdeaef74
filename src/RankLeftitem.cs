/*
 * Draws one row of the coin leaderboard. ConfigureCellData turns dataObject into an index into
 * UserRankData.Instance.infos. For an index in range it fills the rank badge or number, name,
 * avatar download, coin count and VIP marks; out-of-range indexes hide the row. The row's user id
 * is stored so OnClickHeadbtn can request that user's profile.
 */
using Google.Protobuf;
using UnityEngine;
using UnityEngine.UI;


public class RankLeftitem : ScrollableCell 
{
    public Text rankNum;
    public Image rankImage;
    public Text username;
    public Sprite[] NO;
    public GameObject[] Vip;
    [SerializeField]
    CircleImage HeadImg;
    [SerializeField]
    Text goldnum;       //金币数量
    /// <summary>
    /// Filled from UserID on each configure and sent as ShowUserId.
    /// </summary>
    private int otherid;
    //  数据槽
    public override void ConfigureCellData()
    {
        if (dataObject != null)
        {
            // Re-enables both rank widgets, because a branch below hides one of them, and that
            // would persist when this cell is configured again for a different index.
            resetActive();
            int index = (int)dataObject;
            if (index < UserRankData.Instance.infos.Count)
            {
                this.gameObject.SetActive(true);
                // Indexes 0 to 2 show the trophy sprites NO[0..2]; later ranks show index + 1, so
                // index 7 shows "8".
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
                SetUsername(UserRankData.Instance.infos[index]);
                SetUserInfo(UserRankData.Instance.infos[index]);
                SetUsergoldnum(UserRankData.Instance.infos[index]);
                otherid = (int)UserRankData.Instance.infos[index].UserID;
                SetVip(UserRankData.Instance.infos[index]);
            }
            else
            {
                this.gameObject.SetActive(false);
            }

        }
    }

    /// <summary>
    /// 恢复显示状态
    /// </summary>
    void resetActive()
    {
        rankNum.gameObject.SetActive(true);
        rankImage.gameObject.SetActive(true);
    }

    /// <summary>
    /// 更新头像
    /// </summary>
    /// <param name="info"></param>
    void SetUserInfo(Define.UserInfo info)
    {
        StartCoroutine(UITool.instance.DownloadImage(info.UserIcon, HeadImg));
    }
    
    /// <summary>
    /// 显示该玩家拥有的金币数量
    /// </summary>
    /// <param name="info"></param>
    void SetUsergoldnum(Define.UserInfo info)
    {
        goldnum.text = info.UserCoin.ToString();
    }

    /// <summary>
    /// 显示名字
    /// </summary>
    /// <param name="info"></param>
    void SetUsername(Define.UserInfo info)
    {
        username.text = info.NickName;
    }

    /// <summary>
    /// 设置vip显示
    /// </summary>
    /// <param name="info"></param>
    void SetVip(Define.UserInfo info)
    {
        // VIP level 1 to 3 lights only Vip[0] to Vip[2] respectively; level 0 or below, and any
        // level above 3, leaves all three off.
        int vipId = info.UserVip - 1;
        if (vipId >= 0)
        {
            for (int i = 0; i < 3; i++)
            {
                if (vipId == i)
                {
                    Vip[i].SetActive(true);
                }
                else
                {
                    Vip[i].SetActive(false);
                }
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
    /// 监听点击事件，显示该玩家信息
    /// </summary>
    public void OnClickHeadbtn()
    {
        // Click_Head is raised before sending, so further head clicks send nothing while it stays
        // true. The request pairs the local user's id with this row's user id.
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
