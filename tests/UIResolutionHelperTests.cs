using UnityEngine;
using Xunit;

public class UIResolutionHelperTests
{
    [Fact]
    public void PastTheThresholdShowsExtraObjectsAndAppliesAboveAnchorsAtOrBelowItNot()
    {
        ConfigTables.Init();
        PlayerLoop.Reset();
        PlayerLoop.LoadScene("MainScene");
        UIResolutionHelper helper = PlayerLoop.Find<UIResolutionHelper>();
        // The views cannot tell the anchor entries a scene holds; one is set here: the top edge of a
        // 100 high bar, anchored to the helper's object at y 0.
        UIWidget bar = new GameObject("bar").AddComponent<UIWidget>();
        bar.topAnchor.target = helper.transform;
        helper.anchorStructs = new[] { new AlternativeAnchorStruct { target = bar, anchorDirection = AlternativeAnchorStruct.AnchorDirection.Top, valueAboveThreshold = -40f, valueBelowThreshold = -10f } };

        helper.theUIRoot.manualHeight = 1024 + helper.treshold;
        PlayerLoop.Step(1);
        Assert.All(helper.gameObjectsShowingOnThreshold, go => Assert.False(go.activeSelf));
        Assert.Equal(-10, bar.topAnchor.absolute);
        Assert.Equal(-60f, bar.transform.position.y);

        helper.theUIRoot.manualHeight = 1024 + helper.treshold + 1;
        PlayerLoop.Step(1);
        Assert.All(helper.gameObjectsShowingOnThreshold, go => Assert.True(go.activeSelf));
        Assert.Equal(-40, bar.topAnchor.absolute);
        Assert.Equal(-90f, bar.transform.position.y);
    }
}
