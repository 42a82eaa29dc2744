/*
 * Fills a detail card for either a weapon or a retinue. Each ApplyInfo overload switches to its
 * own pair of frame and icon sprites, then sets the name, rarity suffix, awake level, star count
 * and bonus text. It also shows a tinted shine effect over the frame when the rank's colour id is
 * above 8. Each effect is instantiated once from the prefab on GameMain and afterwards only
 * toggled, and each overload hides the other kind's effect. Update refreshes the awake label every
 * frame.
 */
using UnityEngine;

public class RankRaiseItemDetail : MonoBehaviour {
	public UISprite						itemRarityForEquipment;
	public UISprite						itemRarityForRetinue;
	public UISprite						itemIconForEquipemnt;
	public UISprite						itemIconForRetinue;
	public UILabel						rarityLabel;
	public UILabel						itemNameLabel;
	public UILabel						awakeLevelLabel;
	public RankRaiseItemStarRoot		theRankRaiseItemRoot;
	public UILabel						attributeLabel;

	/// <summary>
	/// Created lazily on first use and kept, so repeated ApplyInfo calls never add more than one
	/// effect of each kind.
	/// </summary>
	GameObject							weaponShinningEffect;
	GameObject							retinueShinningEffect;

	public void Update () {
		// Either label can be missing, since awakeLevelLabel is replaced by SetAwakeLevelLabel's
		// return value in ApplyInfo.
		if (awakeLevelLabel != null && rarityLabel != null) {
			HelperTools.UpdateAwakeLevelLabelAndPlusValue(awakeLevelLabel, rarityLabel);
		}
	}

	public void ApplyInfo (C_Weapon targetWeapon, int weaponChangeType) {
		itemRarityForEquipment.gameObject.SetActive(true);
		itemRarityForRetinue.gameObject.SetActive(false);
		itemIconForEquipemnt.gameObject.SetActive(true);
		itemIconForRetinue.gameObject.SetActive(false);

		EquipmentConfigManger.EquipmentConfig theEquipmentConfig = EquipmentConfigManger.GetEquipmentConfig(targetWeapon.ItemID);
		// The icon sprite is named after the weapon's ItemID, so id 1203 would use sprite "1203".
		itemIconForEquipemnt.spriteName = targetWeapon.ItemID.ToString();
		itemRarityForEquipment.spriteName = HelperTools.GetEquipmentRaritySpriteName(targetWeapon.rank);

		if (EquipmentConfigManger.GetEquipmentRankConfig(targetWeapon.rank).rarityColorID > 8) {
			if (weaponShinningEffect == null) {
				weaponShinningEffect = Instantiate<GameObject>(GameMain.instance.GetComponent<UpdateRarityShinningEffect>().shinningEffectGO);
				weaponShinningEffect.transform.parent = transform;
				weaponShinningEffect.transform.localPosition = itemRarityForEquipment.transform.localPosition;
				weaponShinningEffect.transform.localScale = Vector3.one;
				UISprite effectSprite = weaponShinningEffect.GetComponent<UISprite>();
				UISprite raritySprite = itemRarityForEquipment.GetComponent<UISprite>();
				effectSprite.depth = raritySprite.depth + 1;
				// Effect size is a fixed fraction of the frame, multiplied before the integer
				// division: a 90 by 120 frame gives 78 by 112, and a width of 100 gives 7800 / 90
				// = 86.
				effectSprite.width = raritySprite.width * 78 / 90;
				effectSprite.height = raritySprite.height * 112 / 120;
			}
			else {
				weaponShinningEffect.SetActive(true);
			}
			// Colour is set on every call, so a reused effect picks up the new rank's tint.
			HelperTools.SetShinningEffectColor(weaponShinningEffect, EquipmentConfigManger.GetEquipmentRankConfig(targetWeapon.rank).rarityColorID);
		}
		else if (weaponShinningEffect != null) {
			weaponShinningEffect.SetActive(false);
		}

		if (retinueShinningEffect != null) {
			retinueShinningEffect.SetActive(false);
		}

		EquipmentConfigManger.EquipmentRankConfig theRankConfig = EquipmentConfigManger.GetEquipmentRankConfig(targetWeapon.rank);
		rarityLabel.text = theRankConfig.suffix;
		// The returned label replaces the field, and that is the label Update then refreshes.
		awakeLevelLabel = HelperTools.SetAwakeLevelLabel(awakeLevelLabel, rarityLabel, targetWeapon.awakeLevel);
		itemNameLabel.text = HelperTools.AssembleEquimentName(targetWeapon.rank, theEquipmentConfig.name, targetWeapon.awakeLevel);
		theRankRaiseItemRoot.SetStarNum(targetWeapon.raise);

		// The attribute text is this same bonus string for any weaponChangeType.
		BonusBattleInfo theBonusBattleInfo = BattleLogic.CalculateSingleEquipmentBonus(targetWeapon, false);
		if (weaponChangeType == 2) {
			attributeLabel.text = theBonusBattleInfo.GetChineseString();
		}
		else {
			attributeLabel.text = theBonusBattleInfo.GetChineseString();
		}
	}

