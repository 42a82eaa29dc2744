using lanmetia;

/// <summary>
/// The preaching board's replies: each updates the player's belief data and calls the preaching
/// screen when it is open. A refused request (result below 0) shows the error named by its code.
/// </summary>
public partial class NetReceiver
{
    /// <summary>The controlled die, an item of the bag.</summary>
    private const int ControlledDieItemID = 50017;

    /// <summary>The preaching screen when it is open, else null.</summary>
    private static PreachingPanel OpenPreachingPanel()
    {
        if (UIMain.Instance == null || !UIMain.Instance.thePreachingPanel.gameObject.activeInHierarchy)
        {
            return null;
        }
        return UIMain.Instance.thePreachingPanel;
    }

    private static bool BeliefRefused(int result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result >= 0)
        {
            return false;
        }
        PopUpServerError(result, LSInfo.提示);
        return true;
    }

    /// <summary>
    /// A move: played on the open screen (with the dice roll), or kept in GameData.goResult for the
    /// screen to play when it opens. A move answered while the controlled-dice popup is open used one
    /// controlled die. A move onto a big block waiting to be built keeps it for the screen to offer
    /// again when it opens.
    /// </summary>
    private void RECEIVE_BELIEF_GO_RESULT(BeliefGoResultProto response)
    {
        if (BeliefRefused(response.result))
        {
            return;
        }
        C_BeliefGoResult _result = new C_BeliefGoResult(response);
        GameData.Instance.playerInfo.beliefInfo.waitingForBuildIndex = _result.isWaitingForBuild ? _result.currentIndex : 0;
        PreachingPanel _panel = OpenPreachingPanel();
        if (_panel == null)
        {
            GameData.Instance.goResult = _result;
            return;
        }
        if (_panel.theControlledDicePopUp.gameObject.activeSelf)
        {
            AddItem(C_Item.CreateFromItemProto(new ItemProto { id = ControlledDieItemID, num = -1 }));
        }
        _panel.OnServerBeliefGoResponse(_result, true);
    }

    /// <summary>The dice and the purchases of today; a controlled die bought goes to the bag.</summary>
    private void RECEIVE_BELIEF_BUY_DICE_RESULT(BeliefBuyDiceResponseProto response)
    {
        if (BeliefRefused(response.result))
        {
            return;
        }
        C_BeliefInfo _beliefInfo = GameData.Instance.playerInfo.beliefInfo;
        if (response.buyMobileDiceNumToday > _beliefInfo.buyControlledDiceTimes)
        {
            int _bought = response.buyMobileDiceNumToday - _beliefInfo.buyControlledDiceTimes;
            AddItem(C_Item.CreateFromItemProto(new ItemProto { id = ControlledDieItemID, num = _bought }));
        }
        _beliefInfo.diceNum = response.diceNum;
        _beliefInfo.buyDiceTimes = response.buyDiceNumToday;
        _beliefInfo.buyControlledDiceTimes = response.buyMobileDiceNumToday;

        PreachingPanel _panel = OpenPreachingPanel();
        if (_panel != null)
        {
            _panel.OnServerBuyDiceResponse();
        }
    }

    private void RECEIVE_BELIEF_BUILD_RESULT(BeliefUpgradeSturctureResponseProto response)
    {
        if (BeliefRefused(response.result))
        {
            return;
        }
        C_BeliefUpgradeStructureResponse _response = new C_BeliefUpgradeStructureResponse(response);
        PreachingPanel _panel = OpenPreachingPanel();
        if (_panel != null)
        {
            _panel.thePreachingAreaRoot.ApplyStructureUpgrade(_response);
            _panel.OnServerUpgradeBuildingResponse(_response);
        }
    }

    private void RECEIVE_BELIEF_TRAVEL_RESULT(BeliefTravelResultProto response)
    {
        if (BeliefRefused(response.result))
        {
            return;
        }
        PreachingPanel _panel = OpenPreachingPanel();
        if (_panel != null)
        {
            _panel.OnTravelResponse(new C_BeliefTravelResult(response));
        }
    }

    /// <summary>
    /// The boss fought or bribed: the items won go to the bag. On the open screen the reply closes
    /// the boss popup and shows them; from the battle, the block's result is kept for the screen and
    /// the game goes back to the main scene.
    /// </summary>
    private void RECEIVE_BELIEF_FIGHT_END_RESULT(BeliefFigheEndResponseProto response)
    {
        if (BeliefRefused(response.result))
        {
            return;
        }
        C_BeliefFightEndResponse _response = new C_BeliefFightEndResponse(response);
        for (int i = 0; i < _response.itemList.Count; i++)
        {
            AddItem(_response.itemList[i]);
        }

        PreachingPanel _panel = OpenPreachingPanel();
        if (_panel != null)
        {
            _panel.OnServerFightEndResponse(_response);
        }
        else
        {
            GameData.Instance.goResult = _response.stepInBlock;
            LoadingManager.Instance.StartLoadMainScene();
        }
    }
}
