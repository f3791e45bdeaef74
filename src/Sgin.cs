/*
 * Shows a seven-day sign-in panel and sends the sign-in request. Start scales each day's base
 * reward by a VIP multiplier and marks the first UIHallMain.singDay days as signed. If
 * UIHallMain.is_sgin is not set, it enables the current day's button and highlight; if it is set,
 * it highlights the previous day and hides every claim button. Collec only sends the request with
 * the user id. CollectShow(true) then marks the current day as claimed, using the signingDay index
 * that Start read.
 */
using UnityEngine;
using UnityEngine.UI;
using AssemblyCSharp;
using Google.Protobuf;

public class Sgin : MonoBehaviour
{
    public Text[] SginGlodText;//每天签到的奖金
    public GameObject[] signed;
    public GameObject[] signing;
    public GameObject[] Gold;//金钱图片
    private int[] signedDay;//签到天数
    public GameObject[] diguang;
    public GameObject Collect_button;//领取按钮
    private int signingDay;
    /// <summary>
    /// Base reward per day, where index i is day i+1. Text slot i reads entry i, so SginGlodText
    /// must not be longer than this array.
    /// </summary>
    private long[] SginGoldnum = {10000,60000,20000,30000,40000,50000,100000};
    private float Sgintimes = 1.0f;
    public static Sgin instance;
    public GameObject[] Day_button;
    private void Awake()
    {
        if(instance == null)
        {
            instance = this;
        }
    }

    void Start()
    {
        // VIP levels 1 to 3 give 1.3, 1.5 and 2 times the reward; any other level keeps 1.0. For
        // example, day 2 at level 1 shows 60000*1.3, which is X78000.
        switch (Facade.GetFacade().data.userInfo.UserVip)
        {
            case 1:
                Sgintimes = 1.3f;
                break;
            case 2:
                Sgintimes = 1.5f;
                break;
            case 3:
                Sgintimes = 2.0f;
                break;
        }
        for (int i = 0; i < SginGlodText.Length; i++)
        {
            SginGlodText[i].text = "X" + (SginGoldnum[i] * Sgintimes).ToString("G7");
        }
        signingDay = UIHallMain.instance.singDay;
        for (int f = 0; f < signingDay; f++)
        {
            if (signingDay >= 1)
            {
                signed[f].SetActive(true);
                Gold[f].SetActive(false);
            }
        }
       
        if(!UIHallMain.instance.is_sgin)
        {
            // signingDay counts the days already signed, so it is also the index of today's slot:
            // after 2 signed days, slot 2 is day 3.
            Day_button[signingDay].SetActive(true);
            diguang[signingDay].SetActive(true);
            Image image = signing[signingDay].GetComponent<Image>();
            image.sprite = Resources.Load("Sgin_Image/qiandaokuang", typeof(Sprite)) as Sprite;
            image.raycastTarget = true;
        }
        else
        {
            Image image = signing[signingDay - 1].GetComponent<Image>();
            image.sprite = Resources.Load("Sgin_Image/qiandaokuang", typeof(Sprite)) as Sprite;
            Collect_button.SetActive(false);
            for(int i = 0; i < Day_button.Length; i++)
            {
                Day_button[i].SetActive(false);
            }
        }

    }

    public void CloseSgin()
    {
        AudioManager.GetInstance().PlayEffect(7, 1f);
        if (UIHallMain.instance != null)
        {
            UIHallMain.instance.RefreshCoin();
        }
        Destroy(this.gameObject);
    }

    public void Collec()
    {
        Define.User_Sign_In Sginmsg = new Define.User_Sign_In();
        Sginmsg.UserId = (int)Facade.GetFacade().data.userInfo.UserId;
        Debug.Log("点击动作+++++++++++++" + Sginmsg.UserId);
        MessageControl.GetControl().SendData(1, 25, Sginmsg.ToByteArray());

    }

    public void CollectShow(bool show)
    {
        if(show)
        {
            for (int i = 0; i < Day_button.Length; i++)
            {
                Day_button[i].SetActive(false);
            }
            Collect_button.SetActive(false);
            Gold[signingDay].SetActive(false);
            signed[signingDay].SetActive(true);
        }
    }
}
