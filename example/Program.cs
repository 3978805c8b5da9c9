/*
 * Runs the game's scene from the command line and prints what it shows. An optional first argument
 * sets how the ad viewer responds, before the scene is built and sent Awake, then Start. It prints
 * ad readiness and requests each ad kind once. Each later argument is a level number shown in the
 * popup, followed by the entries its list holds.
 */
using System;
using Together;

// Arguments: [WatchToEnd|CloseEarly|ShowFails] level...
public static class Program {
    public static void Main(string[] args) {
        int first = 0;
        // An argument starting with a letter is parsed case-insensitively as the viewer action, so
        // level numbers start at index 1; an unknown name throws.
        if (args.Length > 0 && char.IsLetter(args[0][0])) {
            TGSDK.Viewer = Enum.Parse<TGSDK.ViewerAction>(args[0], true);
            first = 1;
        }
        Scene scene = Scene.Build();
        scene.Send("Awake");
        scene.Send("Start");

        AdsManager ads = AdsManager.instance;
        Console.WriteLine("Viewer: " + TGSDK.Viewer);
        Console.WriteLine("Ready: interstitial " + ads.IsInterstitialLoaded() + ", low "
            + ads.IsLowInterstitialLoaded() + ", rewarded video " + ads.IsRewardBasedVideoLoaded());
        ads.ShowInterstitial(() => Console.WriteLine("Interstitial: callback ran"));
        ads.ShowLowInterstitial(() => Console.WriteLine("Low interstitial: callback ran"));
        ads.ShowRewardBasedVideo((hasReward) => Console.WriteLine("Rewarded video: hasReward " + hasReward));

        for (int i = first; i < args.Length; i++) {
            scene.Popup.Show(new object[] { int.Parse(args[i]) });
            Console.WriteLine("Level " + args[i] + ":");
            foreach (string entry in scene.Shown()) {
                Console.WriteLine("  " + entry);
            }
        }
    }
}
