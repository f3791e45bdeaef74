/*
 * VIP panel. It pages through three VIP level pages with left and right buttons, using VipShowNum
 * as the page index 0..2. Separately, it shows the tip from VipTipobj whose index matches the
 * user's VIP level. Start derives the first page and arrow visibility from Facade's
 * userInfo.UserVip, and the arrow handlers keep the index and arrows consistent. toShop and
 * CloseVip both destroy the panel.
 */
using UnityEngine;
using AssemblyCSharp;
using UnityEngine.UI;

public class Vip : MonoBehaviour {
    public GameObject[] Vipobj;
    public GameObject[] VipTipobj;
    public Text VipDay;
    public GameObject image;
    private int VipShowNum; 
    public Button left;
    public Button Right;
    /// <summary>
    /// 跳到商城
    /// </summary>
    public void toShop()
    {
        // Sets the store's display key to 2 before opening, so a newly created store can read it.
        // A store that already exists is not re-created.
        UIHallMain.instance.ShopShowKey = 2;
        AudioManager.GetInstance().PlayEffect((int)AudioItem.DealBtn, 1);
        if (StoreInit.instance == null)
        {
            GameObject nStorGameObj = (GameObject)Instantiate(Resources.Load<GameObject>("prefabs/Store_Window"));
        }
        Destroy(gameObject);
    }
    /// <summary>
    /// 关闭Vip
    /// </summary>
    public void CloseVip()
    {
        AudioManager.GetInstance().PlayEffect((int)AudioItem.DealBtn, 1);
        Destroy(gameObject);
    }
	// Use this for initialization
	void Start () {
        // The first page is VIP level minus one, clamped at 0. For example, level 3 opens page 2
        // with Right hidden, and level 0 opens page 0 with left hidden.
        int num =  Facade.GetFacade().data.userInfo.UserVip;
        VipShowNum = num - 1;
        if(VipShowNum<0)
        {
            VipShowNum = 0;
        }
        if(VipShowNum == 0)
        {
            left.gameObject.SetActive(false);
        }
        if (VipShowNum == 2)
        {
            Right.gameObject.SetActive(false);
        }
        // With no VIP, the image is hidden and only tip 0 is shown; the pages in Vipobj are left
        // as they are.
        if (num <= 0)
        {
            image.SetActive(false);
            for (int i = 0; i < 4; i++)
            {
                if (i == 0)
                {
                    VipTipobj[i].SetActive(true);
                }
                else
                {
                    VipTipobj[i].SetActive(false);
                }
            }
        }
        else
        {
            // A level above 3 gives an index of 3 or more, so no page and no tip matches and all
            // are hidden, with both arrows left visible.
            for (int i = 0; i < 3; i++)
            {
                if (VipShowNum == i)
                {
                    Vipobj[i].SetActive(true);
                }
                else
                {
                    Vipobj[i].SetActive(false);
                }
                
            }
            for(int i = 0;i<4;i++)
            {
                if (num ==i)
                {
                    VipTipobj[i].SetActive(true);
                }
                else
                {
                    VipTipobj[i].SetActive(false);
                }
            }
            VipDay.text = Facade.GetFacade().data.userInfo.VipDay + "";
        }
        
    }
    /// <summary>
    /// Vip向左按钮
    /// </summary>
    public void ToTheLeft()
    {
        // Moving left from index 1 reaches 0, re-shows Right and hides left. At 0 the index stays
        // put and the pages are simply redrawn.
        if (VipShowNum > 0)
        {
            VipShowNum--;
            Right.gameObject.SetActive(true);
        }
        if (VipShowNum == 0)
        {
            left.gameObject.SetActive(false);
        }
        
        for (int i = 0; i < Vipobj.Length; i++)
        {
            if (i == VipShowNum)
            {
                Vipobj[i].SetActive(true);
            }
            else
            {
                Vipobj[i].SetActive(false);
            }
        }
    }
    /// <summary>
    /// Vip向右按钮
    /// </summary>
    public void ToTheRight()
    {
        // The upper bound is fixed at 2 rather than taken from Vipobj.Length. For example, going
        // right from 1 reaches 2 and hides Right.
        if (VipShowNum< 2)
        {
            VipShowNum++;
            left.gameObject.SetActive(true);
        }
        if(VipShowNum == 2)
        {
            Right.gameObject.SetActive(false);
        }
        for (int i = 0; i < Vipobj.Length; i++)
        {
            if (i == VipShowNum)
            {
                Vipobj[i].SetActive(true);
            }
            else
            {
                Vipobj[i].SetActive(false);
            }
        }
    }
    

}
