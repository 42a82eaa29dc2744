/*
 * Runs scene transitions and the models shown on the UI model cameras for the rest of the game.
 * Each entry method records the target scene type, and for battles the stage type, then sets
 * startToLoad and calls StartLoadScene. Some battle entries first wait for the UI atlases to
 * unload. StartLoadScene fades in a black loading screen, clears the previous battle and loads the
 * scene asynchronously, unless that scene is already loaded. Update polls the
 * startToLoad/loadingFinished flags, runs the matching After* setup, records the scene type and
 * fades the screen out. A second group keeps character models under model-camera anchors, with a
 * history stack and a three-model cycle for the first-charge view.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class LoadingManager : MonoBehaviour {
    /// <summary>
    /// Set in Awake, so Instance is null until this component has awakened. If several copies
    /// awaken, the last one wins.
    /// </summary>
    static private LoadingManager instance;
    public static LoadingManager Instance { get { return instance; } }

    // Recorded target BattleStageType
    private BattleStageType targetBattleStageType;

    /// <summary>
    /// Written by the Peak entry methods before PeakScene loads, and public so other code can read
    /// which peak mode was requested.
    /// </summary>
    public PeakBattleType recentPeakBattleType;

    /// <summary>
    /// Assigned only by StartLoadBattleScene, StartLoadBattleSceneForBoss and
    /// StartLoadBattleSceneForDModeBoss. Update replays it after the atlas unload, and
    /// AfterLoadBattleScene and QuickLoadBAttleSceneForSecretPlace write whatever value it holds
    /// into the level config's sceneName.
    /// </summary>
    private string targetSceneNameCache;

    /// <summary>
    /// Passed to UIMain.Init in AfterLoadMainScene, so the main UI can open a given panel right
    /// after the load.
    /// </summary>
    public FadeToAfterLoadMainScene targetPanelAfterLoadToMainScene;

    /// <summary>
    /// startToLoad is the busy flag: every entry method returns at once while it is true, and only
    /// Update clears it, together with loadingFinished, after the After* step has run.
    /// </summary>
    private bool startToLoad;
    /// <summary>
    /// Set true by WaitLoadingTargetScene when the async load completes, or by
    /// DelayedShowBlackLoadingScreen when the target scene is already loaded.
    /// </summary>
    private bool loadingFinished;

    /// <summary>
    /// startToUnload/unloadFinished form a handshake: battle entries set startToUnload, and Update
    /// starts the real load only once unloadFinished turns true.
    /// </summary>
    private bool startToUnload;
    private bool unloadFinished;

    /// <summary>
    /// Updated in Update only after the After* step for the new scene. ClearCurrentScene reads it
    /// to decide whether a battle must be cleared, and EnterLoadingScreenAndStartReLogIn overwrites
    /// it to skip that clear.
    /// </summary>
    private SCENE_TYPE mLastSceneType;
    public SCENE_TYPE RecentSceneType {
        get {
            return mLastSceneType;
        }
    }
    /// <summary>
    /// Chosen by the entry methods. It selects the After* branch in Update and decides in
    /// OnFadeOutFinished whether the battle's init pause is released.
    /// </summary>
    private SCENE_TYPE mTargetSceneType;

    /// <summary>
    /// Persistent UI roots: AfterLoadMainScene and AfterLoadBattleScene each activate one and
    /// deactivate the other, and AfterLoadStartScene destroys both and nulls them so the next load
    /// rebuilds them.
    /// </summary>
    public GameObject mainSceneGO;
    public GameObject battleSceneGO;

    /// <summary>
    /// Shown by the fade-in and manual show methods and hidden again after a fade-out. Its UIPanel
    /// alpha is what the tweens animate.
    /// </summary>
    public GameObject loadingBlackScreen;
    public UILabel tipsLabelOnLoadingBlackScreen;
    public GameObject cameraOnLoadingBlackScreen;

    /// <summary>
    /// ShuffleloadingArtRoots activates exactly one of these each time the black screen is shown.
    /// </summary>
    public GameObject[] loadingArtRoots;

    /// <summary>
    /// Guards BlackScreenFadeIn so repeated calls do not restart the tween or reroll the tips.
    /// OnFadeOutFinished and ManualHideBlackScreen clear it.
    /// </summary>
    private bool inBlackScreen;

    /// <summary>
    /// Model camera for CreateModelAtModelCamera. When it is null at main-scene load,
    /// AfterLoadMainScene instantiates it and takes child 1 as the model anchor and child 0's
    /// Skybox.
    /// </summary>
    public GameObject modelCameraPrefab;
    public Transform modelPositionTransform;

    /// <summary>
    /// The single model that CreateModelImpl keeps under modelPositionTransform. It is destroyed
    /// whenever another model replaces it.
    /// </summary>
    GameObject existingModel;

    public GameObject modelCameraPrefabForFirstCharge;
    public Transform modelPositionTransformForFirstCharge;

    /// <summary>
    /// Stops CreateModelForFirstCharge from building Imperius twice. DestroyModelForFirstCharge
    /// resets it.
    /// </summary>
    private bool alreadyCreatedModel;

    /// <summary>
    /// The three first-charge models cycled by ChangeFirstChargeModel, all parented under
    /// modelPositionTransformForFirstCharge.
    /// </summary>
    public GameObject existingImperius;
    public GameObject existingLeah;
    public GameObject existingBarr;

    /// <summary>
    /// Swapped between the two materials below by ShiftSkyBoxToNormalVersion and
    /// ShiftSkyBoxToCaveVersion.
    /// </summary>
    public Skybox targetSkyBoxOnModelCamera;
    public Material skyBoxMaterialForNormal;
    public Material skyBoxMaterialForCave;

    /// <summary>
    /// Parallel stacks that are always pushed and popped together, so the same depth in each
    /// describes one model: prefab name and vertical offset.
    /// </summary>
    Stack<string> characterPrefabNameStack = new Stack<string>();
    Stack<float> YOffsetStack = new Stack<float>();

    public ChannelEU channelEu;

    void Awake()
	{
        // Published in Awake rather than Start, so other components' Start methods can already
        // reach Instance.
        instance = this;
	}

    // Use this for initialization
    void Start() {

        // Marks the manager, the black screen and both model cameras to persist across
        // LoadLevelAsync, so the loading screen and models survive every scene switch.
        DontDestroyOnLoad(gameObject);

        DontDestroyOnLoad(loadingBlackScreen);

        DontDestroyOnLoad(modelCameraPrefab);
        DontDestroyOnLoad(modelCameraPrefabForFirstCharge);
    }

    // Update is called once per frame
    void Update()
    {
        // Polled each frame: after a load completes, the next Update runs the After* step for the
        // target type. For example, after StartLoadMainScene this frame calls AfterLoadMainScene,
        // then schedules the fade-out.
        if (startToLoad && loadingFinished)
        {
            if (mTargetSceneType == SCENE_TYPE.MainScene)
            {
                AfterLoadMainScene();
                
            }
            else if(mTargetSceneType == SCENE_TYPE.StageScene)
            {
                AfterLoadBattleScene();
            }
            else if (mTargetSceneType == SCENE_TYPE.LoadingScene)
            {
                AfterLoadStartScene();
            }
            else if (mTargetSceneType == SCENE_TYPE.PeakScene)
            {
                AfterLoadPeakScene();
            }

            // Both flags are cleared before the next entry call, so a new load can start and a
            // stale loadingFinished cannot retrigger setup.
            loadingFinished = false;
            startToLoad = false;

            // Assignment history mode
            mLastSceneType = mTargetSceneType;

            // Waits 0.1 s, then fades out over 0.4 s. OnFadeOutFinished releases the battle pause
            // after that.
            StartCoroutine(DelayedHideBlackLoadingScreen());
        }

        // Completes the unload handshake: once UIMainUnloadFinished has been called, or at once
        // when there was no UIMain, the cached battle scene starts loading. startToLoad stays true
        // throughout, so no other entry can start.
        if (startToUnload && unloadFinished)
        {
			startToUnload = false;
			unloadFinished = false;

			StartLoadScene(targetSceneNameCache);
		}
	}

	/// <summary>
	/// Starts the load main scene fade to guild boss.
	/// </summary>
	public void StartLoadMainSceneFadeToGuildBoss()
	{
		// Same as StartLoadMainScene, but UIMain.Init receives GuildBossState as the panel to
		// open.
		StartLoadMainScene(FadeToAfterLoadMainScene.GuildBossState);
	}

	/// <summary>
	/// Starts the load main scene.
	/// </summary>
	public void StartLoadMainScene()
	{
		// Loads the main scene with no panel requested after the load.
		StartLoadMainScene(FadeToAfterLoadMainScene.None);
	}
	
	/// <summary>
	/// Returns without effect while a load is running. Otherwise it pauses any live battle with
	/// AllPausedMask before the fade so nothing plays on behind the black screen.
	/// </summary>
	public void StartLoadMainScene(FadeToAfterLoadMainScene targetPanel)
    {
        if (startToLoad)
        {
            return;
        }

        if(BattleManager.Instance != null)
        {
            BattleManager.Instance.Pause(BattleState.AllPausedMask);
        }

        targetPanelAfterLoadToMainScene = targetPanel;
        mTargetSceneType = SCENE_TYPE.MainScene;

        startToLoad = true;

        // Outside asset-bundle mode, the full MainScene holds UIMain. In asset-bundle mode,
        // MainScene_Empty is loaded and AfterLoadMainScene builds UIMain from a prefab instead.
        if (!GameDefine.assetbundleMode)
        {
            StartLoadScene("MainScene");
        }
        else
        {
            StartLoadScene("MainScene_Empty");
        }
        
    }

    /// <summary>
    /// Resets the flag that Update waits on. UIMainUnloadFinished sets it back.
    /// </summary>
    public void UIMainStartUnload()
	{
		unloadFinished = false;
	}

	/// <summary>
	/// The signal that lets Update's unload branch go ahead and load targetSceneNameCache.
	/// </summary>
	public void UIMainUnloadFinished()
    {
        unloadFinished = true;
    }

    /// <summary>
    /// Starts the loaded battle scene.
    /// </summary>
    /// <param name="targetSceneName">Target scene name.</param>
    public void StartLoadBattleScene(string targetSceneName)
    {
        // Normal stage path. The scene load is deferred: UIMain's atlas unload runs first on this
        // object, and Update calls StartLoadScene only after UIMainUnloadFinished is called. With
        // no UIMain, unloadFinished is set at once so the next Update proceeds.
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;
        targetBattleStageType = BattleStageType.NormalStage;

        startToLoad = true;
        loadingFinished = false;

        targetSceneNameCache = targetSceneName;

        startToUnload = true;
        unloadFinished = false;

        if (UIMain.Instance != null)
        {
            StartCoroutine(UIMain.Instance.UnloadUIAtlas());
        }
        else
        {
            unloadFinished = true;
        }
    
    }

    /// <summary>
    /// Same deferred path as StartLoadBattleScene, but marks BossStage, so AfterLoadBattleScene
    /// uses LevelConfigForBoss with a single camera node.
    /// </summary>
    public void StartLoadBattleSceneForBoss(string targetSceneName)
    {
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;
        targetBattleStageType = BattleStageType.BossStage;

        startToLoad = true;
        loadingFinished = false;

        targetSceneNameCache = targetSceneName;

        startToUnload = true;
        unloadFinished = false;

        if (UIMain.Instance != null)
        {
            StartCoroutine(UIMain.Instance.UnloadUIAtlas());
        }
        else
        {
            unloadFinished = true;
        }
    }

    /// <summary>
    /// Same deferred path as StartLoadBattleScene, with DModeBossStage as the stage type.
    /// </summary>
    public void StartLoadBattleSceneForDModeBoss(string targetSceneName)
    {
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;
        targetBattleStageType = BattleStageType.DModeBossStage;

        startToLoad = true;
        loadingFinished = false;

        targetSceneNameCache = targetSceneName;

        startToUnload = true;
        unloadFinished = false;

        if (UIMain.Instance != null)
        {
            StartCoroutine(UIMain.Instance.UnloadUIAtlas());
        }
        else
        {
            unloadFinished = true;
        }

    }

    /// <summary>
    /// Direct path used by this and the following battle entries: no atlas unload and no handshake.
    /// Only the stage type differs, and StartLoadScene is called at once with the given name.
    /// </summary>
    public void StartLoadBattleSceneForGoblinBattle(string targetSceneName)
    {
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;
        targetBattleStageType = BattleStageType.GoblinBattleStage;

        startToLoad = true;

        StartLoadScene(targetSceneName);
    }

    public void StartLoadBattleSceneForLadder(string targetSceneName)
    {
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;
        targetBattleStageType = BattleStageType.LadderStage;

        startToLoad = true;

        StartLoadScene(targetSceneName);
    }

    public void StartLoadBattleSceneForSkillBattle(string targetSceneName)
    {
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;
        targetBattleStageType = BattleStageType.SkillBattle;

        startToLoad = true;

        StartLoadScene(targetSceneName);
    }

    public void StartLoadBattleSceneForSecretPlace(string targetSceneName)
    {
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;
        targetBattleStageType = BattleStageType.SecretPlace;

        startToLoad = true;

        StartLoadScene(targetSceneName);
    }

    public void StartLoadBattleSceneForWantedBoss(string targetSceneName)
    {
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;
        targetBattleStageType = BattleStageType.WantedStage;

        startToLoad = true;

        StartLoadScene(targetSceneName);
    }

    public void StartLoadBattleSceneForGuildBoss(string targetSceneName)
    {
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;
        targetBattleStageType = BattleStageType.GuildBoss;

        startToLoad = true;

        StartLoadScene(targetSceneName);
    }

    public void StartLoadBattleSceneForPreaching(string targetSceneName)
    {
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;
        targetBattleStageType = BattleStageType.PreachingBattle;

        startToLoad = true;

        StartLoadScene(targetSceneName);
    }

    /// <summary>
    /// SurvivorTrial loads directly too, but after the load AfterLoadBattleScene gives it the
    /// LevelConfig camera-track setup that normal stages use.
    /// </summary>
    public void StartLoadBattleSceneForSurvivorTrial(string targetSceneName)
    {
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;
        targetBattleStageType = BattleStageType.SurvivorTrial;

        startToLoad = true;

        StartLoadScene(targetSceneName);
    }

    /// <summary>
    /// Re-initialises the current battle in place without any scene load. It needs
    /// BattleManager.Instance and a LevelConfigForBoss object in the loaded scene, and it reuses
    /// the last targetSceneNameCache.
    /// </summary>
    public void QuickLoadBAttleSceneForSecretPlace()
    {
        BattleManager.Instance.Clear();

        GameObject levelConfig = GameObject.Find("LevelConfigForBoss");
        levelConfig.GetComponent<LevelConfigForBoss>().sceneName = targetSceneNameCache;

        BattleManager.Instance.InitSceneSettingWithSingleCameraNode(levelConfig);
        BattleManager.Instance.InitAccountInfo();
        BattleManager.Instance.InitBattleInfo();
    }

    /// <summary>
    /// PeakScene is reloaded even when it is already the active scene (see
    /// DelayedShowBlackLoadingScreen). AfterLoadPeakScene then creates UI_PVP.
    /// </summary>
    public void StartLoadPeakSceneForArena(PeakBattleType peakBattleType)
    {
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.PeakScene;
        recentPeakBattleType = peakBattleType;

        startToLoad = true;

        StartLoadScene("PeakScene");
    }

    /// <summary>
    /// Same as the arena entry, with PeakBattleType.Test recorded.
    /// </summary>
    public void StartLoadPeakSceneForTest()
    {
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.PeakScene;
        recentPeakBattleType = PeakBattleType.Test;

        startToLoad = true;

        StartLoadScene("PeakScene");
    }

	/// <summary>
	/// The target type LoadingScene routes Update to AfterLoadStartScene, which destroys both
	/// persistent UI roots.
	/// </summary>
	public void StartLoadRestartScene()
    {
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.LoadingScene;

		startToLoad = true;

		StartLoadScene("RestartScene");
	}
    
    /// <summary>
    /// Does not set startToLoad or mTargetSceneType, so callers must set them first, or Update will
    /// never run an After* step. Pending attribute-change effects on both UIs are cleared at once,
    /// before the fade.
    /// </summary>
    public void StartLoadScene(string targetSceneName)
    {
        StartCoroutine(DelayedShowBlackLoadingScreen(targetSceneName, 1.0f));
        if (UIMain.Instance != null)
        {
            UIMain.Instance.theAttributeChangeManager.ForceClear();
        }
        if (BattleManager.Instance != null)
        {
            BattleManager.Instance.theAttributeChangeManager.ForceClear();
        }
    }

    /// <summary>
    /// The fade-in tween lasts 0.4 s and the caller passes 1.0 s, so the screen is fully black
    /// before the old scene is cleared and the new one loads.
    /// </summary>
    IEnumerator DelayedShowBlackLoadingScreen(string targetSceneName, float delayedTime)
    {
        BlackScreenFadeIn();

		yield return new WaitForSeconds(delayedTime);

        // Clears the battle only if the previous scene type was a stage, before the new scene
        // replaces it.
        ClearCurrentScene();

        // Startup scene special handling
        if (Application.loadedLevelName != targetSceneName || targetSceneName == "PeakScene") //Peak scene each reload
        {
            StartCoroutine(WaitLoadingTargetScene(targetSceneName));
        }
        else
        {
            loadingFinished = true;
        }
    }

    public void ClearCurrentScene()
    {
        // Clear battle scene
        if (mLastSceneType == SCENE_TYPE.StageScene)
        {
            battleSceneGO.GetComponent<BattleManager>().Clear();
        }
    }

    public void BackToStartScene()
    {
        TutorialManager.Instance.Clear();
        GameMain.instance.LeaveWaitServerPanel();
        BlackScreenFadeIn();
        ClearCurrentScene();
        StartLoadRestartScene();
    }

    public void EnterLoadingScreenAndStartReLogIn()
    {
        mLastSceneType = SCENE_TYPE.ReLogInScene;

        TutorialManager.Instance.Clear();
        GameMain.instance.LeaveWaitServerPanel();
        BlackScreenFadeIn();
        ClearCurrentScene();
        GameMain.instance.StartToEnter();
    }

	/// <summary>
	/// In asset-bundle mode, the bundle path is built and lower-cased, for example PeakScene
	/// becomes map/peakscene.ab. Only names containing Stage or Peak fetch their bundle before
	/// LoadLevelAsync, and the path is unloaded after the load completes.
	/// </summary>
	IEnumerator WaitLoadingTargetScene(string sceneName)
    {
        string scenePath = string.Empty;
        if (GameDefine.assetbundleMode)
        {
            scenePath = ("Map/" + sceneName + ".ab").ToLower();
            if (sceneName.Contains("Stage") || sceneName.Contains("Peak"))
            {
                AssetBundleMgr.GetAssetBundle(scenePath);
            }
        }

        AsyncOperation async = Application.LoadLevelAsync(sceneName);
        // Priority orders this operation against other queued async operations. Yielding the
        // operation resumes the coroutine only when the load is done.
        async.priority = 0;
        yield return async;

        if (GameDefine.assetbundleMode)
        {
            AssetBundleMgr.UnLoadAssetBundle(scenePath);
        }

        // Picked up by Update on a later frame, which runs the After* step.
        loadingFinished = true;
    }

    /// <summary>
    /// Runs after RestartScene loads. It destroys both persistent UI roots and nulls them, so the
    /// next main or battle load creates fresh ones.
    /// </summary>
    private void AfterLoadStartScene()
    {
        Debug.LogWarning("AfterLoadStartScene");
        if (mainSceneGO != null)
        {
            Destroy(mainSceneGO);
        }
        mainSceneGO = null;

        if (battleSceneGO != null)
        {
            Destroy(battleSceneGO);
        }
        battleSceneGO = null;
    }

    private void AfterLoadMainScene()
    {
        // UIMain is reused when it already exists. Otherwise it comes from a prefab in
        // asset-bundle mode, or from the object that MainScene itself contains.
        if (mainSceneGO == null)
        {
            if (GameDefine.assetbundleMode)
            {
                mainSceneGO = HelperTools.NewUI("UIMain");
            }
            else
            {
                mainSceneGO = GameObject.Find("UIMain");
            }
        }

        if (mainSceneGO != null)
        {
            mainSceneGO.SetActive(true);
        }

        if (battleSceneGO != null)
        {
            battleSceneGO.SetActive(false);
        }

        // Model cameras are built lazily on the first main-scene load, both in one pass. The code
        // relies on child 0 carrying the Skybox and child 1 being the model anchor, and on the
        // dazahui.ab bundle holding both prefabs in asset-bundle mode.
        if (modelCameraPrefab == null)
        {
            Object prefab = null;
            AssetBundle ab = null;
            if (GameDefine.assetbundleMode)
            {
                ab = AssetBundleMgr.GetAssetBundle("dazahui.ab");
                prefab = ab.LoadAsset("modelcameraprefab");
            }
            else
            {
                prefab = Resources.Load( "UIPrefab/ModelCameraPrefab" );
            }

            GameObject go = (GameObject)Instantiate(prefab);
            DontDestroyOnLoad(go);
            modelCameraPrefab = go;
            modelPositionTransform = go.transform.GetChild(1);
            targetSkyBoxOnModelCamera = go.transform.GetChild(0).GetComponent<Skybox>();

            if (GameDefine.assetbundleMode)
            {
                prefab = ab.LoadAsset("modelcameraprefabforfirstcharge");
            }
            else
            {
                prefab = Resources.Load("UIPrefab/ModelCameraPrefabForFirstCharge");
            }

            go = (GameObject)Instantiate(prefab);
            DontDestroyOnLoad(go);
            modelCameraPrefabForFirstCharge = go;
            modelPositionTransformForFirstCharge = go.transform.GetChild(1);
        }

        // Needs mainSceneGO with a UIMain component. The shared TutorialManager is pointed at this
        // UI's mask, dialog, guide root and mask manager, so tutorials draw on the visible UI.
        UIMain uiMainScript = mainSceneGO.GetComponent<UIMain>();

        TutorialManager.Instance.theInvisibleMask = uiMainScript.theTutorialManager.theInvisibleMask;
        TutorialManager.Instance.theTutorialDialog = uiMainScript.theTutorialManager.theTutorialDialog;
		TutorialManager.Instance.theGuidePrefabRoot = uiMainScript.theTutorialManager.theGuidePrefabRoot;
        TutorialManager.Instance.theFourMaskManager = uiMainScript.theTutorialManager.theFourMaskManager;
		
		// Init runs after the tutorial objects are rebound, so the tutorial step checked next sees
		// the main UI's references.
		uiMainScript.Init(targetPanelAfterLoadToMainScene);

        TutorialManager.Instance.OnTutorialStepForEmptyStep();

        // Fixed Main scene HUD flickering
       AttributeChangeManager.SetLandMarkWithOutTriggerAnimation(GameData.Instance.playerInfo);
    }

    private void AfterLoadPeakScene()
    {
        // Only builds the PvP UI. Peak battles get no BattleManager setup here.
        HelperTools.NewUI("UI_PVP");
    }

    /// <summary>
    /// Creates the persistent battle UI on first use and swaps it in for the main UI. It rebinds
    /// the tutorial objects and runs the stage-specific init for the recorded stage type, and ends
    /// by pausing the battle with InitMask, which OnFadeOutFinished releases once the screen has
    /// faded.
    /// </summary>
    private void AfterLoadBattleScene()
    {
        if (battleSceneGO == null)
        {
            battleSceneGO = HelperTools.NewUI("UIBattle");
            
            DontDestroyOnLoad(battleSceneGO);
        }

        if (mainSceneGO != null)
        {
            mainSceneGO.SetActive(false);
        }

        if (battleSceneGO != null)
        {
            battleSceneGO.SetActive(true);
        }

        BattleManager battleManager = battleSceneGO.GetComponent<BattleManager>();

        TutorialManager.Instance.theInvisibleMask = battleManager.theTutorialManager.theInvisibleMask;
        TutorialManager.Instance.theTutorialDialog = battleManager.theTutorialManager.theTutorialDialog;
		TutorialManager.Instance.theGuidePrefabRoot = battleManager.theTutorialManager.theGuidePrefabRoot;
        TutorialManager.Instance.theFourMaskManager = battleManager.theTutorialManager.theFourMaskManager;

        // Set before the init calls below, so they run with the correct stage type.
        battleManager.SetBattleStageType(targetBattleStageType);

        // Normal stages use the camera-track setup from LevelConfig. If the tutorial reports an
        // active step, the battle is also paused for it.
        if (targetBattleStageType == BattleStageType.NormalStage)
        {
            GameObject levelConfig = GameObject.Find("LevelConfig");

            levelConfig.GetComponent<LevelConfig>().sceneName = targetSceneNameCache;

            battleManager.InitSceneSettingWithCameraTrack(levelConfig);
            battleManager.InitAccountInfo();
            battleManager.InitBattleInfo();

            if (TutorialManager.Instance.OnTutorialStepForEmptyStep())
            {
                battleManager.PauseForTutorial();
            }
        }
        else if (targetBattleStageType == BattleStageType.BossStage)
        {
            // Boss-style stages find LevelConfigForBoss and use a single camera node. The same
            // three init calls follow in every branch.
            GameObject levelConfig = GameObject.Find("LevelConfigForBoss");

            levelConfig.GetComponent<LevelConfigForBoss>().sceneName = targetSceneNameCache;

            battleManager.InitSceneSettingWithSingleCameraNode(levelConfig);
            battleManager.InitAccountInfo();
            battleManager.InitBattleInfo();

        }
        else if (targetBattleStageType == BattleStageType.DModeBossStage)
        {
            GameObject levelConfig = GameObject.Find("LevelConfigForBoss");

            levelConfig.GetComponent<LevelConfigForBoss>().sceneName = targetSceneNameCache;

            battleManager.InitSceneSettingWithSingleCameraNode(levelConfig);
            battleManager.InitAccountInfo();
            battleManager.InitBattleInfo();
        }
        else if (targetBattleStageType == BattleStageType.GoblinBattleStage)
        {
            GameObject levelConfig = GameObject.Find("LevelConfigForBoss");

            levelConfig.GetComponent<LevelConfigForBoss>().sceneName = targetSceneNameCache;

            battleManager.InitSceneSettingWithSingleCameraNode(levelConfig);
            battleManager.InitAccountInfo();
            battleManager.InitBattleInfo();
        }
        else if (targetBattleStageType == BattleStageType.LadderStage)
        {
            GameObject levelConfig = GameObject.Find("LevelConfigForBoss");

            levelConfig.GetComponent<LevelConfigForBoss>().sceneName = targetSceneNameCache;

            battleManager.InitSceneSettingWithSingleCameraNode(levelConfig);
            battleManager.InitAccountInfo();
            battleManager.InitBattleInfo();
        }
        else if (targetBattleStageType == BattleStageType.SecretPlace)
        {
            GameObject levelConfig = GameObject.Find("LevelConfigForBoss");

            levelConfig.GetComponent<LevelConfigForBoss>().sceneName = targetSceneNameCache;

            battleManager.InitSceneSettingWithSingleCameraNode(levelConfig);
            battleManager.InitAccountInfo();
            battleManager.InitBattleInfo();
        }
        else if (targetBattleStageType == BattleStageType.WantedStage)
        {
            GameObject levelConfig = GameObject.Find("LevelConfigForBoss");

            levelConfig.GetComponent<LevelConfigForBoss>().sceneName = targetSceneNameCache;

            battleManager.InitSceneSettingWithSingleCameraNode(levelConfig);
            battleManager.InitAccountInfo();
            battleManager.InitBattleInfo();
        }
        else if (targetBattleStageType == BattleStageType.GuildBoss)
        {
            GameObject levelConfig = GameObject.Find("LevelConfigForBoss");

            levelConfig.GetComponent<LevelConfigForBoss>().sceneName = targetSceneNameCache;

            battleManager.InitSceneSettingWithSingleCameraNode(levelConfig);
            battleManager.InitAccountInfo();
            battleManager.InitBattleInfo();
        }
        else if (targetBattleStageType == BattleStageType.SkillBattle)
        {
            // SkillBattle looks up an object named LevelConfigForSkill but reads its
            // LevelConfigForBoss component.
            GameObject levelConfig = GameObject.Find("LevelConfigForSkill");

            levelConfig.GetComponent<LevelConfigForBoss>().sceneName = targetSceneNameCache;

            battleManager.InitSceneSettingWithSingleCameraNode(levelConfig);
            battleManager.InitAccountInfo();
            battleManager.InitBattleInfo();
        }
        else if (targetBattleStageType == BattleStageType.PreachingBattle)
        {
            GameObject levelConfig = GameObject.Find("LevelConfigForBoss");

            levelConfig.GetComponent<LevelConfigForBoss>().sceneName = targetSceneNameCache;

            battleManager.InitSceneSettingWithSingleCameraNode(levelConfig);
            battleManager.InitAccountInfo();
            battleManager.InitBattleInfo();
        }

        // A separate check outside the chain above. SurvivorTrial never matches any earlier
        // branch, so it gets the camera-track setup here. A stage type handled nowhere gets no
        // init but is still paused.
        if (targetBattleStageType == BattleStageType.SurvivorTrial)
        {
            GameObject levelConfig = GameObject.Find("LevelConfig");

            levelConfig.GetComponent<LevelConfig>().sceneName = targetSceneNameCache;

            battleManager.InitSceneSettingWithCameraTrack(levelConfig);
            battleManager.InitAccountInfo();
            battleManager.InitBattleInfo();
        }

        //Block init at the right time
        battleManager.Pause(BattleState.InitMask);

	}

	/// <summary>
	/// Shows the screen at full alpha with no tween. Because inBlackScreen is set, a later
	/// BlackScreenFadeIn leaves the screen as it is. Refresh redraws the panel with the new tip and
	/// art right away.
	/// </summary>
	public void ManualShowBlackScreen()
    {
        inBlackScreen = true;
        loadingBlackScreen.SetActive(true);
        loadingBlackScreen.GetComponent<UIPanel>().alpha = 1.0f;

        if(cameraOnLoadingBlackScreen != null)
        {
            cameraOnLoadingBlackScreen.SetActive(true);
        }

        tipsLabelOnLoadingBlackScreen.text = TipsConfigManager.GetRandomTips().tipsString;
        ShuffleloadingArtRoots();
        loadingBlackScreen.GetComponent<UIPanel>().Refresh();
    }

    /// <summary>
    /// Hides at once with no fade. It does not touch the FX hide flag or resume a paused battle.
    /// </summary>
    public void ManualHideBlackScreen()
    {
        inBlackScreen = false;
        loadingBlackScreen.SetActive(false);
        
        if (cameraOnLoadingBlackScreen != null)
        {
            cameraOnLoadingBlackScreen.SetActive(false);
        }
    }

    public void ManualBlackScreenFadeIn()
    {
        BlackScreenFadeIn();
    }

    /// <summary>
    /// Starts a 0.4 s fade from alpha 0 to 1 only when the screen is not already up. Clearing
    /// onFinished on the tween drops an OnFadeOutFinished callback left by an earlier fade-out, so
    /// the camera is not switched off mid-load.
    /// </summary>
    void BlackScreenFadeIn()
    {
        if (!inBlackScreen)
        {
            inBlackScreen = true;
            loadingBlackScreen.GetComponent<UIPanel>().alpha = 0.0f;
            loadingBlackScreen.SetActive(true);

            if (cameraOnLoadingBlackScreen != null)
            {
                cameraOnLoadingBlackScreen.SetActive(true);
            }
            else
            {
				Debug.LogError("cameraOnLoadingBlackScreen missing");
            }

            TweenAlpha tween = TweenAlpha.Begin(loadingBlackScreen, 0.4f, 1.0f);
            tween.onFinished.Clear();

            tipsLabelOnLoadingBlackScreen.text = TipsConfigManager.GetRandomTips().tipsString;
            ShuffleloadingArtRoots();
        }

        //Tutorial use flag control
        if (UIMain.Instance != null)
        {
            // Runs even when the screen was already black. It is paired with the Show call in
            // BlackScreenFadeOut.
            UIMain.Instance.theFxHideFlagManager.Hide(FxHideFlag.Blackout);
        }
    }


    public void ManualBlackScreenFadeOut()
    {
        BlackScreenFadeOut();
    }

    /// <summary>
    /// Starts from alpha 1 and tweens to 0 over 0.4 s. The panel object stays active;
    /// OnFadeOutFinished only switches off the camera and resets the flag.
    /// </summary>
    void BlackScreenFadeOut()
    {
        loadingBlackScreen.GetComponent<UIPanel>().alpha = 1f;
        TweenAlpha tween = TweenAlpha.Begin(loadingBlackScreen, 0.4f, 0.0f);
        tween.AddOnFinished(OnFadeOutFinished);

        //Tutorial use flag control
        if (UIMain.Instance != null)
        {
            UIMain.Instance.theFxHideFlagManager.Show(FxHideFlag.Blackout);
        }
    }
	
	/// <summary>
	/// Acts only while inBlackScreen is set, so a fade-out after a manual hide does nothing here.
	/// For stage scenes it lifts the InitMask pause that AfterLoadBattleScene applied, about 0.5 s
	/// after the load completed.
	/// </summary>
	void OnFadeOutFinished()
	{
		if (inBlackScreen)
		{
			inBlackScreen = false;

            if (cameraOnLoadingBlackScreen != null)
            {
                cameraOnLoadingBlackScreen.SetActive(false);
            }
            else
            {
				Debug.LogError("cameraOnLoadingBlackScreen missing");
            }

			//Resume the loading screen is closed when all blocked BattlePlay, 
			//At the same time in the BattlePlay in the presentation of BossBirth's particle blocked, delay BattlePlay the next move to let BossBirth particle dazzling time.
			if(mTargetSceneType == SCENE_TYPE.StageScene && BattleManager.Instance != null)
			{
				BattleManager.Instance.Resume(BattleState.InitMask);
			}
		}
	}

    /// <summary>
    /// The short delay gives the freshly built scene a frame or so before the fade starts.
    /// </summary>
    IEnumerator DelayedHideBlackLoadingScreen()
    {
		yield return new WaitForSeconds(0.1f);

        BlackScreenFadeOut();
    }

    /// <summary>
    /// Needs targetSkyBoxOnModelCamera, set in the Inspector or when AfterLoadMainScene builds the
    /// model camera.
    /// </summary>
    public void ShiftSkyBoxToNormalVersion()
    {
        targetSkyBoxOnModelCamera.material = skyBoxMaterialForNormal;
    }

    public void ShiftSkyBoxToCaveVersion()
    {
        targetSkyBoxOnModelCamera.material = skyBoxMaterialForCave;
    }

    /// <summary>
    /// Subtracts delta from the Y Euler angle. For example, y = 30 with delta = 10 gives 20.
    /// existingModel must exist.
    /// </summary>
    public void RotateModel(float delta)
    {
        Vector3 rot = existingModel.transform.localRotation.eulerAngles;
        rot.y -= delta;
        existingModel.transform.localRotation = Quaternion.Euler(rot);
    }

    /// <summary>
    /// Reads the rotation from Imperius and writes the same rotation to each model that exists, so
    /// a model switched in by ChangeFirstChargeModel keeps the current angle.
    /// </summary>
    public void RotateImperiusModel(float delta)
    {
        Vector3 rot = existingImperius.transform.localRotation.eulerAngles;
        rot.y -= delta;
        if(existingImperius != null)
        {
            existingImperius.transform.localRotation = Quaternion.Euler(rot);
        }
        if(existingLeah != null)
        {
            existingLeah.transform.localRotation = Quaternion.Euler(rot);
        }
        if (existingBarr != null)
        {
            existingBarr.transform.localRotation = Quaternion.Euler(rot);
        }
    }

    /// <summary>
    /// Cycles Imperius, then Leah, then Barr, then Imperius, checking activeSelf in that order. The
    /// next model is reactivated with Idle, or created on its first visit. Leah is created at
    /// (0.96, 0.25, 1.37) and the others at (0, -1, 0). CreateModelForFirstCharge must have created
    /// Imperius first.
    /// </summary>
    public void ChangeFirstChargeModel()
    {
        if(existingImperius.activeSelf)
        {
            existingImperius.gameObject.SetActive(false);
            if(existingLeah != null)
            {
                existingLeah.gameObject.SetActive(true);
                
                existingLeah.GetComponent<Animation>().Play("Idle");
            }
            else
            {
                existingLeah = CreateModel("Leah", new Vector3(0.96f, 0.25f, 1.37f));
            }

        }
        else if(existingLeah.activeSelf)
        {
            existingLeah.gameObject.SetActive(false);
            if (existingBarr != null)
            {
                existingBarr.gameObject.SetActive(true);
                existingBarr.GetComponent<Animation>().Play("Idle");
            }
            else
            {
                existingBarr = CreateModel("Barr", new Vector3(0f, -1.0f, 0f));
            }
        }
        else if(existingBarr.activeSelf)
        {
            existingBarr.gameObject.SetActive(false);
            if (existingImperius != null)
            {
                existingImperius.gameObject.SetActive(true);
                existingImperius.GetComponent<Animation>().Play("Idle");
            }
            else
            {
                existingImperius = CreateModel("Imperius", new Vector3(0f, -1.0f, 0f));
            }
        }
    }

    /// <summary>
    /// Each shown model is pushed onto a history stack. PopModelStack drops the current entry and rebuilds the one below it, so
    /// callers can restore what was shown before a nested view.
    /// </summary>
    public void CreateModelAtModelCamera(string characterPrefabName, float YOffset)
    {
        // For example, pushing A and then B shows B, and a later PopModelStack rebuilds A with A's
        // own offset.
        characterPrefabNameStack.Push(characterPrefabName);
        YOffsetStack.Push(YOffset);

        CreateModelImpl(characterPrefabName, YOffset);
    }

    /// <summary>
    /// Replaces the current model. NGUITools.SetLayer moves the whole hierarchy to the
    /// render-to-texture layer, and Idle1 is played when the prefab has no Idle clip. The model
    /// sits under the anchor raised by YOffset; for example, 0.5 gives local position (0, 0.5, 0).
    /// </summary>
    void CreateModelImpl(string characterPrefabName, float YOffset)
    {
        if (existingModel != null)
        {
            Destroy(existingModel);
        }

        existingModel = HelperTools.NewHero(characterPrefabName);
        NGUITools.SetLayer(existingModel, (int)PhysicsLayer.NGUI_RENDER_TO_TEXTURE);
        
        if( existingModel.GetComponent<Animation>().GetClip("Idle")!= null)
            existingModel.GetComponent<Animation>().Play("Idle");
        else
            existingModel.GetComponent<Animation>().Play("Idle1");

        existingModel.transform.parent = modelPositionTransform;
        existingModel.transform.localPosition = Vector3.up * YOffset;
        existingModel.transform.localRotation = Quaternion.identity;
    }

    /// <summary>
    /// Pops the shown entry and rebuilds the one below it. When the last entry is popped, nothing
    /// is rebuilt and existingModel stays as it is. An empty stack is ignored.
    /// </summary>
    public void PopModelStack()
    {
        if(characterPrefabNameStack.Count > 0)
        {
            characterPrefabNameStack.Pop();
            YOffsetStack.Pop();
            if (characterPrefabNameStack.Count > 0)
            {
                string characterPrefabName = characterPrefabNameStack.Peek();
                float YOffset = YOffsetStack.Peek();
                CreateModelImpl(characterPrefabName, YOffset);
            }
        }
    }

    /// <summary>
    /// Builds Imperius only once until DestroyModelForFirstCharge resets alreadyCreatedModel.
    /// </summary>
    public void CreateModelForFirstCharge()
    {
        if(!alreadyCreatedModel)
        {
            alreadyCreatedModel = true;
            existingImperius = CreateModel("Imperius", new Vector3(0f, -1.0f, 0f));
        }
    }

    /// <summary>
    /// Unlike CreateModelImpl, it always plays Idle and parents under the first-charge anchor with
    /// unit scale.
    /// </summary>
    GameObject CreateModel(string targetName, Vector3 localPosition)
    {
        GameObject newModel = HelperTools.NewHero(targetName);
        NGUITools.SetLayer(newModel, (int)PhysicsLayer.NGUI_RENDER_TO_TEXTURE);

        newModel.GetComponent<Animation>().Play("Idle");

        newModel.transform.parent = modelPositionTransformForFirstCharge;
        newModel.transform.localPosition = localPosition;
        newModel.transform.localRotation = Quaternion.identity;
        newModel.transform.localScale = Vector3.one;

        return newModel;
    }


    /// <summary>
    /// Runs only while Imperius is set. Unity's overloaded comparisons treat destroyed objects as
    /// null, so the fields need no reset. Clearing alreadyCreatedModel lets
    /// CreateModelForFirstCharge build Imperius again.
    /// </summary>
    public void DestroyModelForFirstCharge()
    {
        if(existingImperius != null)
        {
            if (existingImperius)
            {
                Destroy(existingImperius);
            }

            if (existingLeah)
            {
                Destroy(existingLeah);
            }

            if (existingBarr)
            {
                Destroy(existingBarr);
            }

            alreadyCreatedModel = false;
        }
    }

    /// <summary>
    /// Plays Attack and then queues Idle. Prefabs without an Attack clip use the Attack1/Idle1 pair
    /// instead. Without a model nothing happens.
    /// </summary>
    public void PlayModelAnimation()
    {
        if (existingModel != null)
        {
            if (existingModel.GetComponent<Animation>().GetClip("Attack") != null)
            {
                existingModel.GetComponent<Animation>().Play("Attack");
                existingModel.GetComponent<Animation>().PlayQueued("Idle");
            }
            else
            {
                existingModel.GetComponent<Animation>().Play("Attack1");
                existingModel.GetComponent<Animation>().PlayQueued("Idle1");
            }
            
        }
    }

    /// <summary>
    /// Random.Range with ints excludes the maximum, so the index falls in [0, Length). With three
    /// roots and index 1, only root 1 is active. An empty array leaves everything unchanged.
    /// </summary>
    public void ShuffleloadingArtRoots()
    {
        if(loadingArtRoots.Length > 0)
        {
            int mod = UnityEngine.Random.Range(0, loadingArtRoots.Length);

            for(int i = 0; i < loadingArtRoots.Length; i++)
            {
                loadingArtRoots[i].SetActive((i == mod) ? true : false);
            }
        }
    }
}
