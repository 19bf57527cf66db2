// Stand-ins for the ad plug-ins (StartApp and AdMob's interstitial). No ad is ever loaded or shown here.
using System;

namespace StartApp
{
	public static class StartAppWrapper
	{
		public interface VideoListener
		{
			void onVideoCompleted();
		}

		public static int loadRequests;

		// The listener of the last rewarded video asked for; no video plays, so it is never called here.
		public static VideoListener rewardedVideoListener { get; private set; }

		public static void loadAd() { loadRequests++; }

		// Nothing is shown, so the back key is never taken by an ad.
		public static bool onBackPressed(string gameObjectName) { return false; }

		public static void showRewardedVideo(VideoListener listener) { rewardedVideoListener = listener; }
	}
}

public static class AdmobVNTIS_Interstitial
{
	public static bool _isAdLoaded() { return false; }
	public static void _showInterstitialImmediately() { }
}
