/*
 * Hides its GameObject when Unity reports that its particle system has stopped.
 */
using UnityEngine;

public class TexasParticleManager : MonoBehaviour
{


    // Use this for initialization
    void Start()
    {

    }

    void OnParticleSystemStopped()
    {
        gameObject.SetActive(false);
    }
}
