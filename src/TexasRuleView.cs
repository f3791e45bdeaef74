/*
 * Rules panel that shifts its content 82 units right when the ScreenManager reports isHaveLiuhai,
 * and hides itself on close.
 */
using UnityEngine;

public class TexasRuleView : MonoBehaviour {

    void Start() {
        Init();
    }

    private void Init()
    {

        if (GetComponent<ScreenManager>().isHaveLiuhai)
        {
            Transform tfview = transform.Find("bg/view");
            tfview.localPosition = new Vector3(tfview.localPosition.x+82, tfview.localPosition.y, 0);
        }

    }

    public void OnClose()
    {
        AudioManager.GetInstance().PlayEffect(7, 1f);
        gameObject.SetActive(false);
    }
}
