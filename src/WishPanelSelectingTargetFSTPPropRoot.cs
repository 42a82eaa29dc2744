/*
 * Creates one prop per data entry and passes each entry, in list order, to the
 * WishPanelSelectingTargetFSTPProp on the prop with the same index.
 */
using UnityEngine;
using System.Collections.Generic;

public class WishPanelSelectingTargetFSTPPropRoot : UICustomPropRoot{

	public void ApplyInfo(List<WishPanelSelectingTargetFSTPPropData> inputPropDataList){
		CreateProp(inputPropDataList.Count);
		for(int i = 0; i < customPropList.Count; i++){
			customPropList[i].GetComponent<WishPanelSelectingTargetFSTPProp>().ApplyInfo((WishPanelSelectingTargetFSTPPropData)inputPropDataList[i]);
		}
	}
}
