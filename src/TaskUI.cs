/*
 * Fills the quest list scroll view from UserQusetsTaskData. Unlike the leaderboard lists, it finds
 * its "ScrollRect" controller and refreshes on its own in Start.
 */
using System.Collections.Generic;
using UnityEngine;

public class TaskUI : MonoBehaviour
{
    //滚动也
    public ScrollableAreaController scrollController;
    List<int> list = new List<int>();
    public int cellNumber = 13;
    // Start is called before the first frame update
    void Start()
    {
        if (scrollController == null)
        {
            scrollController = transform.Find("ScrollRect").GetComponent<ScrollableAreaController>();
        }
        Refresh();
    }

    public void Refresh()
    {
        list.Clear();
        for (int i = 0; i < cellNumber; i++)
        {
            list.Add(i);
        }
        if (UserQusetsTaskData.Instance.taskData.Count > 0)
        {
            // cellNumber becomes the task count only below 12, so 5 tasks give 5, while 12 tasks
            // keep the default of 13.
            if (UserQusetsTaskData.Instance.taskData.Count < 12)
            {
                cellNumber = UserQusetsTaskData.Instance.taskData.Count;
            }
            scrollController.CellMovemun = 345;
            scrollController.InitializeWithData(UserQusetsTaskData.Instance.taskData);
        }
    }
}
