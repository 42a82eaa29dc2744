/*
 * Checks WaitingServerPanel's staged display after loading the start scene. Show blocks input at
 * once, switches to the solid background after about 1.5 s and adds the spinner after about 4.5 s;
 * Hide turns everything off. The step counts assume 60 frames a second, so each check sits a few
 * frames either side of a threshold.
 */
using UnityEngine;
using Xunit;

public class WaitingServerPanelTests
{
    private static WaitingServerPanel LoadPanel()
    {
        PlayerLoop.Reset();
        // Both scenes are loaded in this order before UIStart.instance is read.
        PlayerLoop.LoadScene(PlayerLoop.FirstScene);
        PlayerLoop.LoadScene(GameDefine.START_SCENE);
        return UIStart.instance.waitingServerPanel;
    }

    [Fact]
    public void ShowBlocksInputAtOnceThenShowsBackgroundAndSpinnerHideHidesAll()
    {
        WaitingServerPanel panel = LoadPanel();

        panel.Show();
        Assert.True(panel.simpleInputBreaker.activeSelf);
        Assert.False(panel.solidWaitingServerPanel.activeSelf);
        Assert.False(panel.WaitIcon.activeSelf);

        PlayerLoop.Step(85); // 1.42 s
        Assert.False(panel.solidWaitingServerPanel.activeSelf);
        PlayerLoop.Step(10); // 1.58 s
        Assert.True(panel.solidWaitingServerPanel.activeSelf);
        Assert.False(panel.simpleInputBreaker.activeSelf);
        Assert.False(panel.WaitIcon.activeSelf);

        PlayerLoop.Step(170); // 4.42 s
        Assert.False(panel.WaitIcon.activeSelf);
        PlayerLoop.Step(10); // 4.58 s
        Assert.True(panel.WaitIcon.activeSelf);

        panel.Hide();
        Assert.False(panel.gameObject.activeSelf);
        Assert.False(panel.solidWaitingServerPanel.activeSelf);
        Assert.False(panel.simpleInputBreaker.activeSelf);
        Assert.False(panel.WaitIcon.activeSelf);
    }

    [Fact]
    public void ShowAgainRestartsTheDelay()
    {
        WaitingServerPanel panel = LoadPanel();
        panel.Show();
        PlayerLoop.Step(300);

        // The 300 frames above (5 s) pass both thresholds. A second Show must restart from the
        // input-blocking stage, so 60 frames later neither the background nor the spinner shows.
        panel.Show();
        PlayerLoop.Step(60);
        Assert.True(panel.simpleInputBreaker.activeSelf);
        Assert.False(panel.solidWaitingServerPanel.activeSelf);
        Assert.False(panel.WaitIcon.activeSelf);
    }
}
