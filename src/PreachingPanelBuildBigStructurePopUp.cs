using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The big empty block the player stands on: the special structures that can be built there (the
/// first level of each type), one button a type sending the build.
/// </summary>
public class PreachingPanelBuildBigStructurePopUp : UIBasePopUpPanel
{
    /// <summary>One label a special structure type, type 1 first.</summary>
    public UILabel[] structureLabels;

    private int indexCache;

    public void ApplyInfo(int inputIndex)
    {
        gameObject.SetActive(true);
        PlayPopUpAnimation();
        indexCache = inputIndex;

        for (int i = 0; i < structureLabels.Length; i++)
        {
            PreachingConfigManager.BeliefSpecialConstructionConfig _firstLevel = null;
            foreach (PreachingConfigManager.BeliefSpecialConstructionConfig _config in PreachingConfigManager.beliefSpecialConstructionConfigDic.Values)
            {
                if (_config.constructionType == i + 1 && (_firstLevel == null || _config.ID < _firstLevel.ID))
                {
                    _firstLevel = _config;
                }
            }
            structureLabels[i].text = _firstLevel == null ? string.Empty : _firstLevel.constructionName + "\n" + _firstLevel.constructionDescription;
        }
    }

    /// <summary>structureType: the special structure type chosen (1 the first label).</summary>
    public void OnBuildBtnClicked(int structureType)
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendBeliefBuild(indexCache, structureType);
    }

    public void OnCloseBtnClickd()
    {
        if (gameObject.activeSelf)
        {
            PlayCloseAnimation();
        }
    }

    public override void OnCloseAnimationFinished()
    {
        gameObject.SetActive(false);
    }
}
