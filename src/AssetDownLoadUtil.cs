/*
 * Downloads a module's asset bundles from the streaming assets folder into a local folder,
 * rewriting only files whose manifest hash differs. LoadAssetModule marks the module as pending
 * and reads its JSON list of bundle names and hashes. It hands that list to
 * DownLoadAssetsWithDependencies2Local, which fetches the root manifest bundle, compares each
 * entry against the local manifest and saves the changed files. Once every needed file is saved,
 * OnDownloadCompelete marks the module loaded and runs the caller's callback. Separately, a
 * waiting view from Resources is shown for one second after Start.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using LitJson;

public delegate void dlg_OnAssetBundleDownLoadOver();

public class AssetDownLoadUtil : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it holds the most recently awakened component.
    /// </summary>
    public static AssetDownLoadUtil instance;
    private GameObject mWaitingEntity;
    private dlg_OnAssetBundleDownLoadOver mCallback;
    /// <summary>
    /// Maps a module name to its loaded flag: false while downloading and true after completion. An
    /// entry is added on the first request and never removed here.
    /// </summary>
    Dictionary<string, bool> mModuleMap = new Dictionary<string, bool>();
    /// <summary>
    /// Holds the module whose completion OnDownloadCompelete reports. It is shared with mCallback
    /// across overlapping loads, so each download's closure restores both just before completing.
    /// </summary>
    string mCacheModule = System.String.Empty;

    private void Awake()
    {
        instance = this;
    }

    private void OnDestroy()
    {
        instance = null;
    }

    private void ShowWaitingView(bool nValue)
    {
        // Any existing view is destroyed first, so passing true replaces the view and passing
        // false only removes it.
        if (mWaitingEntity != null)
        {
            GameObject.Destroy(mWaitingEntity);
            mWaitingEntity = null;
        }
        if (nValue)
        {
            UnityEngine.Object nPrefab = Resources.Load("WaitingView") as GameObject;
            mWaitingEntity = GameObject.Instantiate(nPrefab) as GameObject;
        }
    }

    void Start()
    {
        ShowWaitingView(true);
        // InitHall hides the view one second later, whatever the state of any download.
        Invoke("InitHall", 1.0f);

    }

    private void InitHall()
    {
        ShowWaitingView(false);
    }

    //加载指定名称的AssetBundle
    public bool LoadAssetModule(string nModuleName,dlg_OnAssetBundleDownLoadOver nCallback=null)
    {
        // A repeat request starts no new load and returns the stored flag: true once finished,
        // false while still downloading. The callback passed on a repeat request is not kept.
        if (mModuleMap.ContainsKey(nModuleName))
        {
            Debug.LogError("[ asset load util ] load buddle false~~~~~!!!!! ");
            return mModuleMap[nModuleName];
        }
        else
        {
            // The callback and module name set here are taken by the download started below, so
            // each module reports its own completion.
            mCallback= nCallback;
            mCacheModule = nModuleName;
            mModuleMap.Add(nModuleName, false);
            //获取json配置文件
            string nJsonUrl = GetRootUrl() +"/" + nModuleName + "ABS/" + nModuleName + "ABSResource.json";
            Debug.LogError("-nJsonUrl-:" + nJsonUrl + "--/" + nModuleName);
            // For a module named Foo, this requests the JSON at
            // <streamingAssets>/FooABS/FooABSResource.json.
            StartCoroutine(LoadJsonData(nJsonUrl, nModuleName));
            // False means the load is in progress; completion arrives through the callback.
            return false;
        }
    }

    private void ResetLoadingState()
    {

    }

    private string GetRootUrl()
    {
        string nRetUrl = string.Empty;
            nRetUrl =Application.streamingAssetsPath;
        return nRetUrl;

    }

    private void OnDownloadCompelete()
    {
        Debug.LogError("[ OnDownloadCompelete ] -------------" + mCacheModule+"------------");
        // The right module is marked only because the download's closure sets mCacheModule
        // immediately before this call.
        mModuleMap[mCacheModule] = true;
        if (mCallback != null)
            mCallback();
    }

    private IEnumerator LoadJsonData(string nSrcJsonUrl, string nModuleName)
    {
        // Copied before the yield, because a later LoadAssetModule call can overwrite mCallback
        // while this request waits.
        dlg_OnAssetBundleDownLoadOver nCallback = mCallback;
        WWW nJsonLoader = new WWW(nSrcJsonUrl);
        // If the JSON request reports an error, nothing further runs: the module stays mapped to
        // false and its callback never fires.
        yield return nJsonLoader;

        //就绪了
        if (string.IsNullOrEmpty(nJsonLoader.error))
        {
            //解析数据
            JsonData mJsonData = JsonMapper.ToObject(nJsonLoader.text);
            // The JSON must hold a BundlesObject array of entries with BundleName and Hash, plus a
            // Manifest string naming the root manifest bundle. A repeated BundleName makes Add
            // throw.
            Dictionary<string, string> mAssetFileNameAndHashs = new Dictionary<string, string>();
            JsonData nAssetFileData = mJsonData["BundlesObject"];
            //处理数据
            for (int i = 0; i < nAssetFileData.Count; i++)
            {
                mAssetFileNameAndHashs.Add((string)nAssetFileData[i]["BundleName"], (string)nAssetFileData[i]["Hash"]);
            }

            //下载数据到本地
            DownLoadAssets2LocalWithDependencies(GetRootUrl() +"/" + nModuleName +"ABS", (string)mJsonData["Manifest"], mAssetFileNameAndHashs, LoadAssetBundle.ins.GetPath() +"/" +nModuleName,() => { mCacheModule = nModuleName; mCallback = nCallback; OnDownloadCompelete(); });
        }
    }

    /// <summary>
    /// 从url将所有资源直接下载到本地
    /// </summary>
    /// <param name="nAssetsHost"></param>根资源url
    /// <param name="nAssetName"></param>根资源名称
    /// <param name="AssetData"></param>所有的依赖资源数据
    /// <param name="savePath"></param>本地保存路径
    /// <param name="OnDownloadOver"></param>下载完成回调函数
    public void DownLoadAssets2LocalWithDependencies(string AssetsHost, string RootAssetsName, Dictionary<string, string> AssetName, string savePath, dlg_OnAssetBundleDownLoadOver OnDownloadOver = null)
    {
        //本地无路径自动创建
        if (!Directory.Exists(savePath))
        {
            // CreateDirectory also creates any missing parent folders, so bundle files can be
            // written straight into savePath.
            Directory.CreateDirectory(savePath);
        }
        StartCoroutine(DownLoadAssetsWithDependencies2Local(AssetsHost, RootAssetsName, AssetName, savePath, OnDownloadOver));
    }

    /// <summary>
    /// 从url将所有资源下载到本地Persistanpath目录，跟随应用自动跟新
    /// </summary>
    /// <param name="nAssetsHost"></param>
    /// <param name="nAssetName"></param>
    /// <param name="AssetName"></param>
    /// <param name="savePath"></param>
    /// <param name="cb"></param>
    /// <returns></returns>
    private IEnumerator DownLoadAssetsWithDependencies2Local(string nAssetsHost, string nAssetName, Dictionary<string, string> nAssetData, string nSavePath, dlg_OnAssetBundleDownLoadOver OnDownloadOver = null)
    {
        // The server's manifest bundle holds the hashes the local copy is compared against; the
        // local manifest, if present, is loaded from disk for that comparison.
        WWW nServerUrl = null;
        AssetBundle nLocalAssetBuddle=null;
        AssetBundleManifest nAssetInfoServer = null;
        AssetBundleManifest nAssetInfoLocal = null;
        //-------------------------------------------------------------
        //处理根文件
        if (nAssetName != string.Empty)
        {
            nServerUrl = new WWW(nAssetsHost + "/" + nAssetName);
            Debug.LogError("[ AssetDownload ] download assetbuddle info " + nServerUrl.url);
            yield return nServerUrl;
            //处理依赖文件
            if (nServerUrl.isDone)
            {
                //资源加载有问题
                if (!string.IsNullOrEmpty(nServerUrl.error))
                {
                    Debug.LogError("ereror~~~~~:" + nServerUrl.error);
                    yield break;
                }
                Debug.Log(nServerUrl.bytes.Length);
                //解析总依赖文件
                nAssetInfoServer = nServerUrl.assetBundle.LoadAsset<AssetBundleManifest>("AssetBundleManifest");
                Debug.LogError("___当前请求总依赖文件成功~");
            }
            else
            {
                // Reached only if the request still reports not done after being yielded on.
                throw new System.Exception("总依赖文件下载失败~~~");
            }
        }
        //------------------------------------------------------------------------
        Dictionary<string, string> nDownloadInfos = nAssetData;

        //将根文件添加到批量下载列表
        if (nAssetInfoServer != null)
        {
            // The root manifest bundle is added to the download list, keyed by its name, with the
            // manifest object's hash code as its value. nDownloadInfos refers to the caller's
            // dictionary, so the entry lands there too.
            nDownloadInfos.Add(nAssetName, nAssetInfoServer.GetHashCode().ToString());
        }

        //添加完成先卸载
        nServerUrl.assetBundle.Unload(true);

        //先加载本地根资源，用于对比资源弄不同，判断本地资源是否需要更新
        Debug.LogError(nSavePath + "/" + nAssetName + "是否存在？:" + File.Exists(nSavePath + "/" + nAssetName));
        // The previous local manifest is opened only when its file exists. It is unloaded before
        // the coroutine ends, whether it finishes or stops on a failed download.
        if (File.Exists(nSavePath + "/" + nAssetName))
        {
            nLocalAssetBuddle = AssetBundle.LoadFromFile(nSavePath + "/" + nAssetName);
            //解析总依赖文件
            nAssetInfoLocal = nLocalAssetBuddle.LoadAsset<AssetBundleManifest>("AssetBundleManifest");
        }
        //遍历资源项，并对比本地文件是否需要更新
        foreach (KeyValuePair<string, string> item in nDownloadInfos)
        {
            //有本地资源了检查是否需要更新
            if (CheckLocalFileNeedUpdate(item.Key, item.Value, nAssetName, nSavePath, nAssetInfoLocal))
            {
                Debug.Log("---------------需要下载---------------" + item.Key);
                if (File.Exists(nSavePath + "/" + item.Key))
                {
                    //删除老资源
                    File.Delete(nSavePath + "/" + item.Key);
                }
                Debug.Log("[ AssetDownload ] start download!!" + nAssetsHost + "/" + item.Key);

                WWW wwwAsset = new WWW(nAssetsHost + "/" + item.Key);
                // Polls every 0.2 seconds instead of yielding the request itself.
                while (!wwwAsset.isDone)
                {
                    yield return new WaitForSeconds(0.2f);
                }
                // A failed download stops the update before completion is reported; the old file
                // has already been deleted.
                if (wwwAsset.error == null)
                {
                    // Writes the whole response body as the new file.
                    SaveAsset2LocalFile(nSavePath, item.Key, wwwAsset.bytes, wwwAsset.bytes.Length);
                }
                else
                {
                    Debug.LogError("[ AssetDownload ] download failed " + item.Key + ":" + wwwAsset.error);
                    if (nLocalAssetBuddle != null)
                    {
                        nLocalAssetBuddle.Unload(true);
                    }
                    yield break;
                }

            }
        }
        //卸载本地文件
        if (nLocalAssetBuddle != null)
        {
            nLocalAssetBuddle.Unload(true);
        }
        if (OnDownloadOver != null)
        {
            // Runs after the loop only when every needed bundle was saved.
            OnDownloadOver();
        }
    }

    /// <summary>
    /// Returns true when the bundle file is missing locally, when the local root manifest file is
    /// missing, or when the local manifest's hash for this bundle differs from the server hash. For
    /// example, with both files present and equal hashes, it returns false and the file is kept.
    /// </summary>
    private bool CheckLocalFileNeedUpdate(string AssetName, string nServerHash128, string RootAssetsName, string localPath, AssetBundleManifest assetBundleManifestLocal)
    {
        string nLocalHash128;
        bool NeedLoad = false;
        if (!File.Exists(localPath + "/" + AssetName))
        {
            return true;
        }
        if (!File.Exists(localPath + "/" + RootAssetsName))
        {
            NeedLoad = true;
        }
        else
        {
            //新资源里面有本地没有的删除此资源
            if (nServerHash128 == new Hash128(0, 0, 0, 0).ToString())
            {
                return true;
            }
            //对应资源Hash码不一样说明资源不一样需要更新
            nLocalHash128 = assetBundleManifestLocal.GetAssetBundleHash(AssetName).ToString();
            if (nLocalHash128 != nServerHash128)
            {
                NeedLoad = true;
            }
        }
        return NeedLoad;
    }

    /// <summary>
    /// 保存存有的文件到手机
    /// </summary>
    /// <param name="path">文件路径</param>
    /// <param name="name">文件名</param>
    /// <param name="info">文件信息</param>
    private void SaveAsset2LocalFile(string path, string name, byte[] info, int length)
    {
        Stream sw = null;
        // Any existing file is deleted and a fresh one created, so the write replaces the old
        // contents instead of appending.
        FileInfo t = new FileInfo(path + "/" + name);
        if (t.Exists)
        {
            t.Delete();
        }
        Debug.Log(path + "/" + name);
        FileInfo t2 = new FileInfo(path + "/" + name);
        sw = t2.Create();
        // Writes the first length bytes of info.
        sw.Write(info, 0, length);
        sw.Flush();
        sw.Close();
        sw.Dispose();

        Debug.Log(name + "成功保存到本地~");
    }
}
