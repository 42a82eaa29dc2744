using System.Collections.Generic;
using lanmetia;

/// <summary>
/// The player as the screens read it (GameData.Instance.playerInfo): filled once from the enter-game
/// contract by GameData.InitPlayerInfo, then kept up to date by the server's answers.
/// </summary>
public class C_PlayerInfo
{
    public int ID;
    public string name = string.Empty;
    public int level;
    public int Diamond;
    public int vipLevel;
    public double vipExp;
    /// <summary>
    /// True once the player has made the first charge (its reward can be claimed); until then the
    /// screens offer the first-charge pack.
    /// </summary>
    public bool VIPFirstCanClaim;
    /// <summary>How many times today a wish was bought with diamonds.</summary>
    public int buyWishTimes;
    /// <summary>The prices of the diamond packs ever bought (each pays double only the first time).</summary>
    public List<int> doubleAmountEverBoughtList = new List<int>();

    public C_Items Items = new C_Items();
    public C_Weapons Weapons = new C_Weapons();
    public List<C_Weapon> equippedWeaponList = new List<C_Weapon>();
    public List<C_Weapon> notEquipppedWeaponList = new List<C_Weapon>();
    public List<C_Retinue> retinueList = new List<C_Retinue>();
    public List<C_Relic> relicList = new List<C_Relic>();

    public C_ContSign ContSign = new C_ContSign();
    public List<C_VipMonthInfo> vipMonthInfoList = new List<C_VipMonthInfo>();
    public C_BossBattleChallengeInfo bossBattleChallengeInfo = new C_BossBattleChallengeInfo();
    public C_Wanted wantedInfo = new C_Wanted();
    public C_BeliefInfo beliefInfo = new C_BeliefInfo();

    public C_PlayerInfo()
    {
    }

    public C_PlayerInfo(EnterGameCharProto proto)
    {
        ID = proto.cid;
        name = proto.name;
        level = proto.lv;
        Diamond = proto.diamond;
        vipLevel = proto.viplevel;
        vipExp = proto.vipexp;
        VIPFirstCanClaim = proto.getVipFirst;
        doubleAmountEverBoughtList.AddRange(proto.diamondBought);
        if (proto.wish != null)
        {
            buyWishTimes = proto.wish.chargeTimes;
        }

        if (proto.items != null)
        {
            for (int i = 0; i < proto.items.items.Count; i++)
            {
                Items.Items.Add(C_Item.CreateFromItemProto(proto.items.items[i]));
            }
        }
        if (proto.weapons != null)
        {
            for (int i = 0; i < proto.weapons.weapons.Count; i++)
            {
                C_Weapon weapon = C_Weapon.CreateFromWeaponProto(proto.weapons.weapons[i]);
                Weapons.Weapons.Add(weapon);
                if (weapon.Equipped)
                {
                    equippedWeaponList.Add(weapon);
                }
                else
                {
                    notEquipppedWeaponList.Add(weapon);
                }
            }
        }
        for (int i = 0; i < proto.retinues.Count; i++)
        {
            retinueList.Add(C_Retinue.CreateFromRetinueProto(proto.retinues[i]));
        }
        for (int i = 0; i < proto.relics.Count; i++)
        {
            relicList.Add(C_Relic.CreateFromRelicProto(proto.relics[i]));
        }

        if (proto.contSign != null)
        {
            ContSign = new C_ContSign(proto.contSign);
        }
        if (proto.vipMonth != null)
        {
            for (int i = 0; i < proto.vipMonth.infos.Count; i++)
            {
                vipMonthInfoList.Add(new C_VipMonthInfo(proto.vipMonth.infos[i]));
            }
        }
        if (proto.bossInfo != null)
        {
            bossBattleChallengeInfo = new C_BossBattleChallengeInfo(proto.bossInfo);
        }
        if (proto.wantedInfo != null)
        {
            wantedInfo = new C_Wanted(proto.wantedInfo);
        }
        if (proto.belief != null)
        {
            beliefInfo = new C_BeliefInfo(proto.belief);
        }
    }

    /// <summary>How many of the item the player holds, over all its stacks (0 when none).</summary>
    public double GetItemNum(int itemID)
    {
        double num = 0;
        for (int i = 0; i < Items.Items.Count; i++)
        {
            if (Items.Items[i].ItemID == itemID)
            {
                num += Items.Items[i].Num;
            }
        }
        return num;
    }

