using UnityEngine;

/// <summary>
/// The tutorial's driver, kept across scenes (Instance); each scene's UI holds its own copy of the
/// tutorial pieces, which LoadingManager binds to Instance after a load. The program has no
/// tutorial steps, so no step is ever active: the pieces stay hidden.
/// </summary>
public class TutorialManager : MonoBehaviour
{
    static private TutorialManager instance;

    /// <summary>The persistent manager, made on first use and kept across scene loads.</summary>
    public static TutorialManager Instance
    {
        get
        {
            if (instance == null)
            {
                GameObject managerGO = new GameObject("TutorialManager");
                DontDestroyOnLoad(managerGO);
                instance = managerGO.AddComponent<TutorialManager>();
            }
            return instance;
        }
    }

    public GameObject theFourMaskManager;
    public GameObject theGuidePrefabRoot;
    public GameObject theInvisibleMask;
    public GameObject theTutorialDialog;

    /// <summary>Ends any tutorial step: every tutorial piece is hidden.</summary>
    public void Clear()
    {
        HidePiece(theFourMaskManager);
        HidePiece(theGuidePrefabRoot);
        HidePiece(theInvisibleMask);
        HidePiece(theTutorialDialog);
    }

    /// <summary>
    /// Runs the current step where a scene has nothing of its own to show; true if a step is active
    /// (the caller then waits for it). With no steps it clears and gives false.
    /// </summary>
    public bool OnTutorialStepForEmptyStep()
    {
        Clear();
        return false;
    }

    private static void HidePiece(GameObject piece)
    {
        if (piece != null)
        {
            piece.SetActive(false);
        }
    }
}
