/*
 * Brings local asset bundles up to the server's resource version before the start scene loads.
 * Start may first copy bundled files through FileLocalMgr. It then reads the stored version number
 * and asks NetworkSys for the resource list. OnCheckVersionOKNoNeedToUpdate loads the start scene,
 * while OnResVersionFinished fetches a config file and downloads through a FileUpdateMgr. After a
 * download the target version is written to disk and the check runs again, repeating until no
 * update is needed. Every state change goes through RecentState, which refreshes the label and
 * progress bar, and Update draws progress for the current state.
 */
using UnityEngine;

using System;
using System.IO;


using System.Xml.Serialization;

using System.Text;



using HiAssetBundle;


public class UIStart_AssetBundle : MonoBehaviour
{
    /// <summary>
    /// Assigned in Start, so instance is null until this component's Start has run.
    /// </summary>
    private static UIStart_AssetBundle sInstance;
    public static UIStart_AssetBundle instance { get { return sInstance; } }

    /// <summary>
    /// Each value has its own status text in UpdateStateLabel; only MoveFilesFromSToP,
    /// DownLoadResFile and Decompressing have progress drawn in Update.
    /// </summary>
    public enum ABState
    {
        VeryFirst,
        MoveFilesFromSToP,
        GetResVersion,
        ResVersionOKNoNeedToUpdate,
        FetchConfigFile,
        DownLoadResFile,
        Decompressing,
        DownloadReady,
        Error
    }


    public GeneralPopUpPanel popUpPanel;
    public UILabel stateLabel;
    public UISlider progressBar;
    public UILabel progressLabel;
    public UILabel recentProgressingFileLabel;
    public UILabel downloadSpeedLabel;

    /// <summary>
    /// Seconds since the speed label was last redrawn; Update refreshes the speed only once more
    /// than 0.5 s has built up.
    /// </summary>
    private float downloadSpeedUpdateAccumulatedTime;
    /// <summary>
    /// Set by the first StartFetchConfigFile; after that, OnResVersionFinished starts fetching
    /// without showing the confirmation popup again.
    /// </summary>
    private bool everConfirmedForWifi;

    private FileLocalMgr localMgr = new FileLocalMgr();
    /// <summary>
    /// Replaced by a new instance on every StartFetchConfigFile, so Update always reads progress
    /// from the latest fetch.
    /// </summary>
    private HiAssetBundle.FileUpdateMgr mgr = new HiAssetBundle.FileUpdateMgr();
    private ABState _recentState;


    /// <summary>
    /// targetVersion, filePath and configFileMD5 are cached by OnResVersionFinished because the
    /// fetch may start later, from the popup button; UpdateFinish writes targetVersion to the
    /// version file.
    /// </summary>
    private int targetVersion = 0;
    private int recentVersionNum = 0;
    private string filePath = string.Empty;
    private string configFileMD5 = string.Empty;
    private string messageCache;

    /// <summary>
    /// Time.realtimeSinceStartup when downloading began; it is the start point of the speed
    /// measurement.
    /// </summary>
    private float RealTimeToStartDownLoadFile;





    public ABState RecentState
    {
        get
        {
            return _recentState;
        }
        // The field is assigned first because UpdateStateLabel reads RecentState to choose its
        // text.
        set
        {
            _recentState = value;
            UpdateStateLabel();
        }
    }


    void Start()
    {
        sInstance = this;

        // With local assets, version loading waits for the copy to finish through the Init
        // callback; otherwise it starts at once.
        if (GameDefine.haveLocalAssets)
        {
            CopyFileFromAppToPersistentFolder();
        }
        else
        {
            LoadVersionFileAndGetStartToResVersion();
        }
    }

    private void CopyFileFromAppToPersistentFolder()
    {
        RecentState = ABState.MoveFilesFromSToP;

        localMgr.Init(LoadVersionFileAndGetStartToResVersion);
    }

    public void LoadVersionFileAndGetStartToResVersion()
    {
        string totalPath = AssetBundleUtility.GetFileFolder() + "/" + AssetBundleUtility.versionFileName;

        UnityEngine.Debug.LogError("filePath = " + totalPath);

        // A missing file and content that is not an integer both give version 0; for example, "12"
        // gives 12, while "abc" falls into the catch.
        if(System.IO.File.Exists(totalPath))
        {
            try
            {
                string versionString = System.Text.Encoding.UTF8.GetString(IOManager.Instance.ReadFile(totalPath));
                UnityEngine.Debug.LogError("versionString = " + versionString);
                recentVersionNum = System.Convert.ToInt32(versionString);
            }
            catch
            {
                recentVersionNum = 0;
            }
        }
        else
        {
            recentVersionNum = 0;
        }

        RecentState = ABState.GetResVersion;
        CheckResVersion();
    }

