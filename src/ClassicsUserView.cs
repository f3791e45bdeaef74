/*
 * Registers itself as the static instance on Awake and clears it on destroy; Start does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class ClassicsUserView : MonoBehaviour
{
	public static ClassicsUserView instance;
	#region MonoBehaviour

	void Awake ()
	{
		instance = this;
	}

	// Use this for initialization
	void Start ()
	{	
	}

    void OnDestroy()
    {
        instance = null;
    }

    #endregion
}
