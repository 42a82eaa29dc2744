/*
 * Fills one row of the damage ranking from a server entry: the name, damage, level, gender icon, a
 * border chosen by the peak arena grade, and the reborns count shown as the reward. Ranks 1 to 3
 * use their own icon with no number; the others show their number on the fourth icon.
 */
using UnityEngine;

public class WantedItem2 : MonoBehaviour
{
    public UILabel Name;
    public UILabel Hurt;
    public UILabel Reward;
    public UILabel Level;
    public UILabel RankNum;
    public UISprite RankIcon;
    public UISprite Icon;
    public UISprite Border;

	// Use this for initialization
    public void Init(C_RankListResponseDetail detail)
    {
        Name.text = detail.playerName;
        Hurt.text = HelperTools.TranslateBigDecimalToGString(detail.damage);
        Level.text = detail.playerLevel.ToString();
        RankNum.text = detail.rank.ToString();

        Icon.spriteName = detail.isMale == true ? "Male" : "Female";

        // A grade of 0 or below uses the plain ItemBack sprite; for example, grade 3 uses
        // ItemBack3.
        Border.spriteName = "ItemBack" + (detail.peakArenaGrade <= 0 ? "" : detail.peakArenaGrade.ToString());
        Border.MakePixelPerfect();

        if (detail.rank < 4)
        {
            RankNum.text = "";
            RankIcon.spriteName = "icon" + detail.rank;
        }
        else
        {
            RankNum.text = detail.rank.ToString();
            RankIcon.spriteName = "icon4";
        }
        Reward.text = detail.reborns.ToString();
    }

	void Start () 
    {
	
	}
	
	// Update is called once per frame
	void Update () 
    {
	
	}
}
