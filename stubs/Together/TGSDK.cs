// Stand-in for the Together ad SDK (TGSDK), which needs its ad network: only the members that
// AdsManager calls. It shows no ad; what the viewer does with a shown ad is the setting Viewer.
using System;

namespace Together {
    public static class TGSDK {
        public enum ViewerAction {
            WatchToEnd,
            CloseEarly,
            ShowFails
        }

        public static ViewerAction Viewer = ViewerAction.WatchToEnd;

        public static bool AdsLoaded;

        public static Action<string> SDKInitFinishedCallback;
        public static Action<string> PreloadAdSuccessCallback;
        public static Action<string> PreloadAdFailedCallback;
        public static Action<string> InterstitialLoadedCallback;
        public static Action<string> InterstitialVideoLoadedCallback;
        public static Action<string> AwardVideoLoadedCallback;
        public static Action<string, string> AdShowSuccessCallback;
        public static Action<string, string, string> AdShowFailedCallback;
        public static Action<string, string, bool> AdCloseCallback;
        public static Action<string, string> AdClickCallback;

        public static void Initialize(string appId) {
            SDKInitFinishedCallback("init finished: " + appId);
        }

        public static void PreloadAd() {
            AdsLoaded = true;
            PreloadAdSuccessCallback("preload succeeded");
        }

        public static bool CouldShowAd(string scene) {
            return AdsLoaded;
        }

        public static void ShowAd(string scene) {
            if (Viewer == ViewerAction.ShowFails) {
                AdShowFailedCallback(scene, "show failed", "1");
                return;
            }
            AdShowSuccessCallback(scene, "shown");
            AdCloseCallback(scene, "closed", Viewer == ViewerAction.WatchToEnd);
        }
    }
}
