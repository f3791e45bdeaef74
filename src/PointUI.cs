/*
 * Fills a points leaderboard scroll view from UserPointsData. Start is empty, so Init must be
 * called from elsewhere. It finds the ScrollableAreaController on the child named "ScrollRect"
 * when none is set in the Inspector, then calls Refresh.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PointUI : MonoBehaviour
{
    public ScrollableAreaController scrollcontroller;
    List<int> list = new List<int>();
    public int cellNumber = 10;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void Init()
    {
        if (scrollcontroller == null)
        {
            scrollcontroller = transform.Find("ScrollRect").GetComponent<ScrollableAreaController>();
        }
        Refresh();
    }
    /// <summary>
    /// 刷新,
    /// </summary>
    public void Refresh()
    {
        // Refresh only hands data to the scroll controller when pointdata has entries; with an
        // empty list the controller is not touched.
        list.Clear();
        for (int i = 0; i < cellNumber; ++i)
        {
            list.Add(i);
        }
        if (UserPointsData.Instance.pointdata.Count > 0)
        {
            // cellNumber is lowered to the entry count only below 10: 4 entries set it to 4, while
            // 25 entries leave it unchanged.
            if (UserPointsData.Instance.pointdata.Count < 10)
            {
                cellNumber = UserPointsData.Instance.pointdata.Count;
            }
            scrollcontroller.CellMovemun = 120;
            scrollcontroller.InitializeWithData(UserPointsData.Instance.pointdata);
        }
    }
}
