/*
 * Switches the shop between its gold, VIP and ticket panels. Start registers the first instance as
 * the static instance and caches the group's active toggles. It then applies the panel for
 * whichever toggle is on and calls Show with the hall's ShopShowKey, so that key decides the
 * opening tab. Onclick and Show both go through SetCan, which makes one panel visible for each
 * known name.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class StoreChose : MonoBehaviour 
{

    IEnumerable<Toggle> toggles;

    [SerializeField]
    GameObject Goldcan;
    [SerializeField]
    GameObject vipcan;
    [SerializeField]
    GameObject ticketcan;
    [SerializeField]
    GameObject[] ShopType;

    [HideInInspector]
    public static StoreChose instance;
    int key = 1;

    // Use this for initialization
    void Start () {

        if (instance == null)
        {
            instance = this;
        }
        // Only toggles that are on are taken into account, and each is matched by its GameObject
        // name.
        toggles = gameObject.transform.GetComponent<ToggleGroup>().ActiveToggles();
        Onclick();

        Show(UIHallMain.instance.ShopShowKey);
    }

    public void Onclick ()
    {
        foreach (Toggle tog in toggles)
        {
            if (tog.isOn)
            {
                // Names must be exactly goldToggle, vipToggle or ticketToggle; any other name is
                // ignored, with no sound and no panel change.
                switch (tog.name)
                {
                    case "goldToggle":
                        AudioManager.GetInstance().PlayEffect((int)EffectType.DialogShopOpen, 1);
                        SetCan("goldToggle");
                        break;
                    case "vipToggle":
                        AudioManager.GetInstance().PlayEffect((int)EffectType.DialogShopOpen, 1);
                        SetCan("vipToggle");
                        break;
                    case "ticketToggle":
                        AudioManager.GetInstance().PlayEffect((int)EffectType.DialogShopOpen, 1);
                        SetCan("ticketToggle");
                        break;
                    default:
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Activates one panel and hides the other two; an unknown name leaves all three as they were.
    /// </summary>
    public void SetCan(string name)
    {
       if(name == "goldToggle")
        {
            Goldcan.SetActive(true);
            vipcan.SetActive(false);
            ticketcan.SetActive(false);
        }
        else if(name == "vipToggle")
        {
            Goldcan.SetActive(false);
            vipcan.SetActive(true);
            ticketcan.SetActive(false);
        }
        else if (name == "ticketToggle")
        {
            Goldcan.SetActive(false);
            vipcan.SetActive(false);
            ticketcan.SetActive(true);
        }
    }

    /// <summary>
    /// Key 1 opens gold, 2 VIP and 3 ticket, and ticks the matching entry of ShopType, which must
    /// hold at least three objects with a Toggle. Any other key changes nothing.
    /// </summary>
    public void Show(int ShowKey)
    {
        switch (ShowKey)
        {
            case 1:
                SetCan("goldToggle");
                ShopType[0].GetComponent<Toggle>().isOn = true;
                ShopType[1].GetComponent<Toggle>().isOn = false;
                ShopType[2].GetComponent<Toggle>().isOn = false;
                break;
            case 2:
                SetCan("vipToggle");
                ShopType[0].GetComponent<Toggle>().isOn = false;
                ShopType[1].GetComponent<Toggle>().isOn = true;
                ShopType[2].GetComponent<Toggle>().isOn = false;
                break;
            case 3:
                SetCan("ticketToggle");
                ShopType[0].GetComponent<Toggle>().isOn = false;
                ShopType[1].GetComponent<Toggle>().isOn = false;
                ShopType[2].GetComponent<Toggle>().isOn = true;
                break;
            default:
                break;
        }
    }
}
