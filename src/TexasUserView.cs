/*
 * Exposes its live instance through a static field set in Awake and cleared on destroy.
 */
using UnityEngine;
using UnityEngine.UI;

public class TexasUserView: MonoBehaviour {

    public static TexasUserView instance;

    void Awake()
    {
        instance = this;
    }

	void Start () {
    }

    void OnDestroy()
    {
        instance = null;
    }
}
