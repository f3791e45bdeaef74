/*
 * Private room list panel, kept as a singleton. Refresh gives GoodFriendsRooms.roomnum to the
 * scroll controller of the "infos" child. Creating a room needs cards and no open CreatRoomMas.
 * Search and refresh send the same room-list request, which differs only in whether RoomID is
 * filled from the search field.
 */
using UnityEngine;
using UnityEngine.UI;
using Google.Protobuf;
using AssemblyCSharp;

public class PrivateRoomManager : MonoBehaviour
{
    [SerializeField]
    private Text Tiptext;

    /// <summary>
    /// 单例
    /// </summary>
    private static PrivateRoomManager instance;

    /// <summary>
    /// 包含UI滑动功能
    /// </summary>
    PrivateRoomUI privateRoomui;

    /// <summary>
    /// 包含检索文字
    /// </summary>
    [SerializeField]
    private InputField fieldwords;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    private void Awake()
    {
        // A duplicate panel removes itself, and OnDestroy clears instance only for the kept panel.
        if (instance!=null)
        {
            DestroyImmediate(gameObject,true);
        }
        else
        {
            instance = this;
        }
    }

    public static PrivateRoomManager Inatance
    {
        get
        {
            return instance;
        }
    }

    public void OnDestroy()
    {
        if (instance == this)
            instance = null;
    }

    /// <summary>
    /// 关闭界面
    /// </summary>
    public void CloseOnclick()
    {
        AudioManager.GetInstance().PlayEffect(7);
        DestroyImmediate(gameObject);
    }

    /// <summary>
    /// 进入界面后加载图片行为
    /// </summary>
    public void Refresh()
    {

        // The PrivateRoomUI lookup runs once and is cached for later refreshes.
        if (privateRoomui == null)
        {
            privateRoomui = transform.Find("infos").GetComponent<PrivateRoomUI>();
        }
        privateRoomui.scrollController.InitializeWithData(GoodFriendsRooms.Instance.roomnum);
    }
    /// <summary>
    /// 创建房间的点击
    /// </summary>
    public void CreatRoomOnclick()
    {
        AudioManager.GetInstance().PlayEffect(7);        
        // The window opens only when none is open and the card count is above zero. With cards but
        // a window already open, nothing happens and no tip is shown.
        if (CreatRoomMas.Instance == null && Facade.GetFacade().data.userInfo.Cards>0)
        {
            GameObject prefab = Resources.Load<GameObject>("prefabs/CreatRoom");

            Instantiate(prefab);
        }
        else
        {
            if(Facade.GetFacade().data.userInfo.Cards <= 0)
            {
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipText("Room ticket is insufficient");
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipText("房卡不足");
                }

            }
        }
    }

    /// <summary>
    /// 确认检索点击
    /// </summary>
    public void CheckOnclick()
    {
        Debug.LogError("检索");
        AudioManager.GetInstance().PlayEffect(7);
        Define.GetRommList data = new Define.GetRommList();
        data.UserId = (int)Facade.GetFacade().data.userInfo.UserId;
        data.RoomType = 201;
        data.Condition = 2;
        // Whatever is typed, including an empty string, is sent as the RoomID filter.
        data.RoomID = fieldwords.text;
        MessageControl.GetControl().SendData(1, 50, data.ToByteArray());
    }

    /// <summary>
    /// 刷新点击
    /// </summary>
    public void RequestRefresh()
    {
        Debug.LogError("请求刷新");
        AudioManager.GetInstance().PlayEffect(7);
        Define.GetRommList data = new Define.GetRommList();
        data.UserId = (int)Facade.GetFacade().data.userInfo.UserId;
        data.RoomType = 201;
        data.Condition = 2;
        // Leaves RoomID unset, so this request differs from CheckOnclick only by the missing
        // filter.
        MessageControl.GetControl().SendData(1, 50, data.ToByteArray());
    }

    /// <summary>
    /// 清除提示相关
    /// </summary>
    public void ClickDown()
    {
        Tiptext.text = string.Empty;
    }
}
