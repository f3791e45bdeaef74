/*
 * Feeds the room scroll list. Init finds the ScrollableAreaController under the ScrollRect child
 * if none is assigned. Refresh passes the controller the indices 0 to roomnum.Count-1 and sets
 * CellMovemun to 390.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public class TexasnorListUI : MonoBehaviour
{
    public ScrollableAreaController scrollController;


    List<int> list = new List<int>();

    public int cellNumber = 10;

    void Start()
    {
        Init();
        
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

        for (int i = 0; i < PrivateRooms.Instance.roomnum.Count; i++)
        {

            list.Add(i);
         
        }
        scrollController.CellMovemun = 390f;
        scrollController.InitializeWithData(list);


    }



}
