/*
 * Switches an event window between two tabs. MyEvent shows the qidai object, hides every Event
 * entry and draws its own button at full alpha while the other drops to half. AllEvent does the
 * reverse, and Start applies the All tab's state at open.
 */
using UnityEngine;
using UnityEngine.UI;

public class Grand_prixUI : MonoBehaviour
{
    public GameObject[] Event;
    public Button Myevent;
    public Button Allevent;
    public GameObject qidai;
    // Use this for initialization
    void Start()
    {
        Myevent.GetComponent<Image>().color = new Color(255, 255f, 255f, 0.5f);
        Allevent.GetComponent<Image>().color = new Color(255, 255f, 255f, 1f);
    }
     public void MyEvent()
    {
        qidai.SetActive(true);
        AudioManager.GetInstance().PlayEffect(7, 1.0f);
        Myevent.GetComponent<Image>().color = new Color(255, 255f, 255f, 1f);
        Allevent.GetComponent<Image>().color = new Color(255, 255f, 255f, 0.5f);
        for (int i = 0; i < Event.Length; i++)
        {
            Event[i].SetActive(false);
        }

    }
    public void AllEvent()
    {
        qidai.SetActive(false);
        AudioManager.GetInstance().PlayEffect(7, 1.0f);
        Myevent.GetComponent<Image>().color = new Color(255, 255f, 255f, 0.5f);
        Allevent.GetComponent<Image>().color = new Color(255, 255f, 255f, 1f);
        for (int i = 0; i < Event.Length; i++)
        {
            Event[i].SetActive(true);
        }
    }
    public void Close()
    {
        // Plays click effect 7 before the window is destroyed.
        AudioManager.GetInstance().PlayEffect(7, 1.0f);
        Destroy(this.gameObject);
    }
}
