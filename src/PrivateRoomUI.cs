/*
 * Builds a list of indexes from 0 to the room count minus one and hands it, with a fixed cell
 * step, to the scroll controller found under "ScrollRect". Privateitem cells read their dataObject
 * as such an index into GoodFriendsRooms.
 */
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

public class PrivateRoomUI : MonoBehaviour
{
    public ScrollableAreaController scrollController;
    List<int> list = new List<int>();

    /// <summary>
    /// 房间数量
    /// </summary>
    public int cellNumber = 10;
    void Start()
    {
        Init();
    }

    /// <summary>
    /// 加载gameobject
    /// </summary>
    public void Init()
    {
        // The controller can be assigned in the Inspector, and the lookup runs only when it is
        // not.
        if(scrollController == null)
        {
            scrollController = transform.Find("ScrollRect").GetComponent<ScrollableAreaController>();
        }
        Debug.Log("start");
        Refresh();
    }
    /// <summary>
    /// 刷新页面
    /// </summary>
    public void Refresh()
    {
        // Clearing first stops repeated refreshes from appending; for example, three rooms always
        // give [0, 1, 2].
        list.Clear();
        for (int i = 0; i < GoodFriendsRooms.Instance.roomnum.Count; i++)
        {
            list.Add(i);
        }
        // The cell step is set before InitializeWithData, so the data is laid out with it.
        scrollController.CellMovemun = 490f;
         scrollController.InitializeWithData(list);
    }
    void Update()
    {

    }
}
