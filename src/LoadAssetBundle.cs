using UnityEngine;

/// <summary>
/// Where the downloaded asset bundles are kept.
/// </summary>
public class LoadAssetBundle
{
    public static LoadAssetBundle ins = new LoadAssetBundle();

    public string GetPath()
    {
        return Application.persistentDataPath + "/AssetBundles";
    }
}
