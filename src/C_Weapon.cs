/// <summary>
/// One piece of equipment the player holds (or a fresh one of a kind, for display): its kind
/// (ItemID), rank, raise (stars), awake level and whether it is equipped.
/// </summary>
public class C_Weapon
{
    public int ItemID;
    public int rank;
    public int raise;
    public int awakeLevel;
    public bool Equipped;

    /// <summary>A fresh piece of the equipment kind equipmentID, at the kind's starting rank.</summary>
    public C_Weapon(int equipmentID)
    {
        ItemID = equipmentID;
        rank = EquipmentConfigManger.GetEquipmentConfig(equipmentID).rank;
    }

    /// <summary>A piece the player holds, as the enter-game data carries it.</summary>
    public static C_Weapon CreateFromWeaponProto(lanmetia.WeaponProto proto)
    {
        C_Weapon weapon = new C_Weapon(proto.id);
        weapon.rank = proto.rank;
        weapon.raise = proto.raise;
        weapon.awakeLevel = proto.awakeLevel;
        weapon.Equipped = proto.equipped;
        return weapon;
    }
}
