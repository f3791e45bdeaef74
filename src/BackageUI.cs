/*
 * Builds an index list 0 to cellNumber-1 and hands it to the scroll controller. Start finds the
 * controller under a child named ScrollRect if none was assigned in the Inspector, then runs
 * Refresh once.
 */
using AssemblyCSharp;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using Define;
using LitJson;

public class BackageUI : MonoBehaviour
{
    public ScrollableAreaController scrollController;

    public int cellNumber;

    List<int> list = new List<int>();
    
    void Start()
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

        // Clearing first makes each call replace the data rather than extend it. For example,
        // cellNumber 3 yields [0, 1, 2] and 0 yields an empty list.
        list.Clear();

        for (int i = 0; i < cellNumber; i++)
        {
            list.Add(i);
        }
        scrollController.CellMovemun = 100;
        scrollController.InitializeWithData(list);
    }
}