    /// <summary>
    /// Runs every frame and redraws only the widgets of the current state; other states leave them
    /// as they are.
    /// </summary>
    void Update()
    {
        if (RecentState == ABState.MoveFilesFromSToP)
        {
            progressBar.value = localMgr.progress;
            progressLabel.text = "正在拷贝文件到数据目录中...";

            if(recentProgressingFileLabel != null)
            {
                recentProgressingFileLabel.text = localMgr.movingFileName;
            }
        }
        else if (RecentState == ABState.DownLoadResFile)
        {
            if(WWWLoader.Instance.www.progress == 0.5f)
            {
                return;
            }

            // Finished bytes plus the bytes of the file in progress, divided by 1,000,000 and
            // shown as MB. With 3,000,000 finished, 500,000 in progress and 10,000,000 total, the
            // bar is 0.35 and the label reads 35.00%(3.50MB/10.00MB).
            float finishedAndCurrentDownloadingLength = (mgr.finishedFileSize + mgr.GetExtraDownloadingSize()) / (1000.0f * 1000.0f);
            float totalLength = mgr.totalFileSize / (1000.0f * 1000.0f);
            progressBar.value = finishedAndCurrentDownloadingLength / totalLength;
            // The bracketed size part is left off when the total size is 0.
            progressLabel.text = (finishedAndCurrentDownloadingLength / totalLength * 100.0f).ToString("f2") + "%"
                + (mgr.totalFileSize == 0 ? string.Empty : string.Format("({0}/{1})", finishedAndCurrentDownloadingLength.ToString("f2") + "MB", totalLength.ToString("f2") + "MB"));


            if (recentProgressingFileLabel != null)
            {
                recentProgressingFileLabel.text = mgr.GetRecentProgressFileName();
            }

            if (downloadSpeedLabel != null)
            {
                downloadSpeedUpdateAccumulatedTime += Time.deltaTime;
                if (downloadSpeedUpdateAccumulatedTime > 0.5f)
                {
                    downloadSpeedUpdateAccumulatedTime = 0.0f;

                    float speed = 0;
                    // MB times 1000 over elapsed seconds gives KB/s, so 3.5 MB after 7 s shows
                    // 500.00KB/s; with no elapsed time the label is cleared.
                    if (Time.realtimeSinceStartup - RealTimeToStartDownLoadFile > 0)
                    {
                        speed = finishedAndCurrentDownloadingLength * 1000.0f / (Time.realtimeSinceStartup - RealTimeToStartDownLoadFile);
                        downloadSpeedLabel.text = speed.ToString("F2") + "KB/s";
                    }
                    else
                    {
                        downloadSpeedLabel.text = string.Empty;
                    }
                }
            }
        }
        else if (RecentState == ABState.Decompressing)
        {
            UnityEngine.Debug.LogError("Update Decompressing progress = " + mgr.progress);
            progressBar.value = mgr.progress;
            progressLabel.text = (mgr.progress * 100.0f).ToString("F2") + "%";

            if(recentProgressingFileLabel != null)
            {
                recentProgressingFileLabel.text = string.Empty;
            }
            if(downloadSpeedLabel != null)
            {
                downloadSpeedLabel.text = string.Empty;
            }
        }
    }
    
    public void CheckResVersion()
    {
        // Passes the version read from disk, which is 0 when none could be read.
        NetworkSys.instance.GetResList(recentVersionNum);
    }

