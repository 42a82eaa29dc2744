/// <summary>
/// One fragment on the wish ranking: which fragment (itemID), how often the player wished for it
/// (myNum), how often the whole server did (totalServerWishedTimes) and its place (rank; 0 when it
/// is not on the ranking).
/// </summary>
public class C_WishRankDetail
{
    public int itemID;
    public int myNum;
    public int totalServerWishedTimes;
    public int rank;

    /// <summary>A ranking row as the server sends it; its itemNum is the server's total.</summary>
    public static C_WishRankDetail CreateFromWishRankDetailProto(lanmetia.WishRankDetailProto proto)
    {
        C_WishRankDetail detail = new C_WishRankDetail();
        detail.itemID = proto.itemId;
        detail.myNum = proto.myNum;
        detail.totalServerWishedTimes = proto.itemNum;
        detail.rank = proto.rank;
        return detail;
    }
}
