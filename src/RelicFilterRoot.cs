/*
 * Exposes a privately held filter value read-only; RecentValue has no setter, so only this class
 * can change it.
 */
using UnityEngine;

public class RelicFilterRoot : MonoBehaviour {
	private int _recentValue;
	public int RecentValue{ get{return _recentValue;} }
	
	public void InitForPostion(){
	}
	public void InitForRarity(){
	}
	public void InitForTypeID(){
	}
	
	
	public void OnTypeSelect(){
	}
}
