/*
 * Fills the kick list's scroll area with row indices 0..Count-1 into
 * TableUserList.Instance.userlistinfos, so each cell looks up its own user. It shows the Noman
 * placeholder when the table has no users.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Define;
using Classics;
using AssemblyCSharp;
using Google.Protobuf;
public class ClassicsPlayerListUI : MonoBehaviour
{


    public ScrollableAreaController scrollController;

    public GameObject Noman;
    List<int> list = new List<int>();

    /// <summary>
    /// ClassicsPlayerManager.Refresh sets this to the user count.
    /// </summary>
    public int cellNumber = 10;

    void Update()
    {

    }

    void Start()
    {

        Init();


    }

    #region kicking


    public void Init()//初始化
    {


        if (scrollController == null)
        {
            // Falls back to the ScrollRect child when no controller is assigned.
            scrollController = transform.Find("ScrollRect").GetComponent<ScrollableAreaController>();
        }

        Debug.Log("start");

        Refresh();




    }
    public void Refresh()
    {
        // The list is rebuilt from scratch each time, so users who have left drop out.
        list.Clear();
        for (int i = 0; i < TableUserList.Instance.userlistinfos.Count; i++)
        {
            list.Add(i);
        }
        if (list.Count > 0)
        {
            Noman.SetActive(false);
        }
        else
        {
            Noman.SetActive(true);
        }
        Debug.LogError(TableUserList.Instance.userlistinfos.Count + "数组的长度");

        scrollController.CellMovemun = 184;
        scrollController.InitializeWithData(list);
    }


    #endregion
}
