using UnityEngine;

/// <summary>
/// One block of the preaching board: what stands on it (the structure's name, the boss visiting
/// it), its level up and down effects, and its detail on a click.
/// </summary>
public class SinglePreachingArea : MonoBehaviour
{
    public PreachingAreaRoot thePreachingAreaRoot;
    public UILabel structureNameLabel;
    public UILabel bossNameLabel;
    public GameObject levelUpEffect;
    public GameObject levelDownEffect;

    private C_BeliefBlockInfo blockInfo;

    /// <summary>Shows the block; null hides the area (the board has fewer blocks).</summary>
    public void ApplyInfo(C_BeliefBlockInfo inputBlockInfo)
    {
        blockInfo = inputBlockInfo;
        gameObject.SetActive(blockInfo != null);
        levelUpEffect.SetActive(false);
        levelDownEffect.SetActive(false);
        if (blockInfo == null)
        {
            return;
        }

        structureNameLabel.text = string.Empty;
        if (blockInfo.isBigBlock && blockInfo.specialStructureId > 0)
        {
            structureNameLabel.text = PreachingConfigManager.GetBeliefSpecialConstructionConfig(blockInfo.specialStructureId).constructionName;
        }
        else if (!blockInfo.isBigBlock && blockInfo.structureId > 0)
        {
            structureNameLabel.text = PreachingConfigManager.GetBeliefConstructionConfig(blockInfo.structureId).structureName;
        }

        bossNameLabel.gameObject.SetActive(blockInfo.bossId > 0);
        bossNameLabel.text = blockInfo.bossId > 0 ? BossConfigManager.GetBossConfig(blockInfo.bossId).name : string.Empty;
    }

    public void PlayLevelUpEffect()
    {
        levelUpEffect.SetActive(true);
    }

    public void PlayLevelDownEffect()
    {
        levelDownEffect.SetActive(true);
    }

    public void OnClick()
    {
        thePreachingAreaRoot.theBlockDetail.ApplyInfo(blockInfo);
    }
}
