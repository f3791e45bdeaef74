using UnityEngine;

/// <summary>
/// Class particle manager.
/// </summary>
public class ClassicsParticleManager : MonoBehaviour
{
    void Start()
    {    
    }

    /// <summary>
    /// Unity calls this when the system stops with its stop action set to Callback, hiding the
    /// object for reuse.
    /// </summary>
    private void OnParticleSystemStopped()
    {
        gameObject.SetActive (false);
    }
}