    private void LoadStartScene()
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene(GameDefine.START_SCENE);
    }

    /// <summary>
    /// Error type 1 picks a network message and type 2 a storage message; any other type shows an
    /// empty popup. The popup button retries from CheckResVersion.
    /// </summary>
    public void ErrorHandler(string errorMsg, int errorType)
    {
        RecentState = ABState.Error;

        UnityEngine.Debug.LogError("errorMsg = " + errorMsg);

        string popUpMessage = string.Empty;
        switch (errorType)
        {
            case 1:
                popUpMessage = "網路異常";
                break;
            case 2:
                popUpMessage = "請檢查設備存儲空間";
                break;
        }


        PopUpErrorMessage(popUpMessage, CheckResVersion);
    }

    /// <summary>
    /// The action is registered before the popup is shown, so clicking its single button runs it.
    /// </summary>
    public void PopUpErrorMessage(string msg, System.Action inputAction)
    {
        popUpPanel.RegisterClickEvent(inputAction);

        popUpPanel.PopUpSingleBtnMessageBox(
            string.Empty,
            msg);
    }



    public void OnCheckVersionOKNoNeedToUpdate()
    {
        RecentState = ABState.ResVersionOKNoNeedToUpdate;

        LoadStartScene();
    }

    /// <summary>
    /// An empty message is replaced by a default prompt. On the first call, fetching waits for the
    /// popup click; later calls, such as after a retry, fetch straight away.
    /// </summary>
    public void OnResVersionFinished(string message, int inputTargetVersion, string inputFilePath, string inputConfigFileMD5)
    {
        if(message == string.Empty)
        {
            message = "需要下載資源";
        }

        messageCache = message;
        targetVersion = inputTargetVersion;
        filePath = inputFilePath;
        configFileMD5 = inputConfigFileMD5;

        if (!everConfirmedForWifi)
        {
            PopUpErrorMessage(message, StartFetchConfigFile);
        }
        else
        {
            StartFetchConfigFile();
        }
    }

    public void StartFetchConfigFile()
    {
        everConfirmedForWifi = true;

        RecentState = ABState.FetchConfigFile;

        string filePathStr = filePath;
        
            
        // A new manager is created for each fetch rather than reusing one from an earlier attempt;
        // GetConfigFileFinished and ErrorHandler are passed to it as the success and failure
        // callbacks.
        mgr = new HiAssetBundle.FileUpdateMgr();
        mgr.Init(filePathStr, configFileMD5, GetConfigFileFinished, ErrorHandler);

    }


    /// <summary>
    /// The reported total length is not used here.
    /// </summary>
    void GetConfigFileFinished(float totalLength)
    {
        GetConfigFileFinishedImpl();
    }

    void GetConfigFileFinishedImpl()
    {
        RecentState = ABState.DownLoadResFile;

        // Stamped just before StartUpdate, so the speed shown in Update counts from the start of
        // downloading.
        RealTimeToStartDownLoadFile = Time.realtimeSinceStartup;

        mgr.StartUpdate(UpdateFinish);
    }

    /// <summary>
    /// Clears the progress widgets before switching state so no download figures remain while the
    /// decompress coroutine runs on this MonoBehaviour.
    /// </summary>
    public void DecompressFile()
    {
        UnityEngine.Debug.LogError("DecompressFile");

        progressBar.value = 0.0f;
        progressLabel.text = string.Empty;
        if (recentProgressingFileLabel != null)
        {
            recentProgressingFileLabel.text = string.Empty;
        }
        if (downloadSpeedLabel != null)
        {
            downloadSpeedLabel.text = string.Empty;
        }

        RecentState = ABState.Decompressing;

        StartCoroutine(mgr.DoDecompressFile());
    }

    void UpdateFinish()
    {
        // Saving targetVersion before the reload makes the next check start from the new version;
        // only the no-update path leaves this screen.
        System.IO.File.WriteAllText(AssetBundleUtility.GetFileFolder() + "/" + AssetBundleUtility.versionFileName, targetVersion.ToString());

        LoadVersionFileAndGetStartToResVersion();
    }

    /// <summary>
    /// Restarts from the version check without re-reading the version file.
    /// </summary>
    public void OnStartGameBtnClicked()
    {
        RecentState = ABState.GetResVersion;
        CheckResVersion();
    }

    public void OnClearCacheBtnClicked()
    {
        // Delete(true) removes the persistent data directory itself along with everything inside
        // it.
        DirectoryInfo di = new DirectoryInfo(Application.persistentDataPath);
        UnityEngine.Debug.LogError("RF fullName = " + di.FullName);
        // 递归删除
        di.Delete(true);
    }

    private void UpdateStateLabel()
    {
        if (RecentState == ABState.VeryFirst)
        {
            stateLabel.text = string.Empty;
        }
        else if (RecentState == ABState.MoveFilesFromSToP)
        {
            stateLabel.text = "正在移动文件";
        }
        else if (RecentState == ABState.GetResVersion)
        {
            stateLabel.text = "正在檢查版本";
        }
        else if (RecentState == ABState.ResVersionOKNoNeedToUpdate)
        {
            stateLabel.text = "載入中……";
        }
        else if (RecentState == ABState.FetchConfigFile)
        {
            stateLabel.text = "正在獲取配置";
        }
        else if (RecentState == ABState.DownLoadResFile)
        {
            stateLabel.text = "正在下載";
        }
        else if (RecentState == ABState.Decompressing)
        {
            stateLabel.text = "解壓文件";
        }
        else if (RecentState == ABState.DownloadReady)
        {
            stateLabel.text = "下載完成,載入中…………";
        }
        else if (RecentState == ABState.Error)
        {
            stateLabel.text = string.Empty;
        }
        // The bar is shown only while copying, downloading, decompressing or after an error, and
        // is hidden in every other state.
        progressBar.gameObject.SetActive(RecentState == ABState.MoveFilesFromSToP
            || RecentState == ABState.DownLoadResFile
            || RecentState == ABState.Decompressing
            || RecentState == ABState.Error);
    }
}
