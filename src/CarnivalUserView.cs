/*
 * Registers itself as the shared instance while alive and clears it when destroyed.
 */
using UnityEngine;

public class CarnivalUserView : MonoBehaviour
{
    public static CarnivalUserView instance;

    private void Awake()
    {
        instance = this;
    }

    void Start()
    {
    }

    private void OnDestroy()
    {
        instance = null;
    }
}
