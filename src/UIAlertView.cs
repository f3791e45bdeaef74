/*
 * Destroys its own GameObject one second after Start, through a delayed Invoke called by method
 * name.
 */
using UnityEngine;


public class UIAlertView : MonoBehaviour {

    public UIAlertView()
    {

    }

    void Start ()
    {
        Invoke("ExitView", 1.0f);
    }

    void ExitView()
    {
        Destroy(this.gameObject);
    }

    void Update () {
	
	}
}
