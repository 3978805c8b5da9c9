/*
 * Checks AdsManager under each viewer action. Launch sets the viewer before building the scene and
 * sends Awake, and sends Start only when asked. A test can therefore see the manager before and
 * after its ads are preloaded. Each request must call its callback exactly once, in request order.
 */
using System.Collections.Generic;
using Together;
using Xunit;

public class AdsManagerTests {
    static AdsManager Launch(TGSDK.ViewerAction viewer, bool start) {
        TGSDK.Viewer = viewer;
        Scene scene = Scene.Build();
        scene.Send("Awake");
        if (start) {
            scene.Send("Start");
        }
        return scene.Ads;
    }

    [Fact]
    public void StartInitializesAndPreloadsEveryAdKind() {
        AdsManager ads = Launch(TGSDK.ViewerAction.WatchToEnd, false);
        Assert.Same(ads, AdsManager.instance);
        Assert.False(ads.IsInterstitialLoaded());
        // Start sent to the manager's own object alone makes all three ad kinds report loaded.
        ads.gameObject.SendMessage("Start");
        Assert.True(ads.IsInterstitialLoaded());
        Assert.True(ads.IsLowInterstitialLoaded());
        Assert.True(ads.IsRewardBasedVideoLoaded());
    }

    // Interstitials run their callback once; the rewarded video reports the award, or true when no ad is ready.
    [Theory]
    [InlineData(TGSDK.ViewerAction.WatchToEnd, true, true)]
    [InlineData(TGSDK.ViewerAction.CloseEarly, true, false)]
    [InlineData(TGSDK.ViewerAction.ShowFails, true, false)]
    [InlineData(TGSDK.ViewerAction.WatchToEnd, false, true)]
    public void EachRequestIsAnsweredOnce(TGSDK.ViewerAction viewer, bool start, bool reward) {
        // With start false nothing is preloaded, so the last case makes every request while no ad
        // is ready.
        AdsManager ads = Launch(viewer, start);
        List<string> results = new List<string>();
        ads.ShowInterstitial(() => results.Add("interstitial"));
        ads.ShowLowInterstitial(() => results.Add("low"));
        ads.ShowRewardBasedVideo((hasReward) => results.Add("reward " + hasReward));
        Assert.Equal(new[] { "interstitial", "low", "reward " + reward }, results);
    }
}
