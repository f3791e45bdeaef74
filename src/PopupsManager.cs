/*
 * Popup behaviour: SetTitle writes the header text, and CloseButton plays sound effect 7 and
 * destroys the popup's GameObject.
 */
using UnityEngine;
using UnityEngine.UI;

public class PopupsManager : MonoBehaviour {
    [SerializeField]
    private Text title;
	// Use this for initialization
	void Start () {
	
	}

    public void CloseButton()
    {
        AudioManager.GetInstance().PlayEffect(7, 1f);
        Destroy(gameObject);
    }

    public void SetTitle(string sTitle)
    {
        title.text = sTitle;
    }
}