    /// <summary>Takes the bag stacks the server sent with their new counts (a count of 0: none left).</summary>
    public void UpdateItems(List<ItemProto> items)
    {
        for (int i = 0; i < items.Count; i++)
        {
            ItemProto proto = items[i];
            Items.Items.RemoveAll(item => item.ItemID == proto.id);
            if (proto.num > 0)
            {
                Items.Items.Add(C_Item.CreateFromItemProto(proto));
            }
        }
    }

    /// <summary>
    /// The player's piece of the equipment kind; a fresh piece of that kind (for display) when the
    /// player holds none.
    /// </summary>
    public C_Weapon GetWeapon(int equipmentID)
    {
        for (int i = 0; i < Weapons.Weapons.Count; i++)
        {
            if (Weapons.Weapons[i].ItemID == equipmentID)
            {
                return Weapons.Weapons[i];
            }
        }
        return new C_Weapon(equipmentID);
    }

    /// <summary>
    /// The player's follower of the kind; a fresh follower of that kind (for display) when the
    /// player holds none.
    /// </summary>
    public C_Retinue GetRetinue(int retinueID)
    {
        for (int i = 0; i < retinueList.Count; i++)
        {
            if (retinueList[i].ItemID == retinueID)
            {
                return retinueList[i];
            }
        }
        return new C_Retinue(retinueID);
    }

    /// <summary>The player's equipment that a follower carries as its special weapon.</summary>
    public List<C_Weapon> GetAllWeaponOnRetinue()
    {
        List<C_Weapon> result = new List<C_Weapon>();
        for (int i = 0; i < Weapons.Weapons.Count; i++)
        {
            if (IsSpecialWeaponOfARetinue(Weapons.Weapons[i].ItemID))
            {
                result.Add(Weapons.Weapons[i]);
            }
        }
        return result;
    }

    /// <summary>The player's followers that another follower carries as its special weapon.</summary>
    public List<C_Retinue> GetAllRetinueOnRetinue()
    {
        List<C_Retinue> result = new List<C_Retinue>();
        for (int i = 0; i < retinueList.Count; i++)
        {
            if (IsSpecialWeaponOfARetinue(retinueList[i].ItemID))
            {
                result.Add(retinueList[i]);
            }
        }
        return result;
    }

    /// <summary>
    /// Prepares the follower list before a screen lists it: a follower carried by another follower
    /// as its special weapon sits in no formation of its own.
    /// </summary>
    public void PreProccessRetinueList()
    {
        List<C_Retinue> carried = GetAllRetinueOnRetinue();
        for (int i = 0; i < carried.Count; i++)
        {
            carried[i].relatedFormationID = -1;
        }
    }

    /// <summary>
    /// The follower's bonus with everything it carries: its own and that of its special weapon
    /// (equipment or follower) when the player holds it.
    /// </summary>
    public BonusBattleInfo CalculateSingleRetinueBattleInfoWithAllBonus(C_Retinue retinue, bool isPeak)
    {
        BonusBattleInfo result = BattleLogic.CalculateSingleRetinueBonus(retinue, isPeak);
        if (retinue.specialWeaponID == 0)
        {
            return result;
        }
        for (int i = 0; i < Weapons.Weapons.Count; i++)
        {
            if (Weapons.Weapons[i].ItemID == retinue.specialWeaponID)
            {
                result.Add(BattleLogic.CalculateSingleEquipmentBonus(Weapons.Weapons[i], isPeak));
                return result;
            }
        }
        for (int i = 0; i < retinueList.Count; i++)
        {
            if (retinueList[i].ItemID == retinue.specialWeaponID)
            {
                result.Add(BattleLogic.CalculateSingleRetinueBonus(retinueList[i], isPeak));
                return result;
            }
        }
        return result;
    }

    private bool IsSpecialWeaponOfARetinue(int kindID)
    {
        for (int i = 0; i < retinueList.Count; i++)
        {
            if (retinueList[i].specialWeaponID == kindID)
            {
                return true;
            }
        }
        return false;
    }
}

/// <summary>The player's bag: one C_Item a stack.</summary>
public class C_Items
{
    public List<C_Item> Items = new List<C_Item>();
}

/// <summary>Every piece of equipment the player holds.</summary>
public class C_Weapons
{
    public List<C_Weapon> Weapons = new List<C_Weapon>();
}
