/*
 * Fills the kick panel's scroll list with one placeholder index per user in PrivateTableUserList.
 * Cells later read the real names by index. Init finds the scroll controller if it is unassigned,
 * then refreshes. NoMan text shows when the list is empty.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using Texasholdem;


public class TexasPlayerListUI : MonoBehaviour
{
    public ScrollableAreaController scrollController;

    public GameObject NoMan;//显示没人的文字


    private List<int> list = new List<int>();


    public int cellNumber = 10;



    void Update()
    {

    }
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


    /// <summary>
    /// 刷新界面
    /// </summary>
    public void Refresh()
    {

        list.Clear ();
        for (int i = 0; i < PrivateTableUserList.Instance.userlistinfos.Count; i++)
        {
            // Cells turn each index back into userlistinfos[index], so the order must match that
            // list.
            list.Add(i);//只放几个空数据 然后在cell中在进行实体数据的更新
        }

        //刷新界面 更新cell
        if (list.Count > 0)
        {
            NoMan.SetActive(false);
        }
        else
        {
            NoMan.SetActive(true);
        }

        Debug.LogError(PrivateTableUserList.Instance.userlistinfos.Count + "数组的长度");
       
       
        // Set before InitializeWithData so the controller has it when it lays out the cells.
        scrollController.CellMovemun = 184;
        scrollController.InitializeWithData(list);


    }

}
