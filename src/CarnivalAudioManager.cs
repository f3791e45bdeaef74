/*
 * Exposes this component's clips through a static instance that is set in Awake and cleared when
 * the object is destroyed.
 */
using UnityEngine;

public class CarnivalAudioManager : MonoBehaviour
{
    public static CarnivalAudioManager instance;

    public AudioClip[] clips;

    void Awake()
    {
        instance = this;
    }

    private void OnDestroy()
    {
        instance = null;
    }
}
