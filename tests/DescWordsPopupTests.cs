/*
 * Tests the description popup against the level and hint files under Data. Started sends Awake and
 * then Start, so the hints are parsed before the popup is first shown.
 */
using Xunit;

// Scene.Build and Awake set the static AdsManager.instance, GameManager.Instance and the ad stand-in.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class DescWordsPopupTests {
    static Scene Started() {
        Scene scene = Scene.Build();
        scene.Send("Awake");
        scene.Send("Start");
        return scene;
    }

    [Fact]
    public void ShowsTheLevelsWordsWithTheirHints() {
        Scene scene = Started();
        scene.Popup.Show(new object[] { 1 });
        Assert.True(scene.Popup.gameObject.activeSelf);
        Assert.Equal(new[] { "CAT : a small pet", "DOG : a loyal friend", "BIRD" }, scene.Shown());
    }

    [Theory]
    [InlineData(2, "(no words)")]
    [InlineData(3, "SUN : the star we orbit")]
    [InlineData(4, "TREE : a tall plant|LEAF")]
    [InlineData(0, "CAT : a small pet|DOG : a loyal friend|BIRD")]
    [InlineData(5, "CAT : a small pet|DOG : a loyal friend|BIRD")]
    public void AfterLevelOneShowsTheNextLevelOrKeepsTheListOutsideThePacks(int level, string expected) {
        Scene scene = Started();
        scene.Popup.Show(new object[] { 1 });
        // Level 1 is shown first, so each case checks that the entries are replaced rather than
        // added. Level 0 and level 5 lie outside the packs and leave level 1's entries in place.
        scene.Popup.Show(new object[] { level });
        // Entries are joined with '|' in expected, so an empty level is the single entry "(no
        // words)".
        Assert.Equal(expected.Split('|'), scene.Shown());
        Assert.Equal(3, scene.List.childCount); // entries are reused, not made again
    }
}
