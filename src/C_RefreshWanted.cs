using System.Collections.Generic;
using lanmetia;

/// <summary>The server's answer to a refresh of the wanted list: the bosses newly dealt to the player.</summary>
public class C_RefreshWanted
{
    public int result;
    public bool isAuto;
    public List<C_WantedBoss> wantedList = new List<C_WantedBoss>();

    public C_RefreshWanted(WantedRefreshResponseProto proto)
    {
        result = proto.result;
        isAuto = proto.isAuto;
        for (int i = 0; i < proto.wantedInfo.Count; i++)
        {
            wantedList.Add(new C_WantedBoss(proto.wantedInfo[i]));
        }
    }
}
