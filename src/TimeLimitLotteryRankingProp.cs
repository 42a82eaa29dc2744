/*
 * Fills one leaderboard row with rank, player name, and the damage value formatted by HelperTools
 * as the score.
 */
using UnityEngine;

public class TimeLimitLotteryRankingProp : UICustomProp
{
    public UILabel rankingLabel = null;
    public UILabel playerNameLabel = null;
    public UILabel scoreLabel = null;


    public void ApplyInfo(C_RankListResponseDetail inputInfo)
    {
        rankingLabel.text = inputInfo.rank.ToString();
        playerNameLabel.text = inputInfo.playerName;
        scoreLabel.text = HelperTools.TranslateBigDecimalToGString(inputInfo.damage);
    }
}
