using lanmetia;

/// <summary>The server's answer to a kill-count reward claim: the reward claimed (null when refused).</summary>
public class C_WantedDamageReward
{
    public int result;
    public C_WantedReward reward;

    public C_WantedDamageReward(WantedDamageRewardResponseProto proto)
    {
        result = proto.result;
        if (proto.reward != null)
        {
            reward = new C_WantedReward(proto.reward);
        }
    }
}
