/*
 * Shows UITigerMain's last win when the panel starts, green with a plus sign when above zero and
 * red otherwise, so 0 shows a red "0". OnExitPanel destroys the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class UITigerRewardPanel : MonoBehaviour
{
    public Text TxtGold;
    void Start()
    {
        long winCoin = UITigerMain.instance.winCoin;
        if (winCoin > 0)
        {
            TxtGold.text = "<color=#21c030>+" + winCoin.ToString() + "</color>";
        }
        else
        {
            TxtGold.text = "<color=#e31a1a>" + winCoin.ToString() + "</color>";
        }

    }

    public void OnExitPanel()
    {
        Destroy(gameObject);
    }
}
