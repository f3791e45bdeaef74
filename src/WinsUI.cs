/*
 * Fills a scrollable list from UserWinsData. Init looks up the ScrollableAreaController on a child
 * named ScrollRect when none is assigned, then calls Refresh. Refresh hands the wins data to the
 * controller only when that data is non-empty.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;


public class WinsUI : MonoBehaviour
{
    public ScrollableAreaController scrollController;

    List<int> list = new List<int>();

    public int cellNumber = 10;

    void Start()
    {

    }
    void Update()
    {
    }
    public void Init()
    {
        if (scrollController == null)
        {
            scrollController = transform.Find("ScrollRect").GetComponent<ScrollableAreaController>();
        }
        Debug.Log("start");

        Refresh();
    }
    public void Refresh()
    {
        list.Clear();
        for (int i = 0; i < cellNumber; i++)
        {
            list.Add(i);
        }
        if (UserWinsData.Instance.Winsdata.Count > 0)
        {

            // This code only lowers cellNumber, and the new value only affects the index list that
            // the next Refresh builds.
            if (UserWinsData.Instance.Winsdata.Count < 10)
            {
                cellNumber = UserWinsData.Instance.Winsdata.Count;
            }
            scrollController.CellMovemun = 120;
            scrollController.InitializeWithData(UserWinsData.Instance.Winsdata);
        }
    }
}
