/*
 * Fills one row of the room list with a room's id, blinds, coin limits and seat occupancy, and on
 * click asks the hall to enter that room. RoomlistManager.Instance.btnid picks which PrivateRooms
 * list the row reads (1 infos, 2 midinfos, 3 highinfos, anything else infos), and it also picks
 * which hall entry method the click uses. ConfigureCellData must run before EnterRoomOnClick,
 * because it stores the room id and the full flag that the click reads. A row whose index has no
 * room is hidden rather than shown empty.
 */
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// 普通房间列表子项
/// </summary>
public class NorlistItems : ScrollableCell
{
    [SerializeField]
    private Text roomid;
    [SerializeField]
    private Text blindnum;
    [SerializeField]
    private Text limitnum;
    [SerializeField]
    private Slider userslider;
    [SerializeField]
    private Text peoplenum;

    /// <summary>
    /// Set only when UserCount equals MaxUserCount at configure time; while true, a click shows the
    /// full-room tip instead of entering.
    /// </summary>
    private bool isfull;
    /// <summary>
    /// Room id of the configured row; it stays empty when the row has no room, and the click treats
    /// empty as not enterable.
    /// </summary>
    private string roomidnum = string.Empty;

    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Each branch reads the same fields from a different list, chosen by btnid. The dataObject
    /// from the base class is unboxed as an int index, so it must hold a boxed int. The index is
    /// checked against the list count only from above.
    /// </summary>
    public override void ConfigureCellData()
    {
        //得到roomid 盲注信息  盲注限制  房间人数   并赋值
        if(RoomlistManager.Instance.btnid == 1)
        {
            // Reset before anything else so that a row configured again onto a missing index does
            // not keep the previous room's id or full flag while hidden.
            roomidnum = string.Empty;
            isfull = false;
            base.ConfigureCellData();


            // A null dataObject or an empty list hides the row.
            if(dataObject!=null && PrivateRooms.Instance.infos.Count>0)
            {
                int index = (int)dataObject;

                if (index < PrivateRooms.Instance.infos.Count)
                {
                    roomidnum = PrivateRooms.Instance.infos[index].RoomId;

                    roomid.text = PrivateRooms.Instance.infos[index].RoomId;

                    // The second figure is twice BlindCoin, e.g. BlindCoin 50 shows "50/100".
                    blindnum.text = PrivateRooms.Instance.infos[index].BlindCoin.ToString() + "/" + (PrivateRooms.Instance.infos[index].BlindCoin * 2).ToString();

                    limitnum.text = PrivateRooms.Instance.infos[index].MinCoin.ToString() + "/" + PrivateRooms.Instance.infos[index].NoticeCoin.ToString();

                    // Fraction of seats taken: 3 users of 9 sets the slider to about 0.33, and the
                    // text below shows "3/9".
                    userslider.value = (float)PrivateRooms.Instance.infos[index].UserCount / (float)PrivateRooms.Instance.infos[index].MaxUserCount;

                    peoplenum.text = PrivateRooms.Instance.infos[index].UserCount.ToString() + "/" + PrivateRooms.Instance.infos[index].MaxUserCount.ToString();

                    // Only an exact match counts as full; a user count above the maximum would
                    // leave isfull false.
                    if (PrivateRooms.Instance.infos[index].UserCount == PrivateRooms.Instance.infos[index].MaxUserCount)
                    {
                        isfull = true;
                    }

                    gameObject.SetActive(true);
                }
                else
                {
                    gameObject.SetActive(false);
                }
            }
            else
            {
                gameObject.SetActive(false);
            }


        }
        else if(RoomlistManager.Instance.btnid == 2)
        {
            // Same steps as the btnid 1 branch, reading midinfos instead.
            roomidnum = string.Empty;
            isfull = false;
            base.ConfigureCellData();

            if (dataObject != null && PrivateRooms.Instance.midinfos.Count > 0)
            {
                int index = (int)dataObject;

                if (index < PrivateRooms.Instance.midinfos.Count)
                {
                    roomidnum = PrivateRooms.Instance.midinfos[index].RoomId;

                    roomid.text = PrivateRooms.Instance.midinfos[index].RoomId;

                    blindnum.text = PrivateRooms.Instance.midinfos[index].BlindCoin.ToString() + "/" + (PrivateRooms.Instance.midinfos[index].BlindCoin * 2).ToString();

                    limitnum.text = PrivateRooms.Instance.midinfos[index].MinCoin.ToString() + "/" + PrivateRooms.Instance.midinfos[index].NoticeCoin.ToString();

                    userslider.value = (float)PrivateRooms.Instance.midinfos[index].UserCount / (float)PrivateRooms.Instance.midinfos[index].MaxUserCount;

                    peoplenum.text = PrivateRooms.Instance.midinfos[index].UserCount.ToString() + "/" + PrivateRooms.Instance.midinfos[index].MaxUserCount.ToString();

                    if (PrivateRooms.Instance.midinfos[index].UserCount == PrivateRooms.Instance.midinfos[index].MaxUserCount)
                    {
                        isfull = true;
                    }

                    gameObject.SetActive(true);
                }
                else
                {
                    gameObject.SetActive(false);
                }
            }
            else
            {
                gameObject.SetActive(false);
            }


        }
        else if(RoomlistManager.Instance.btnid == 3)
        {
            // Same steps again, reading highinfos.
            roomidnum = string.Empty;
            isfull = false;
            base.ConfigureCellData();

            if (dataObject != null && PrivateRooms.Instance.highinfos.Count > 0)
            {
                int index = (int)dataObject;

                if (index < PrivateRooms.Instance.highinfos.Count)
                {
                    roomidnum = PrivateRooms.Instance.highinfos[index].RoomId;

                    roomid.text = PrivateRooms.Instance.highinfos[index].RoomId;

                    blindnum.text = PrivateRooms.Instance.highinfos[index].BlindCoin.ToString() + "/" + (PrivateRooms.Instance.highinfos[index].BlindCoin * 2).ToString();

                    limitnum.text = PrivateRooms.Instance.highinfos[index].MinCoin.ToString() + "/" + PrivateRooms.Instance.highinfos[index].NoticeCoin.ToString();

                    userslider.value = (float)PrivateRooms.Instance.highinfos[index].UserCount / (float)PrivateRooms.Instance.highinfos[index].MaxUserCount;

                    peoplenum.text = PrivateRooms.Instance.highinfos[index].UserCount.ToString() + "/" + PrivateRooms.Instance.highinfos[index].MaxUserCount.ToString();

                    if (PrivateRooms.Instance.highinfos[index].UserCount == PrivateRooms.Instance.highinfos[index].MaxUserCount)
                    {
                        isfull = true;
                    }

                    gameObject.SetActive(true);
                }
                else
                {
                    gameObject.SetActive(false);
                }
            }
            else
            {
                gameObject.SetActive(false);
            }



        }
        else
        {
            // Any btnid other than 1, 2 or 3 falls back to infos, the same list as btnid 1.
            roomidnum = string.Empty;
            isfull = false;
            base.ConfigureCellData();


            if (dataObject != null && PrivateRooms.Instance.infos.Count > 0)
            {
                int index = (int)dataObject;

                if (index < PrivateRooms.Instance.infos.Count)
                {
                    roomidnum = PrivateRooms.Instance.infos[index].RoomId;

                    roomid.text = PrivateRooms.Instance.infos[index].RoomId;

                    blindnum.text = PrivateRooms.Instance.infos[index].BlindCoin.ToString() + "/" + (PrivateRooms.Instance.infos[index].BlindCoin * 2).ToString();

                    limitnum.text = PrivateRooms.Instance.infos[index].MinCoin.ToString() + "/" + PrivateRooms.Instance.infos[index].NoticeCoin.ToString();

                    userslider.value = (float)PrivateRooms.Instance.infos[index].UserCount / (float)PrivateRooms.Instance.infos[index].MaxUserCount;

                    peoplenum.text = PrivateRooms.Instance.infos[index].UserCount.ToString() + "/" + PrivateRooms.Instance.infos[index].MaxUserCount.ToString();

                    if (PrivateRooms.Instance.infos[index].UserCount == PrivateRooms.Instance.infos[index].MaxUserCount)
                    {
                        isfull = true;
                    }

                    gameObject.SetActive(true);
                }
                else
                {
                    gameObject.SetActive(false);
                }



            }
            else
            {
                gameObject.SetActive(false);
            }
        }

        
    }



