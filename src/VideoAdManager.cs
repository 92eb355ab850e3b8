/*
 * Rotates video ads across network loaders, one per network enum value, behind a singleton that is
 * found in the scene or created from a prefab. Init registers the network sequence and can
 * activate the first loader early. PushSequence adds a network both to a queue that is used up and
 * to a fixed list. ShowVideo takes the next network from the queue, refilling it from the list
 * when it empties, and shows a video from that loader or reports the outcome through the callback.
 * It then activates the next loader from the list through a wrapping index. Awake must run before
 * Init or PushSequence, because it creates both collections.
 */
using GoogleMobileAds;
using System.Collections;
using UnityEngine;

public class VideoAdManager : MonoBehaviour
{
    public AdNetworkLoader[] loaderList;
    AdEvents.WatchResultHandler watchResultHandler;
    Queue adQueue;
    ArrayList initAdQueue;
    int adNetworkIndex;
    bool isInit;
    bool isEnable = true;

    public VideoAdManager()
    {

    }

    private static VideoAdManager instance = null;
    /// <summary>
    /// Looks for an existing scene object first; otherwise it instantiates the "VideoAdManager"
    /// resource prefab, active and kept across scene loads.
    /// </summary>
    public static VideoAdManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<VideoAdManager>();
            }
            if (instance == null)
            {
                instance = LoadPrefab<VideoAdManager>("VideoAdManager", true, true);
            }
            return instance;
        }
    }
    /// <summary>
    /// 초기화
    /// </summary>
    /// <param name="preloadVideo">비디오 미리 로드</param>
    public void Init(bool preloadVideo) {
        // A call made while offline or disabled returns before isInit is set, so a later call can
        // still initialize.
        if (isInit || NetworkChecker.IsNetworkAvailable == false || !isEnable) {
            return;
        }
        // Init registers only UNITYADS, so unless PushSequence is called elsewhere, the rotation
        // holds a single network.
        Instance.PushSequence(AdNetwork.UNITYADS);
        if (preloadVideo) {
            Instance.PreloadNextVideo();
        }
        isInit = true;
    }
    private void Awake()
    {
        adQueue = new Queue();
        initAdQueue = new ArrayList();
    }
    /// <summary>
    /// 광고가 준비되었는지 확인
    /// </summary>
    /// <returns></returns>
    public bool IsVideoAvalable()
    {
        // adNetworkIndex points at the loader PreloadNextVideo will activate next; an empty list
        // always gives false.
        if (adNetworkIndex >= initAdQueue.Count)
        {
            return false;
        }

        AdNetwork adNetwork = (AdNetwork)(int)initAdQueue[adNetworkIndex];
        AdNetworkLoader loader = FindLoader(adNetwork);
        return loader.IsLoaderActived && loader.IsVideoLoaded();
    }
    /// <summary>
    /// 초기화 시퀀스 배열에 실행할 광고네트워크 추가
    /// </summary>
    /// <param name="adNetwork"></param>
    /// <returns></returns>
    public Queue PushSequence(AdNetwork adNetwork)
    {
        adQueue.Enqueue(adNetwork);
        initAdQueue.Add(adNetwork);

        return adQueue;
    }
    /// <summary>
    /// Init 시퀀스 리셋
    /// </summary>
    public void ResetQueue()
    {
        // Appends every registered network in order, giving the queue one more full round.
        for (int i = 0; i < initAdQueue.Count; i++)
        {
            adQueue.Enqueue(initAdQueue[i]);
        }
    }

    /// <summary>
    /// 해당 시퀀스의 광고 네트워크를 로드하고 Queue에서 해당 광고네트워크를 꺼낸다.
    /// </summary>
    /// <returns></returns>
    public AdNetworkLoader PopSequence()
    {
        AdNetwork adNetwork = (AdNetwork)adQueue.Dequeue();

        // Refilling right after the last entry is taken keeps the queue non-empty, e.g. with list
        // [A,B]: pop A, pop B, queue becomes [A,B] again.
        if (adQueue.Count == 0)
        {
            ResetQueue();
        }

        AdNetworkLoader loader = FindLoader(adNetwork);
        loader.ActiveLoader();
        return loader;
    }
    /// <summary>
    /// 해당 광고네트워크 로더 검색
    /// </summary>
    /// <param name="adNetwork"></param>
    /// <returns></returns>
    AdNetworkLoader FindLoader(AdNetwork adNetwork)
    {
        for (int i = 0; i < loaderList.Length; i++)
        {
            // The first loader whose ItMe matches wins; with no match the result is null.
            if (loaderList[i].ItMe(adNetwork))
            {
                return loaderList[i];
            }
        }
        return null;
    }
    /// <summary>
    /// 다음 비디오 미리 로드
    /// </summary>
    public void PreloadNextVideo()
    {
        if (NetworkChecker.IsNetworkAvailable)
        {
            if (adNetworkIndex >= initAdQueue.Count)
            {
                return;
            }
            else
            {
                AdNetwork adNetwork = (AdNetwork)(int)initAdQueue[adNetworkIndex];
                AdNetworkLoader loader = FindLoader(adNetwork);
                loader.ActiveLoader();
                adNetworkIndex++;
                // Wraps the index, e.g. with two entries it goes 0, 1, 0.
                if (adNetworkIndex == initAdQueue.Count)
                {
                    adNetworkIndex = 0;
                }
            }
        }
    }

    /// <summary>
    /// 광고 실행
    /// 유 / 무 리워드 광고 짬뽕
    /// </summary>
    /// <param name="watchResultHandler"></param>
    /// <param name="reward"></param>
    public void ShowVideo(AdEvents.WatchResultHandler watchResultHandler, bool reward)
    {
        // or immediate result if not available.
        if (!isInit || !isEnable)
        {
            if (watchResultHandler != null)
            {
                watchResultHandler(AdNetwork.NONE, AdEvents.WatchResult.NotAvailable);
            }
            return;
        }
        // The queue advances even when the popped loader has no video loaded, so the next call
        // tries the following network.
        var loader = PopSequence();
        if (loader.IsVideoLoaded())
        {
            // A requested reward video falls back to a skippable one; without a skippable video, a
            // reward video is shown even if reward was false.
            if (reward && loader.IsRewardVideoAvailable())
            {
                loader.ShowRewardVideo(watchResultHandler);
            }
            else if (loader.IsSkipableVideoAvailable())
            {
                loader.ShowVideo(watchResultHandler);
            }
            else
            {
                loader.ShowRewardVideo(watchResultHandler);
            }
        }
        else if (watchResultHandler != null)
        {
            watchResultHandler(loader.adNetwork, AdEvents.WatchResult.NotLoaded);
        }

        // Activates the next loader in the list after every shown or failed attempt.
        PreloadNextVideo();
    }

    /// <summary>
    /// 프리팹으로부터 오브젝트 로드
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="path"></param>
    /// <param name="setActive"></param>
    /// <param name="dontDetroyOnLoad"></param>
    /// <returns></returns>
    static T LoadPrefab<T>(string path, bool setActive, bool dontDetroyOnLoad) where T : MonoBehaviour
    {
        var gameObject = (GameObject)Instantiate(Resources.Load(path));
        // The object name is the last path segment, e.g. "Ads/VideoAdManager" gives
        // "VideoAdManager".
        var paths = path.Split(new char[] { '/' }, System.StringSplitOptions.RemoveEmptyEntries);
        gameObject.name = paths[paths.Length - 1];
        if (dontDetroyOnLoad)
        {
            DontDestroyOnLoad(gameObject);
        }
        // The component is read before SetActive, so the returned script belongs to this instance
        // whatever its active state.
        var script = gameObject.GetComponent<T>();
        gameObject.SetActive(setActive);
        return script;
    }
}
