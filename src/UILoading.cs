/*
 * Loads a scene asynchronously behind a percentage label. LoadGame also hides Cavs and keeps the
 * coroutine handle, while OnBtnClick_LoadGame only starts the load. Update polls the stored
 * AsyncOperation and hides this object once the load reports done.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class UILoading : MonoBehaviour
{
    private AsyncOperation op;
    public GameObject Cavs;
    public Text num;
    Coroutine coroutine;
    // Use this for initialization
    void Start()
    {
        op = null;

        // The loader survives the scene it loads, so Update can keep polling op. It hides itself
        // when done rather than being destroyed.
        DontDestroyOnLoad(gameObject);
        num.text = "0%";
    }
    // Update is called once per frame
    void Update()
    {
        if (op != null)
        {
            num.text = ((int)(op.progress * 1.5f) * 100) + "%";
            if (op.isDone)
            {
                // Only LoadGame stores a coroutine handle, so loads started by OnBtnClick_LoadGame
                // leave coroutine null and skip this stop.
                if (coroutine != null)
                    StopCoroutine(coroutine);
                gameObject.SetActive(false);
            }
        }

    }
    public void OnBtnClick_LoadGame(string scene)
    {
        StartCoroutine(StartLoadingScene(scene));
    }
    IEnumerator StartLoadingScene(string scene)
    {
        // op is assigned inside the yield, which runs synchronously within StartCoroutine. Update
        // therefore sees the operation from the next frame on.
        yield return op = SceneManager.LoadSceneAsync(scene);
    }

    public void LoadGame(string scene)
    {
        Cavs.gameObject.SetActive(false);
        coroutine = StartCoroutine(StartLoadingScene(scene));
    }
}
