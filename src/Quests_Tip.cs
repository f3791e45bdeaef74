using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Quests_Tip : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // The tip destroys its own object one second after its first frame.
        StartCoroutine(CloseTimer(1f));
        Debug.Log("关闭");
    }

    System.Collections.IEnumerator CloseTimer(float t)
    {
        Debug.Log("关闭");
        yield return new WaitForSeconds(t);
        Destroy(this.gameObject);
    }
}
