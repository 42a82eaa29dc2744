/// <summary>
/// One follower the player holds (or a fresh one of a kind, for display): its kind (ItemID), rank,
/// raise (stars), awake level, the formation it sits in (-1 for none) and the equipment kind it
/// carries as its special weapon (0 for none).
/// </summary>
public class C_Retinue
{
    public int ItemID;
    public int rank;
    public int raise;
    public int awakeLevel;
    public int relatedFormationID = -1;
    public int specialWeaponID;

    /// <summary>A fresh follower of the kind retinueID, at the kind's starting rank, in no formation.</summary>
    public C_Retinue(int retinueID)
    {
        ItemID = retinueID;
        rank = RetinueConfigManger.GetRetinueConfig(retinueID).rank;
    }

    /// <summary>A follower the player holds, as the enter-game data carries it.</summary>
    public static C_Retinue CreateFromRetinueProto(lanmetia.RetinueProto proto)
    {
        C_Retinue retinue = new C_Retinue(proto.id);
        retinue.rank = proto.rank;
        retinue.raise = proto.raise;
        retinue.awakeLevel = proto.awakeLevel;
        retinue.relatedFormationID = proto.formationId;
        retinue.specialWeaponID = proto.specialWeaponId;
        return retinue;
    }
}
