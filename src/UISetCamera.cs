using UnityEngine;

public class UISetCamera : MonoBehaviour {

	// Use this for initialization
    private void Awake()
    {
        // Needs UITool.instance, which UITool assigns in its own Awake.
        UITool.instance.SetUICamera(gameObject);
    }

	void Start () {
	
	}
	
}
