/*
 * Drives the hall's user info bar. Each setter finds its target component by transform path on
 * first use, caches it in a field, and then writes the value. Gold is looked up under the nUser
 * transform; the other widgets are found under this object's own transform. SetUserName also
 * stores the name in Facade's userInfo, and SetUserVip toggles the VIP badges held by UIHallMain.
 * The static instance is assigned in Awake.
 */
using AssemblyCSharp;
using UnityEngine;
using UnityEngine.UI;

public class UIUserInfo : MonoBehaviour
{
    public static UIUserInfo instance = null;
    public Transform nUser;
    Text gold;
    Text userID;
    Text userName;
    Text userLEV;
    Text usercards;
    Text userVip;
    CircleImage circleImage;
    Slider levelslder;
    public Image imamails;
    public Image imafriend;
    public Image imaquests;
    void Awake()
    {
        instance = this;
    }

    void Start()
    {
    }

    public void SetGold(string nGold)
    {
        if (gold == null)
        {
            // The path is relative to nUser, which must be assigned in the inspector before the
            // first call.
            gold = this.nUser.Find("UserBg/UserCoinBg/UserCoinText").GetComponent<Text>();
        }
        gold.text = nGold;
    }

    public void SetVip(int Vip)
    {
    }

    public void SetHeadImg(string url)
    {
        if (circleImage == null)
        {
            circleImage = transform.Find("TopControl/UserBg/UserIcon/CircleImage").GetComponent<CircleImage>();
        }
        // The download coroutine runs on this MonoBehaviour, so it stops if this object is
        // destroyed or deactivated.
        StartCoroutine(UITool.instance.DownloadImage(url, circleImage));
    }

    public void SetUserLevel(int userLV)
    {
        if (userLEV == null)
        {
            // The level text lives on the object named UserIDText.
            userLEV = this.transform.Find("TopControl/UserBg/UserName/UserIDText").GetComponent<Text>();
        }
        userLEV.text = "LV." + userLV.ToString();
    }

    public void SetUserName(string nStrName)
    {
        if (userName == null)
        {
            userName = this.transform.Find("TopControl/UserBg/UserName").GetComponent<Text>();
        }
        userName.text = nStrName;
        // Keeps Facade's userInfo nickname in step with the displayed name.
        Facade.GetFacade().data.userInfo.Nickname = nStrName;
    }

    public void SetUserLevelsliver(int userLV)
    {
        if (levelslder == null)
        {
            levelslder = this.transform.Find("TopControl/UserBg/UserName/UserIDText/LevelSlider").GetComponent<Slider>();
        }
        // Level is mapped onto 0..1 by dividing by 99. For example, level 33 gives about 0.333 and
        // level 99 gives 1.
        levelslder.value = (float)userLV / 99;
    }


    public void SetUserVip(int vips)
    {

        if (userVip == null)
        {
            userVip = this.transform.Find("TopControl/UserBg/UserName/Levelima/Leveltext").GetComponent<Text>();
        }
        userVip.text = "VIP." + vips.ToString();

        // VIP level n shows badge n-1 and hides the other two; for example, VIP 2 shows Vip[1].
        // Levels of 0 or below hide all three, and levels above 3 match no index, so all three are
        // hidden. UIHallMain.instance must exist and hold at least three badges.
        if (vips - 1 >= 0)
        {
            int indexs = vips - 1;
            for (int i = 0; i < 3; i++)
            {
                if (i == indexs)
                {
                    UIHallMain.instance.Vip[i].SetActive(true);
                }
                else
                {
                    UIHallMain.instance.Vip[i].SetActive(false);
                }
            }
        }
        else
        {
            for (int i = 0; i < 3; i++)
            {
                UIHallMain.instance.Vip[i].SetActive(false);
            }
        }

    }
    public void SetUserCards(int cards)
    {
        if (usercards == null)
        {
            usercards = this.transform.Find("TopControl/UserBg/UserRoomCD/UserCoinText").GetComponent<Text>();
        }
        usercards.text = cards.ToString();
    }
    /// <summary>
    /// Each flag directly sets whether its notification marker is visible.
    /// </summary>
    public void  SetOnClickTips(bool ismail,bool isfriend,bool isquests)
    {
        
        imamails.gameObject.SetActive(ismail);
        imafriend.gameObject.SetActive(isfriend);
        imaquests.gameObject.SetActive(isquests);
    }

}
