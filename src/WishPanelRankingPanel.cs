/*
 * Leaderboard view of WishPanel: it hands the root's shared rank cache to the prop root, which
 * sorts that list in place.
 */
using UnityEngine;

public class WishPanelRankingPanel : MonoBehaviour 
{
	public WishPanel theRootPanel;
	
	public WishPanelRankPropRoot theRankingPropRoot;
	
	public void ApplyInfo()
	{
		theRankingPropRoot.ApplyInfo(theRootPanel.wishRankDetailListCache);
	}
	
	public void OnReturnBtnClicked()
	{
		theRootPanel.ShiftToSelectedResultPanel();
	}
}