    /// <summary>
    /// 进房按钮
    /// </summary>
    public void EnterRoomOnClick()
    {
        // A full row only shows a tip: language 0 gets the English text, 1 gets the Chinese text,
        // and any other language value shows nothing.
        if(isfull)
        {
            if (GameInfo.Language == 0)
            {
                TipManager.Instance.SetTipText("The Room is full!");
            }
            else if (GameInfo.Language == 1)
            {
                TipManager.Instance.SetTipText("該房間已滿！");
            }
        }
        else
        {
            // btnid 0 and 1 both go to toIdNewRoom; a btnid above 3 matches no branch, so the
            // click does nothing.
            if (RoomlistManager.Instance.btnid == 0 || RoomlistManager.Instance.btnid == 1)
            {
                // An empty id means this row was never filled with a room; the click then shows
                // the same full-room tip instead of entering.
                if (roomidnum != string.Empty)
                {
                    UIHallMain.instance.toIdNewRoom(roomidnum);
                }
                else
                {
                    if (GameInfo.Language == 0)
                    {
                        TipManager.Instance.SetTipText("The Room is full!");
                    }
                    else if (GameInfo.Language == 1)
                    {
                        TipManager.Instance.SetTipText("該房間已滿！");
                    }
                }
            }
            else if (RoomlistManager.Instance.btnid == 2)
            {
                if (roomidnum != string.Empty)
                {
                    UIHallMain.instance.toIdMidRoom(roomidnum);
                }
                else
                {
                    if (GameInfo.Language == 0)
                    {
                        TipManager.Instance.SetTipText("The Room is full!");
                    }
                    else if (GameInfo.Language == 1)
                    {
                        TipManager.Instance.SetTipText("該房間已滿！");
                    }
                }
            }
            else if (RoomlistManager.Instance.btnid == 3)
            {
                if (roomidnum != string.Empty)
                {
                    UIHallMain.instance.toIdHighRoom(roomidnum);
                }
                else
                {
                    if (GameInfo.Language == 0)
                    {
                        TipManager.Instance.SetTipText("The Room is full!");
                    }
                    else if (GameInfo.Language == 1)
                    {
                        TipManager.Instance.SetTipText("該房間已滿！");
                    }
                }
            }
        }

        
    }
}
