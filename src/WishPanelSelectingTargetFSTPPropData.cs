/*
 * Holds one of a retinue or a weapon for a soul transfer list entry, and each constructor sets the
 * other reference to null.
 */
using UnityEngine;

public class WishPanelSelectingTargetFSTPPropData : VellaVexPropData{
	public C_Retinue relatedRetinue;
	public C_Weapon relatedWeapon;

	public WishPanelSelectingTargetFSTPPropData(C_Retinue inputRetinue){
		relatedRetinue = inputRetinue;
		relatedWeapon = null;
	}
	
	public WishPanelSelectingTargetFSTPPropData(C_Weapon inputWeapon){
		relatedRetinue = null;
		relatedWeapon = inputWeapon;
	}
}
