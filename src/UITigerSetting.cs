/*
 * Slides the settings panel by its own height when btnDown is pressed, rotates the button 180°,
 * and disables it for the 0.6s tween. OpenPayTable opens the pay table on page "1".
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class UITigerSetting : MonoBehaviour
{

    public static UITigerSetting instance;
    [SerializeField]
    GameObject payTable;

    void Awake()
    {
        instance = this;
    }

    void Start()
    {

    }

    void OnDestroy()
    {
        instance = null;
    }

    public void OnSettingMoveDown()
    {
		AudioManager.GetInstance().PlayEffect(7);
        Button nClickButton = transform.Find("btnDown").GetComponent<Button>();
        if (!nClickButton.enabled) return;
        float nPosY = transform.localPosition.y;
        // Above y 230 the panel moves down by its height; otherwise it moves back up.
        if (nPosY > 230)
        {
            RectTransform nSizeDelta = this.gameObject.GetComponent<RectTransform>();
            transform.DOLocalMoveY(nPosY - nSizeDelta.sizeDelta.y, 0.6f);
            nClickButton.enabled = false;
        }
        else
        {
            RectTransform nSizeDelta = this.gameObject.GetComponent<RectTransform>();
            transform.DOLocalMoveY(nPosY + nSizeDelta.sizeDelta.y, 0.6f);
            nClickButton.enabled = false;
        }
        transform.Find("btnDown").Rotate(new Vector3(0, 0, 180));
        // The timer re-enables the button once the tween ends, so repeated clicks can't stack
        // moves.
        vp_Timer.Handle Timer = new vp_Timer.Handle();
        vp_Timer.In(0.6f, delegate ()
        {
            Timer.Cancel();
            nClickButton.enabled = true;
        }, Timer);
    }


	public void OpenPayTable()
	{
		AudioManager.GetInstance().PlayEffect(7);
		// Shows page "1" and hides page "2" before showing the pay table.
		payTable.transform.Find("1").gameObject.SetActive(true);
		payTable.transform.Find("2").gameObject.SetActive(false);
		payTable.SetActive(true);
	}
}
