/*
 * Scroll cell that shows one room from GoodFriendsRooms.FriendsRoominfos, picked by the int index
 * in dataObject. It hides itself when that index is missing or out of range. It sets the lock and
 * playing/ready icons and stores the room id, full flag and lock state that JoinRoomOnClick uses
 * later.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


public class Privateitem : ScrollableCell
{
    /// <summary>
    /// 房间id文字
    /// </summary>
    [SerializeField]
    private Text roomid;
    /// <summary>
    /// 服务端提供的盲注文字
    /// </summary>
    [SerializeField]
    private Text blindnum;
    /// <summary>
    /// 服务端提供的房间名文字
    /// </summary>
    [SerializeField]
    private Text roomname;
    /// <summary>
    /// 服务端提供的房间剩余与总数量的进度条
    /// </summary>
    [SerializeField]
    private Slider userslider;
    /// <summary>
    /// 服务端提供的房间数量文字
    /// </summary>
    [SerializeField]
    private Text peoplenum;

    /// <summary>
    /// 开锁图片
    /// </summary>
    [SerializeField]
    private Image openima;

    /// <summary>
    /// 关锁图片
    /// </summary>
    [SerializeField]
    private Image closeima;

    [SerializeField]
    private Text Playing;
    [SerializeField]
    private Text Ready;

    /// <summary>
    /// Set only in ConfigureCellData; JoinRoomOnClick refuses to join while it is true.
    /// </summary>
    private bool isfull = false;

    /// <summary>
    /// 服务端提供的房间密码状态1：上锁 2：未上锁
    /// </summary>
    private int password;

    private string roomidnum = string.Empty;
    // Use this for initialization
    void Start()
    {

    }

    void Update()
    {

    }

    public override void ConfigureCellData()
    {
        // Reset before anything else so a reused cell does not keep the previous room's full flag.
        isfull = false;
        base.ConfigureCellData();
        Debug.LogError(GoodFriendsRooms.Instance.FriendsRoominfos);
        if (dataObject != null && GoodFriendsRooms.Instance.FriendsRoominfos.Count > 0)
        {
            // dataObject must hold a boxed int, or this cast throws.
            int roomIndex = (int)dataObject;
            if (roomIndex < GoodFriendsRooms.Instance.FriendsRoominfos.Count)
            {
                roomidnum = GoodFriendsRooms.Instance.FriendsRoominfos[roomIndex].RoomId;
                roomid.text = GoodFriendsRooms.Instance.FriendsRoominfos[roomIndex].RoomId;
                roomname.text = GoodFriendsRooms.Instance.FriendsRoominfos[roomIndex].RoomName;
                // Shows the blind and its double; for example, BlindCoin 50 gives "50/100".
                blindnum.text = GoodFriendsRooms.Instance.FriendsRoominfos[roomIndex].BlindCoin + "/" + GoodFriendsRooms.Instance.FriendsRoominfos[roomIndex].BlindCoin*2;
                // The float casts avoid integer division, so 3 of 6 gives 0.5 rather than 0. A
                // MaxUserCount of 0 gives NaN or infinity.
                userslider.value =(float) GoodFriendsRooms.Instance.FriendsRoominfos[roomIndex].UserCount / (float)GoodFriendsRooms.Instance.FriendsRoominfos[roomIndex].MaxUserCount;
                peoplenum.text = GoodFriendsRooms.Instance.FriendsRoominfos[roomIndex].UserCount + "/" + GoodFriendsRooms.Instance.FriendsRoominfos[roomIndex].MaxUserCount;
                IsPassword(GoodFriendsRooms.Instance.FriendsRoominfos[roomIndex].IsPassword);
                IsPLaying(GoodFriendsRooms.Instance.FriendsRoominfos[roomIndex].IsFree);
                // The room counts as full only at exact equality.
                if (GoodFriendsRooms.Instance.FriendsRoominfos[roomIndex].UserCount == GoodFriendsRooms.Instance.FriendsRoominfos[roomIndex].MaxUserCount)
                {
                    isfull = true;
                }
                gameObject.SetActive(true);
            }
            else
            {
                // Indexes past the end of the room list hide the cell instead of reading out of
                // range.
                gameObject.SetActive(false);
            }
        }
        else
        {
            gameObject.SetActive(false);
        }
    }

    private void IsPassword(int ison)
    {
        // Stored even for values other than 1 and 2, which leave both icons as they were.
        password = ison;
        if (ison == 1)
        {
            openima.gameObject.SetActive(false);
            closeima.gameObject.SetActive(true);
        }
        else if (ison == 2)
        {
            openima.gameObject.SetActive(true);
            closeima.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 加入房间的点击
    /// </summary>
    public void JoinRoomOnClick()
    {
        // The full check runs before the lock check, so a full locked room never opens the prompt.
        if (isfull)
        {
            TipManager.Instance.SetTipText("The Room is full!");
            return;
        }
        if (password ==1)//有密码
        {
            // Instantiate runs the prompt's Awake before it returns, so Instance is already set
            // when GetRoomid is called. An open prompt means the click does nothing.
            if (JoinRoomManger.Instance == null)
            {
                Instantiate(Resources.Load<GameObject>("prefabs/JoinTheRoom"));
                JoinRoomManger.Instance.GetRoomid(roomidnum);
            }
        }
        else
        {
            // Unlocked rooms join at once with an empty password.
            UIHallMain.instance.toJoinPrivaRoom(roomidnum, string.Empty);
        }
    }

    /// <summary>
    /// 设置房间状态开始还是准备
    /// </summary>
    /// <param name="ison"></param>
    private void IsPLaying(int ison)
    {
        // Value 1 shows Ready and 2 shows Playing; any other value leaves both as they were.
        if (ison == 1)//准备
        {
            Playing.gameObject.SetActive(false);
            Ready.gameObject.SetActive(true);
        }
        else if (ison == 2)//开始
        {
            Playing.gameObject.SetActive(true);
            Ready.gameObject.SetActive(false);
        }
    }
}
