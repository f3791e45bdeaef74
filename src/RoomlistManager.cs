/*
 * Drives the Texas room list screen: it keeps the player's coin and diamond labels up to date,
 * sends room-list requests for the chosen tier and filter, and rebuilds the scroll list from
 * PrivateRooms. btnid (1, 2 or 3) records the tier last requested, and ISALL records whether full
 * rooms are included; later requests read both, and each NorlistItems row reads btnid.
 * ChangeLeftbtns and ChangeTopbtns swap the highlighted button images and then call ChangeView or
 * IsFull, which send the request. A single live instance is kept and exposed through Instance.
 */
using UnityEngine;
using UnityEngine.UI;
using Define;
using AssemblyCSharp;
using Google.Protobuf;

/// <summary>
/// 德州房间列表管理器
/// </summary>
public class RoomlistManager : MonoBehaviour
{
    [SerializeField]
    private Text tCoin;

    [SerializeField]
    private Text tcards;
    


    /// <summary>
    /// Returns the registered manager, or null before Awake or after it is destroyed.
    /// </summary>
    public static RoomlistManager Instance
    {
        get
        {
            return instance;
        }
    }


    private static RoomlistManager instance;



    /// <summary>
    /// True makes requests ask with Condition 2, false with Condition 1; Start sets it to true.
    /// </summary>
    public bool ISALL=false;


    TexasnorListUI texasui;





    /// <summary>
    /// Holds 1, 2 or 3 for the tier chosen in ChangeView; Start sets 1, and NorlistItems reads it
    /// to pick its list.
    /// </summary>
    public int btnid;



    // Use this for initialization
    void Start()
    {
        //根据初始化设定ISALL 的值为true   即所有房间显示以创建打开商店调用的构建房间接口时传来的值为准

        ISALL = true;

        btnid = 1;
    }


    /// <summary>
    /// 货币改变
    /// </summary>
    /// <param name="ncoin"></param>
    public void Changecoins(string ncoin)
    {
        tCoin.text = ncoin;
    }

    /// <summary>
    /// 钻石改变
    /// </summary>
    /// <param name="card"></param>
    public void Changecards(int card)
    {
        tcards.text = card.ToString();
    }

    //打开商店
    public void toStore()
    {
        AudioManager.GetInstance().PlayEffect(7, 1);
        // The store window is loaded from Resources and instantiated as a new object on each call,
        // so repeated clicks create separate windows.
        Instantiate(Resources.Load<GameObject>("prefabs/Store_Window"));
    }

    // Update is called once per frame
    void Update()
    {

    }


    void Awake()
    {
        // A second manager destroys its own GameObject at once, so only the first one stays
        // registered.
        if (instance != null)
        {
            DestroyImmediate(gameObject, true);
        }
        else
        {
            instance = this;
        }
    }


    void OnDestroy()
    {
        // Only the registered instance clears the reference, so destroying a duplicate leaves the
        // live one in place.
        if (instance == this)
        {
            instance = null;
        }


    }





    //关闭界面
    public void Closebtn()
    {
        AudioManager.GetInstance().PlayEffect(7, 1);
        // Destroying the object runs OnDestroy, which clears Instance.
        DestroyImmediate(this.gameObject);
    }

    /// <summary>
    /// 刷新页面
    /// </summary>
    public void Refresh()
    {
        // The list component is looked up once at this child path and then cached.
        if (texasui == null)
        {
            texasui = transform.Find("ListDi_image/New_field").GetComponent<TexasnorListUI>();
        }
        // cellNumber comes from the first non-empty list in tier order, but the controller is
        // always fed PrivateRooms.Instance.roomnum. With all three lists empty, cellNumber keeps
        // its last value.
        if (PrivateRooms.Instance.infos.Count > 0)
        {
            texasui.cellNumber = PrivateRooms.Instance.infos.Count;
            texasui.scrollController.InitializeWithData(PrivateRooms.Instance.roomnum);
            return;
        }
        else if (PrivateRooms.Instance.midinfos.Count > 0)
        {
            texasui.cellNumber = PrivateRooms.Instance.midinfos.Count;
            texasui.scrollController.InitializeWithData(PrivateRooms.Instance.roomnum);
            return;
        }
        else if (PrivateRooms.Instance.highinfos.Count > 0)
        {
            texasui.cellNumber = PrivateRooms.Instance.highinfos.Count;
            texasui.scrollController.InitializeWithData(PrivateRooms.Instance.roomnum);
            return;
        }
        texasui.scrollController.InitializeWithData(PrivateRooms.Instance.roomnum);
    }

    public void ChangeView(int id)
    {
        // id 0, 1 and 2 map to RoomType and btnid 1, 2 and 3; any other id sends nothing and
        // leaves btnid unchanged.
        switch (id)
        {
            case 0://低级    新手场

                AudioManager.GetInstance().PlayEffect(7, 1);

                Define.GetRommList GetNewReq = new Define.GetRommList();
                GetNewReq.UserId = (int)(Facade.GetFacade().data.userInfo.UserId);
                GetNewReq.RoomType = 1;

                btnid = 1;

                if (ISALL)
                {
                    GetNewReq.Condition = 2;

                }
                else
                {
                    GetNewReq.Condition = 1;

                }

                // The protobuf request is serialized to bytes and sent through MessageControl; the
                // room lists themselves are not touched here.
                MessageControl.GetControl().SendData(1, 50, Google.Protobuf.MessageExtensions.ToByteArray(GetNewReq));

                break;

            case 1://中级  中级场


                AudioManager.GetInstance().PlayEffect(7, 1);

                Define.GetRommList GetMidReq = new Define.GetRommList();
                GetMidReq.UserId = (int)(Facade.GetFacade().data.userInfo.UserId);
                GetMidReq.RoomType = 2;

                btnid = 2;

                if (ISALL)
                {
                    GetMidReq.Condition = 2;

                }
                else
                {
                    GetMidReq.Condition = 1;

                }

                MessageControl.GetControl().SendData(1, 50, Google.Protobuf.MessageExtensions.ToByteArray(GetMidReq));

                break;

            case 2://高级    大师场

                AudioManager.GetInstance().PlayEffect(7, 1);

                Define.GetRommList GetHighReq = new Define.GetRommList();
                GetHighReq.UserId = (int)(Facade.GetFacade().data.userInfo.UserId);
                GetHighReq.RoomType = 3;

                btnid = 3;

                if (ISALL)
                {
                    GetHighReq.Condition = 2;

                }
                else
                {
                    GetHighReq.Condition = 1;

                }

                MessageControl.GetControl().SendData(1, 50, Google.Protobuf.MessageExtensions.ToByteArray(GetHighReq));


                break;

        }


    }





