/*
 * Shows one reward image and an amount, then closes by itself after three seconds or when
 * CloseButton runs. The choice comes from UIHallMain: a quest reward shows image 3 with the quest
 * amount, otherwise the sign-in day picks the image and the sign-in gold is shown.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class GetReward : MonoBehaviour
{
    public GameObject[] image;
    public Text image_text;
    void Start()
    {
        if (UIHallMain.instance.QuusetsOrSgin)
        {
            image[3].SetActive(true);
            image_text.text = "" + UIHallMain.instance.QusestsMonay;
        }
        else
        {
            // Days 0 to 6 pick images 0 to 6, so image needs at least seven entries. Any other
            // value shows no image but still sets the text.
            switch (UIHallMain.instance.singDay)
            {
                case 0:
                    image[0].SetActive(true);
                    break;
                case 1:
                    image[1].SetActive(true);
                    break;
                case 2:
                    image[2].SetActive(true);
                    break;
                case 3:
                    image[3].SetActive(true);
                    break;
                case 4:
                    image[4].SetActive(true);
                    break;
                case 5:
                    image[5].SetActive(true);
                    break;
                case 6:
                    image[6].SetActive(true);
                    break;
                default:
                    break;
            }
            image_text.text = "" + UIHallMain.instance.SginGold;
        }

        // When music is off in settings, the window's own AudioSource is disabled.
        if (SetInfo.Instance.IsMusic == false)
        {
            transform.GetComponent<AudioSource>().enabled = false;
        }

        // Starts the three-second timer that hides every image and destroys the window.
        StartCoroutine(CloseTimer(3));
    }

    #region 按钮事件
    public void CloseButton()
    {
        StopCoroutine(CloseTimer(3));
        AudioManager.GetInstance().PlayEffect(7, 1.0f);
        // The coin refresh runs only when a hall instance exists.
        if (UIHallMain.instance != null)
            UIHallMain.instance.RefreshCoin();
       
        for(int i = 0;i<image.Length;i++)
        {
            image[i].SetActive(false);
        }
        Destroy(gameObject);
    }
    #endregion
    #region 关闭3秒结算
    IEnumerator CloseTimer(float t)
    {
        yield return new WaitForSeconds(t);
        for (int i = 0; i < image.Length; i++)
        {
            image[i].SetActive(false);
        }
        Destroy(gameObject);
    }
    #endregion
}
