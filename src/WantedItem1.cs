/*
 * Shows one shared boss as a row in the boss list. Init reads the boss config for the portrait and
 * name, colours the name by rarity and calls BossDataRefresh, which picks one of three display
 * states from the HP and escape time. While the boss is alive, Update counts down to the escape
 * time each frame and switches the row to the escaped look once that time passes. A click opens
 * the battle start panel for a live boss; for any other boss it sends an operate request to the
 * server.
 */
using UnityEngine;

public class WantedItem1 : MonoBehaviour
{
    public UISprite Icon;
    public UISprite Border;
    public UILabel Name;
    public UILabel FinderName;
    public UILabel LeftTime;
    public UISlider BossHpBar;
    public UILabel BossHp;
    public UISprite BossState;

    public UILabel KillerName;

    public GameObject StartPart;
    public GameObject EndPart;
    public GameObject KillPart;

    public GameObject RewardBtn;

    // 数据层
    private C_WantedBoss mBoss;

    // 表现层
    enum BOSS_STATE
    {
        AliveState,
        DieState,
        EscapeState
    }
    private BOSS_STATE mBossState;
    /// <summary>
    /// -1 is never a real countdown value, so the first SetLeftTime call always redraws the label.
    /// </summary>
    private int mLeftSec = -1;
    
	// Use this for initialization
	public void Init(C_WantedBoss boss)
    {
        // 数据层
        this.mBoss = boss;

        // 表现层
        BossConfigManager.BossConfig config = BossConfigManager.GetBossConfig(boss.bossID);
        this.Icon.spriteName = config.portrait;
        this.Border.spriteName = "ItemBack_" + HelperTools.GetRarityName(boss.rarity);
        this.FinderName.text = boss.finderName;
        // Rarities 1 to 8 pick a colour tag that is put in front of the name; any other value
        // keeps white.
        string strcolor = "[FFFFFF]";
        switch (boss.rarity)
        {
            case 1:
                strcolor = "[FFFFFF]";
                break;
            case 2:
                strcolor = "[00FF00]";
                break;
            case 3:
                strcolor = "[00DCFF]";
                break;
            case 4:
                strcolor = "[FFFF00]";
                break;
            case 5:
                strcolor = "[B400FF]";
                break;
            case 6:
                strcolor = "[FF8200]";
                break;
            case 7:
                strcolor = "[FF6496]";
                break;
            case 8:
                strcolor = "[FF0000]";
                break;
        }
        this.Name.text = strcolor + config.name;

        BossDataRefresh();
    }

	void Start () 
    {
	
	}
	
	void Update () 
    {
        BossStateUpdate();
	}

    private void BossStateUpdate()
    {
        // Only the alive state needs work each frame; dead and escaped rows stay still.
        switch (this.mBossState)
        {
            case BOSS_STATE.AliveState:
                if (this.mBoss.escapeTime > GameTimeManager.instance.Local_MS)
                {
                    this.SetLeftTime(this.mBoss.escapeTime);
                }
                else
                {
                    this.ChangeBossState(BOSS_STATE.EscapeState);
                }
                break;
        }
    }

    private void ChangeBossState(BOSS_STATE targetState)
    {
        this.mBossState = targetState;
        switch (targetState)
        {
            case BOSS_STATE.AliveState:
                StartPart.SetActive(true);
                EndPart.SetActive(false);
                SetLeftTime(mBoss.escapeTime);
                break;
            case BOSS_STATE.DieState:
                StartPart.SetActive(false);
                EndPart.SetActive(true);
                SetLeftTime(0);
                KillPart.SetActive(true);
                KillerName.text = this.mBoss.killerName;
                BossState.spriteName = "state1";
                RewardBtn.SetActive(mBoss.isAttack);
                break;
            case BOSS_STATE.EscapeState:
                StartPart.SetActive(false);
                EndPart.SetActive(true);
                SetLeftTime(0);
                KillPart.SetActive(false);
                BossState.spriteName = "state2";
                RewardBtn.SetActive(false);
                break;
        }
    }

    private void BossDataRefresh()
    {
        // HP is checked before escape time, so a boss that was killed and whose timer has also run
        // out still shows as dead.
        if (this.mBoss.curHp <= 0)
        {
            ChangeBossState(BOSS_STATE.DieState);
        }
        else if (this.mBoss.escapeTime <= GameTimeManager.instance.Local_MS)
        {
            Debug.Log(this.mBoss.escapeTime);
            ChangeBossState(BOSS_STATE.EscapeState);
        }
        else
        {
            // The HP bar and text are only updated for a live boss.
            this.SetBossBlood(this.mBoss.curHp, this.mBoss.maxHp);
            ChangeBossState(BOSS_STATE.AliveState);
        }
    }

    private void SetBossBlood(BigDecimal hp, BigDecimal fullHp)
    {
        this.BossHpBar.value = (float)(hp / fullHp);
        this.BossHp.text = HelperTools.TranslateBigDecimalToGString(hp) + "/" + HelperTools.TranslateBigDecimalToGString(fullHp);
    }

    private void SetLeftTime(long deadline)
    {
        int leftSec = 0;
        if (deadline > GameTimeManager.instance.Local_MS)
        {
            // Rounds up, so a partly elapsed second still counts. For example, 61,200 ms left
            // gives 62 seconds, shown as 01:02.
            leftSec = Mathf.CeilToInt((deadline - GameTimeManager.instance.Local_MS) / 1000f);
        }
        this.SetLeftTime(leftSec);
    }

    private void SetLeftTime(int leftsec)
    {
        // The label is rewritten only when the whole-second value changes, not every frame.
        if (this.mLeftSec != leftsec)
        {
            this.mLeftSec = leftsec;
            int second = this.mLeftSec % 60;
            // Minutes are not capped at 59, so 3,700 seconds reads 61:40.
            int minute = this.mLeftSec / 60;
            this.LeftTime.text = minute.ToString("D2") + ":" + second.ToString("D2");
        }
    }

    public void OnBossItemClick()
    {
        if (this.mBossState == BOSS_STATE.AliveState)
        {
            UIMain.Instance.theWantedBossPanel.ReceiveStartBattle(this.mBoss);
        }
        else
        {
            // A dead or escaped boss is sent with false, whereas the panel's cleanup on leaving
            // the tab sends true.
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SendBossOperate(this.mBoss.instanceID, false);
        }
    }

    public void ReceiveBossInfoChange()
    {
        this.BossDataRefresh();
    }
}
