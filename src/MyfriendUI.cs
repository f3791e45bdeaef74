/*
 * Binds the friend list panel to its scroll controller at start, looking the controller up under a
 * ScrollRect child when none is assigned. Refresh feeds the shared friend data with a cell step of
 * 320 only when friends exist, capping cellNumber at the count below ten.
 */
using UnityEngine;
using System.Collections.Generic;
using AssemblyCSharp;

public class MyfriendUI : MonoBehaviour {

 
    public ScrollableAreaController scrollcontroller;

    List<int> list = new List<int>();

    public int cellNumber = 10;

    void Start()
    {
        Init();
    }
    void Update()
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

        // With no friends, the controller is not initialized, so the list keeps whatever it showed
        // before.
        if (UserFriendlist.Instance.infos.Count > 0)
        {
            if (UserFriendlist.Instance.infos.Count < 10)
            {
                cellNumber = UserFriendlist.Instance.infos.Count;
            }
            this.scrollcontroller.CellMovemun = 320f;
            this.scrollcontroller.InitializeWithData(UserFriendlist.Instance.usedata);
        }
    }
}
