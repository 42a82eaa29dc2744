using UnityEngine;

/// <summary>
/// One follower row as the follower list shows it: the follower's slot, its name with the awake
/// level, its aptitude, what it adds to the battle power with what it carries, and whether it sits
/// in a formation.
/// </summary>
public class RetinueListRetinueProp : MonoBehaviour
{
    public GeneralItem theGeneralItem;
    public UILabel nameLabel;
    public UILabel aptitudeLabel;
    public UILabel attributeLabel;
    public GameObject inFormationMark;

    /// <summary>isPeak: the battle power bonus as the peak arena counts it.</summary>
    public void ApplyInfo(C_Retinue inputRetinue, bool isPeak)
    {
        RetinueConfigManger.RetinueConfig theRetinueConfig = RetinueConfigManger.GetRetinueConfig(inputRetinue.ItemID);

        theGeneralItem.ApplyInfo(inputRetinue);
        nameLabel.text = HelperTools.AssembleRetinueName(inputRetinue.rank, theRetinueConfig.prefix + theRetinueConfig.name, inputRetinue.awakeLevel);
        aptitudeLabel.text = theRetinueConfig.aptitude;
        attributeLabel.text = GameData.Instance.playerInfo.CalculateSingleRetinueBattleInfoWithAllBonus(inputRetinue, isPeak).GetChineseString();
        inFormationMark.SetActive(inputRetinue.relatedFormationID >= 0);
    }
}