	public void ApplyInfo (C_Retinue targetRetinue) {
		itemRarityForEquipment.gameObject.SetActive(false);
		itemRarityForRetinue.gameObject.SetActive(true);
		itemIconForEquipemnt.gameObject.SetActive(false);
		itemIconForRetinue.gameObject.SetActive(true);

		RetinueConfigManger.RetinueConfig theRetinueConfig = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);
		itemNameLabel.text = HelperTools.AssembleRetinueName(targetRetinue.rank, theRetinueConfig.prefix + theRetinueConfig.name, targetRetinue.awakeLevel);
		RetinueConfigManger.RetinueRankConfig theRankConfig = RetinueConfigManger.GetRetinueRankConfig(targetRetinue.rank);
		// The retinue frame is chosen by name, "ItemBack_" plus the rarity name of the rank's
		// colour id.
		itemRarityForRetinue.spriteName = "ItemBack_" + HelperTools.GetRarityName(theRankConfig.rarityColorID);
		itemIconForRetinue.spriteName = theRetinueConfig.portrait;

		if (RetinueConfigManger.GetRetinueRankConfig(targetRetinue.rank).rarityColorID > 8) {
			if (retinueShinningEffect == null) {
				retinueShinningEffect = Instantiate<GameObject>(GameMain.instance.GetComponent<UpdateRarityShinningEffect>().shinningEffectGO);
				// Parenting to the frame's own parent lets the copied localPosition land exactly
				// on the frame. Here the effect keeps the frame's full size, unlike the scaled
				// weapon effect.
				retinueShinningEffect.transform.parent = itemRarityForRetinue.transform.parent;
				retinueShinningEffect.transform.localPosition = itemRarityForRetinue.transform.localPosition;
				retinueShinningEffect.transform.localScale = Vector3.one;
				UISprite effectSprite = retinueShinningEffect.GetComponent<UISprite>();
				UISprite raritySprite = itemRarityForRetinue.GetComponent<UISprite>();
				effectSprite.depth = raritySprite.depth + 1;
				effectSprite.width = raritySprite.width;
				effectSprite.height = raritySprite.height;
			}
			else {
				retinueShinningEffect.SetActive(true);
			}
			HelperTools.SetShinningEffectColor(retinueShinningEffect, RetinueConfigManger.GetRetinueRankConfig(targetRetinue.rank).rarityColorID);
		}
		else if (retinueShinningEffect != null) {
			retinueShinningEffect.SetActive(false);
		}

		if (weaponShinningEffect != null) {
			weaponShinningEffect.SetActive(false);
		}

		theRankRaiseItemRoot.SetStarNum(targetRetinue.raise);
		rarityLabel.text = theRankConfig.suffix;
		awakeLevelLabel = HelperTools.SetAwakeLevelLabel(awakeLevelLabel, rarityLabel, targetRetinue.awakeLevel);

		// Retinue bonuses come from the player data with all bonuses applied, not from BattleLogic
		// as for weapons.
		BonusBattleInfo theBonusBattleInfo = GameData.Instance.playerInfo.CalculateSingleRetinueBattleInfoWithAllBonus(targetRetinue, false);
		attributeLabel.text = theBonusBattleInfo.GetChineseString();
	}

	// The host's way in (no screen opens the card): shows the card on the weapon or
	// companion of that id the player holds.
	public void ApplyHeldWeapon (int weaponID) {
		// ApplyInfo never changes this object's own active state, so activating it here is what
		// makes the card appear.
		gameObject.SetActive(true);
		ApplyInfo(GameData.Instance.playerInfo.GetWeapon(weaponID), 1);
	}

	public void ApplyHeldRetinue (int retinueID) {
		gameObject.SetActive(true);
		ApplyInfo(GameData.Instance.playerInfo.GetRetinue(retinueID));
	}
}
