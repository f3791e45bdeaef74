/*
 * Fills the coin leaderboard scroll view from UserRankData. Start does nothing, so Init must be
 * called. It finds the "ScrollRect" child's controller when none is assigned, then runs Refresh.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class RankUI : MonoBehaviour
{
    public ScrollableAreaController scrollController;
    List<int> list = new List<int>();
    public int cellNumber = 10;
    // Start is called before the first frame update
    void Start()
    {

    }

    public void Init()
    {
        if ( scrollController == null)
        {
            scrollController = transform.Find("ScrollRect").GetComponent<ScrollableAreaController>();
        }
        Debug.Log("start");
        Refresh();
    }

    /// <summary>
    /// 刷新
    /// </summary>
    public void Refresh()
    {
        list.Clear();
        for (int i = 0; i < cellNumber; ++i)
        {
            list.Add(i);
        }
        // Only a non-empty userData reaches the controller; cellNumber shrinks to the count below
        // 10, so 6 users set it to 6.
        if (UserRankData.Instance.userData.Count > 0)
        {
            if (UserRankData.Instance.userData.Count < 10)
            {
                cellNumber = UserRankData.Instance.userData.Count;
            }
            scrollController.CellMovemun = 120;
            scrollController.InitializeWithData(UserRankData.Instance.userData);
        }
    }
}
