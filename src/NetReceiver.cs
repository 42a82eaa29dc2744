using System;
using System.Collections.Generic;
using lanmetia;
using UnityEngine;

/// <summary>
/// The response dispatcher: each reply of the game socket, by its MessageID, goes to the method that
/// turns it into the client's own data and calls the screen waiting for it. GameMain.Update drains the
/// socket into Dispatch, so every method here runs on the frame loop. A later screen adds its reply the
/// same way: one On line in the constructor and one method.
/// </summary>
public partial class NetReceiver
{
    private static NetReceiver sInstance = new NetReceiver();
    public static NetReceiver instance { get { return sInstance; } }

    private readonly Dictionary<MessageID, Action<NetFrame>> mHandlers = new Dictionary<MessageID, Action<NetFrame>>();

    private NetReceiver()
    {
        On<LoginResponseProto>(MessageID.LOGIN_RESULT, RECEIVE_LOGIN_RESULT);
        On<CreateCharResponseProto>(MessageID.CREATE_CHAR_RESULT, RECEIVE_CREATECHAR_RESULT);
        On<EnterGameCharProto>(MessageID.ENTER_GAME_CHAR, RECEIVE_ENTER_GAME_CHAR);
        OnActivityReplies();
        OnRechargeReplies();

        // Wish, wish ranking and soul transfer (NetReceiver.Wish.cs).
        On<WishRankProto>(MessageID.WISH_RANK_RESULT, RECEIVE_WISH_RANK);
        On<WishResponseProto>(MessageID.WISH_ITEM_RESULT, RECEIVE_WISH_ITEM);
        On<SoulConvertResponseProto>(MessageID.SOUL_CONVERT_RESULT, RECEIVE_SOUL_CONVERT);

        // The wanted boss (NetReceiver.Wanted.cs).
        On<WantedRefreshResponseProto>(MessageID.WANTED_REFRESH_RESULT, RECEIVE_WANTED_REFRESH_RESULT);
        On<WantedBattleBeginResponseProto>(MessageID.WANTED_BATTLE_BEGIN_RESULT, RECEIVE_WANTED_BATTLE_BEGIN_RESULT);
        On<WantedBattleEndResponseProto>(MessageID.WANTED_BATTLE_END_RESULT, RECEIVE_WANTED_BATTLE_END_RESULT);
        On<WantedBossShareResponseProto>(MessageID.WANTED_SHARE_RESULT, RECEIVE_WANTED_SHARE_RESULT);
        On<BossOperateResponseProto>(MessageID.BOSS_OPERATE_RESULT, RECEIVE_BOSS_OPERATE_RESULT);
        On<WantedDamageRewardResponseProto>(MessageID.WANTED_DAMAGE_REWARD_RESULT, RECEIVE_WANTED_DAMAGE_REWARD_RESULT);
        On<RankListResponseProto>(MessageID.RANK_LIST_RESULT, RECEIVE_RANK_LIST_RESULT);
        On<BossInfoChangeProto>(MessageID.BOSS_INFO_CHANGE, RECEIVE_BOSS_INFO_CHANGE);
        // The preaching board (NetReceiver.Preaching.cs).
        On<BeliefGoResultProto>(MessageID.BELIEF_GO_RESULT, RECEIVE_BELIEF_GO_RESULT);
        On<BeliefBuyDiceResponseProto>(MessageID.BELIEF_BUY_DICE_RESULT, RECEIVE_BELIEF_BUY_DICE_RESULT);
        On<BeliefUpgradeSturctureResponseProto>(MessageID.BELIEF_BUILD_RESULT, RECEIVE_BELIEF_BUILD_RESULT);
        On<BeliefTravelResultProto>(MessageID.BELIEF_TRAVEL_RESULT, RECEIVE_BELIEF_TRAVEL_RESULT);
        On<BeliefFigheEndResponseProto>(MessageID.BELIEF_FIGHT_END_RESULT, RECEIVE_BELIEF_FIGHT_END_RESULT);
    }

    private void On<T>(MessageID id, Action<T> handler)
    {
        mHandlers[id] = frame => handler(frame.Read<T>());
    }

    public void Dispatch(NetFrame frame)
    {
        Action<NetFrame> handler;
        if (mHandlers.TryGetValue(frame.id, out handler))
        {
            handler(frame);
        }
        else
        {
            Debug.LogWarning("NetReceiver: no handler for message " + frame.id);
        }
    }

    /// <summary>0: entered, the player follows (ENTER_GAME_CHAR); 1: no character on this server yet; below 0: an error code.</summary>
    private void RECEIVE_LOGIN_RESULT(LoginResponseProto response)
    {
        if (response.result >= 0)
        {
            GameMain.instance.ReceiveLoginAccount(response.accountType, AESTool.AesDecrypt(response.account, GameDefine.AESpassword));
        }
        if (UIStart.instance == null)
        {
            // A login again from inside the game (LoadingManager.EnterLoadingScreenAndStartReLogIn)
            // that does not enter goes back to the start scene.
            if (response.result != 0)
            {
                LoadingManager.Instance.BackToStartScene();
            }
        }
        else if (response.result == 1)
        {
            UIStart.instance.ReceiveNoChar();
        }
        else if (response.result < 0)
        {
            UIStart.instance.ReceiveEnterError(ErrorCodeConfigManager.GetErrorCode(Mathf.Abs(response.result)));
        }
    }

    /// <summary>1: created, the player follows (ENTER_GAME_CHAR); 0: the name is taken; below 0: an error code.</summary>
    private void RECEIVE_CREATECHAR_RESULT(CreateCharResponseProto response)
    {
        if (response.result != 1)
        {
            UIStart.instance.ReceiveCreateCharError(response.result);
        }
    }

    private void RECEIVE_ENTER_GAME_CHAR(EnterGameCharProto player)
    {
        GameData.Instance.InitPlayerInfo(player);
        GameTimeManager.instance.SyncServerTime(player.currentTime);

        if (UIStart.instance != null)
        {
            UIStart.instance.ReceiveEnterSuccess(GameMain.mAccountType);
        }
        LoadingManager.Instance.StartLoadMainScene();
    }

    /// <summary>
    /// A refused request: result below 0 is the negated ID of the ErrorCodeConfig row naming the refusal,
    /// shown under title (logged when no main screen is loaded).
    /// </summary>
    private static void PopUpServerError(int result, LSInfo title)
    {
        string _error = ErrorCodeConfigManager.GetErrorCode(-result);
        if (UIMain.Instance != null)
        {
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(title), _error);
        }
        else
        {
            Debug.LogWarning("NetReceiver: " + _error);
        }
    }

    /// <summary>Adds the item to the player's bag, onto its stack of that item or as a new stack (a negative Num takes them).</summary>
    private static void AddItem(C_Item item)
    {
        List<C_Item> bag = GameData.Instance.playerInfo.Items.Items;
        C_Item stack = bag.Find(i => i.ItemID == item.ItemID);
        if (stack == null)
        {
            C_Item newStack = new C_Item();
            newStack.ItemID = item.ItemID;
            newStack.type = item.type;
            newStack.Num = item.Num;
            bag.Add(newStack);
        }
        else
        {
            stack.Num += item.Num;
        }
    }
}
