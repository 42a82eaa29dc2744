using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The preaching board: one SinglePreachingArea a block (the area at a block's index) and the
/// player's mark, which walks block by block through the moves the server answered. When a move
/// has played out, the belief it gained goes to the panel (RegisterBelifPt, PopUpBeliefPtGet) and
/// the panel solves the block reached (SolveBeliefGoResponse).
/// </summary>
public class PreachingAreaRoot : MonoBehaviour
{
    /// <summary>Seconds the mark takes for one block.</summary>
    public const float StepTime = 0.2f;

    public PreachingPanel thePreachingPanel;
    public SinglePreachingArea[] singlePreachingAreas;
    /// <summary>The player's mark: a child of the area it stands on.</summary>
    public GameObject playerMark;
    public PreachingPanelBlockDetail theBlockDetail;

    private int markIndex;
    /// <summary>The belief points the board has shown so far; a move's gain is counted from it.</summary>
    private int shownBeliefPoint;

    public void ApplyInfo()
    {
        C_BeliefInfo _beliefInfo = GameData.Instance.playerInfo.beliefInfo;

        // A walk still playing is dropped: the board shows the data as it is now.
        StopAllCoroutines();

        for (int i = 0; i < singlePreachingAreas.Length; i++)
        {
            singlePreachingAreas[i].ApplyInfo(i < _beliefInfo.blockList.Count ? _beliefInfo.blockList[i] : null);
        }

        markIndex = _beliefInfo.currentBlockIndex;
        PlaceMark();
        shownBeliefPoint = _beliefInfo.beliefPoint;

        theBlockDetail.Hide();
    }

    /// <summary>Plays one move: the mark walks step blocks, then the block reached is solved.</summary>
    public void StepForward(int step, C_BeliefGoResult response)
    {
        StartCoroutine(Walk(step, response));
    }

    /// <summary>
    /// Plays a patrol: each move in turn, each structure built on the way after the move that
    /// reached it; the block of the last move is solved.
    /// </summary>
    public void StepForward(List<C_BeliefGoResult> goResultList, List<C_BeliefUpgradeStructureResponse> upgradeList)
    {
        StartCoroutine(Travel(goResultList, upgradeList));
    }

    private IEnumerator Walk(int step, C_BeliefGoResult response)
    {
        yield return WalkSteps(step);

        Arrive(response);
        thePreachingPanel.SolveBeliefGoResponse(response);
    }

    private IEnumerator Travel(List<C_BeliefGoResult> goResultList, List<C_BeliefUpgradeStructureResponse> upgradeList)
    {
        C_BeliefInfo _beliefInfo = GameData.Instance.playerInfo.beliefInfo;
        int _upgradeIndex = 0;

        for (int i = 0; i < goResultList.Count; i++)
        {
            C_BeliefGoResult _goResult = goResultList[i];

            yield return WalkSteps(_goResult.step);

            _beliefInfo.beliefPoint = _goResult.beliefPoint;
            _beliefInfo.beliefThisRound = _goResult.beliefThisRound;
            _beliefInfo.currentBlockIndex = _goResult.currentIndex;
            _beliefInfo.diceNum = _goResult.diceNum;
            _beliefInfo.beliefDecreasePt = _goResult.beliefDecrease;

            Arrive(_goResult);
            thePreachingPanel.ApplyDiceNum();

            while (_upgradeIndex < upgradeList.Count && upgradeList[_upgradeIndex].index == _goResult.currentIndex)
            {
                ApplyStructureUpgrade(upgradeList[_upgradeIndex]);
                _upgradeIndex++;
            }

            if (i == goResultList.Count - 1)
            {
                thePreachingPanel.SolveBeliefGoResponse(_goResult);
            }
        }
    }

    private IEnumerator WalkSteps(int step)
    {
        int _blockNum = Mathf.Max(1, GameData.Instance.playerInfo.beliefInfo.blockList.Count);
        for (int i = 0; i < step; i++)
        {
            yield return new WaitForSeconds(StepTime);
            markIndex = (markIndex + 1) % _blockNum;
            PlaceMark();
        }
    }

    /// <summary>
    /// The mark stands where the server says; the block keeps the boss the move found there; the
    /// belief gained since the last move goes to the panel.
    /// </summary>
    private void Arrive(C_BeliefGoResult response)
    {
        markIndex = response.currentIndex;
        PlaceMark();

        List<C_BeliefBlockInfo> _blockList = GameData.Instance.playerInfo.beliefInfo.blockList;
        for (int i = 0; i < _blockList.Count; i++)
        {
            if (_blockList[i].index == response.currentIndex)
            {
                _blockList[i].bossId = response.bossId;
                _blockList[i].bossDifficulty = response.difficulty;
                if (i < singlePreachingAreas.Length)
                {
                    singlePreachingAreas[i].ApplyInfo(_blockList[i]);
                }
            }
        }

        if (response.beliefPoint > shownBeliefPoint)
        {
            thePreachingPanel.RegisterBelifPt(response.beliefPoint - shownBeliefPoint);
        }
        shownBeliefPoint = response.beliefPoint;
        thePreachingPanel.PopUpBeliefPtGet();
    }

    /// <summary>
    /// A structure built or upgraded: the round's belief as it now is, the big block's brother
    /// holding the same structure, and the block's level raised through the panel (which plays
    /// the effect).
    /// </summary>
    public void ApplyStructureUpgrade(C_BeliefUpgradeStructureResponse response)
    {
        C_BeliefInfo _beliefInfo = GameData.Instance.playerInfo.beliefInfo;
        _beliefInfo.beliefThisRound = response.beliefThisRound;
        _beliefInfo.beliefDecreasePt = response.beliefDecrease;
        _beliefInfo.waitingForBuildIndex = 0;

        int _levelChange = 0;
        for (int i = 0; i < _beliefInfo.blockList.Count; i++)
        {
            C_BeliefBlockInfo _block = _beliefInfo.blockList[i];
            if (_block.index == response.index)
            {
                _levelChange = response.structureId - (_block.isBigBlock ? _block.specialStructureId : _block.structureId);
            }
            else if (_block.isBigBlock && _block.brotherIndex == response.index)
            {
                _block.specialStructureId = response.structureId;
            }
        }

        if (_levelChange != 0)
        {
            thePreachingPanel.PlayStructureLevelUpOrDown(response.index, _levelChange);
        }
        thePreachingPanel.ApplyBeliefPt();
    }

    private void PlaceMark()
    {
        if (markIndex >= 0 && markIndex < singlePreachingAreas.Length)
        {
            playerMark.transform.SetParent(singlePreachingAreas[markIndex].transform, false);
        }
    }
}
