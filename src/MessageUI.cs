/*
 * Binds the friend message list to a scroll controller when the panel starts. Init finds the
 * controller under a ScrollRect child when none is assigned. Refresh caps cellNumber at the
 * message count when that count is below ten, then feeds the shared message data with a cell step
 * of 320, even when there are no messages.
 */
using UnityEngine;
using System.Collections.Generic;

public class MessageUI : MonoBehaviour {

    public ScrollableAreaController scrollcontroller;

    List<int> list = new List<int>();

    public int cellNumber = 10;

    void Start()
    {
        this.Init();
    }
    void Update()
    {

    }

    private void Awake()
    {
     
    }

    public void Init()
    {
        if (this.scrollcontroller == null)
        {
            this.scrollcontroller = transform.Find("ScrollRect").GetComponent<ScrollableAreaController>();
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

        // Both branches initialize the controller, so an empty list still resets the scroll area;
        // only a non-empty list below ten changes cellNumber.
        if (UserFriendMessage.Instance.infos.Count > 0)
        {
            if (UserFriendMessage.Instance.infos.Count < 10)
            {
                cellNumber = UserFriendMessage.Instance.infos.Count;
            }
            this.scrollcontroller.CellMovemun = 320f;
            this.scrollcontroller.InitializeWithData(UserFriendMessage.Instance.usedata);
        }
        else
        {
            this.scrollcontroller.CellMovemun = 320f;
            this.scrollcontroller.InitializeWithData(UserFriendMessage.Instance.usedata);
        }
    }
}
