using UnityEngine;

/// <summary>
/// The event met on an event plot (BeliefEventConfig). Closing it goes on to what the same move
/// still holds: the boss that came to the plot or the big block waiting to be built.
/// </summary>
public class PreachingPanelEventPopUp : UIBasePopUpPanel
{
    public PreachingPanel thePreachingPanel;
    public UILabel contentLabel;

    private C_BeliefGoResult goResultCache;

    public void ApplyInfo(int inputIndex, C_BeliefGoResult inputGoResult)
    {
        gameObject.SetActive(true);
        PlayPopUpAnimation();
        goResultCache = inputGoResult;

        PreachingConfigManager.BeliefEventConfig _eventConfig = PreachingConfigManager.GetBeliefEventConfig(inputGoResult.eventId);
        contentLabel.text = string.Format(_eventConfig.description, _eventConfig.eventValue);
    }

    public void OnCloseBtnClicked()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        gameObject.SetActive(false);

        if (goResultCache.bossId > 0)
        {
            thePreachingPanel.SolveBossIDAfterEvent(goResultCache);
        }
        else if (goResultCache.isWaitingForBuild)
        {
            thePreachingPanel.SolveWaitingForBuildAfterEvent();
        }
    }
}