    /// <summary>
    /// 是否显示已满房间    true 显示   false不显示
    /// </summary>
    public void IsFull(bool Ison)
    {
       

        // Stores the filter in ISALL so later tier switches keep it, then re-requests the current
        // tier. A btnid outside 1 to 3 leaves RoomType unset on the request.
        if(Ison)
        {

            AudioManager.GetInstance().PlayEffect(7, 1);

            Define.GetRommList GetReq = new Define.GetRommList();
            GetReq.UserId = (int)(Facade.GetFacade().data.userInfo.UserId);
            GetReq.Condition = 2;

            //同时置上全局参数的值
            ISALL = true;

            if(btnid == 1)
            {
                GetReq.RoomType = 1;
            }
            if(btnid == 2)
            {
                GetReq.RoomType = 2;
            }
            if(btnid == 3)
            {
                GetReq.RoomType = 3;
            }

            MessageControl.GetControl().SendData(1, 50, Google.Protobuf.MessageExtensions.ToByteArray(GetReq));
        }
        else
        {
            AudioManager.GetInstance().PlayEffect(7, 1);

            Define.GetRommList GetReq = new Define.GetRommList();
            GetReq.UserId = (int)(Facade.GetFacade().data.userInfo.UserId);
            GetReq.Condition = 1;

            //同时置上全局参数的值
            ISALL = false;

            if (btnid == 1)
            {
                GetReq.RoomType = 1;
            }
            if (btnid == 2)
            {
                GetReq.RoomType = 2;
            }
            if (btnid == 3)
            {
                GetReq.RoomType = 3;
            }

            MessageControl.GetControl().SendData(1, 50, Google.Protobuf.MessageExtensions.ToByteArray(GetReq));
        }




    }





    #region 按钮换图逻辑

    [SerializeField]
    private Image feild;
    [SerializeField]
    private Image midbtn;
    [SerializeField]
    private Image highbtn;

    [SerializeField]
    private Image all;
    [SerializeField]
    private Image notall;

    //房间类型切换
    public void ChangeLeftbtns(int num)
    {

        // Shows only the highlight image of the chosen tier, then requests that tier; num outside
        // 0 to 2 changes nothing.
        if (num == 0)
        {
            feild.gameObject.SetActive(true);
            midbtn.gameObject.SetActive(false);
            highbtn.gameObject.SetActive(false);
            ChangeView(0);
        }
        else if (num == 1)
        {
            feild.gameObject.SetActive(false);
            midbtn.gameObject.SetActive(true);
            highbtn.gameObject.SetActive(false);
            ChangeView(1);
        }
        else if (num == 2)
        {
            feild.gameObject.SetActive(false);
            midbtn.gameObject.SetActive(false);
            highbtn.gameObject.SetActive(true);
            ChangeView(2);
        }

    }

    //房间是否全部显示
    public void ChangeTopbtns(bool ison)
    {
        // Swaps the all and not-all images, then re-requests the current tier with the new filter.
        if(ison)
        {
            all.gameObject.SetActive(true);
            notall.gameObject.SetActive(false);
            IsFull(true);
        }
        else
        {
            all.gameObject.SetActive(false);
            notall.gameObject.SetActive(true);
            IsFull(false);
            Debug.LogError("得到空闲房间" + btnid);
        }
    }

    #endregion




    /// <summary>
    /// 快速进房间
    /// </summary>
    public void Quickenterroom()
    {
        // The tier id follows the coin count: above 1,000,000 gives 0, above 20,000 up to
        // 1,000,000 gives 1, and 1,000 to 20,000 gives 2. For example, 50,000 coins passes id 1 to
        // toNormalRoom.
        int id = 0;

        AudioManager.GetInstance().PlayEffect(7, 1);
        if (Facade.GetFacade().data.userInfo.UserCoin>1000000)
        {
            id = 0;
            UIHallMain.instance.toNormalRoom(id);

        }
        else if(Facade.GetFacade().data.userInfo.UserCoin<=1000000 && Facade.GetFacade().data.userInfo.UserCoin >20000)
        {
            id = 1;
            UIHallMain.instance.toNormalRoom(id);
        }
        else if(Facade.GetFacade().data.userInfo.UserCoin <= 20000 && Facade.GetFacade().data.userInfo.UserCoin >= 1000)
        {
            id = 2;
            UIHallMain.instance.toNormalRoom(id);
        }
        else
        {
            // Under 1,000 coins no room is entered, and a tip appears only for language 0 or 1.
            if (GameInfo.Language == 0)
            {
                TipManager.Instance.SetTipInfo("Gold Inadequate", TipType.Normal, null);
                return;
            }
            else if (GameInfo.Language == 1)
            {
                TipManager.Instance.SetTipInfo("金幣不足", TipType.Normal, null);
                return;
            }
            
        }
    }
}
