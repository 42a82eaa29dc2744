/// <summary>
/// The kind of scene LoadingManager loaded last (RecentSceneType) or is loading. The game starts in
/// StartScene; LoadingScene is the restart scene that leads back to the login.
/// </summary>
public enum SCENE_TYPE
{
    StartScene,
    LoadingScene,
    MainScene,
    StageScene,
    PeakScene,
    ReLogInScene,
}
